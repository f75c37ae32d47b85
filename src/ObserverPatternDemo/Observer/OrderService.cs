/*
 * Subject that keeps an ordered list of observers and, when an order is paid, hands it to each in
 * registration order; observers must be added before Pay is called.
 */
using ObserverPatternDemo.IService;
using ObserverPatternDemo.Model;
using System;
using System.Collections.Generic;

namespace ObserverPatternDemo.Observer
{
    public class OrderService:ISubject
    {
        /// <summary>
        /// 观察者
        /// </summary>
        private List<IObserver> _observers = new List<IObserver>();

        public void AddObserver(IObserver observer)
        {
            // Duplicates are allowed, so an observer added twice is notified twice.
            _observers.Add(observer);
        }

        public void RemoveObserver(IObserver observer)
        {
            // Removes only the first matching entry; an unregistered observer is ignored.
            _observers.Remove(observer);
        }

        public void NotifyObserver(Order order)
        {
            foreach (var observer in _observers)
            {
                observer.PayOrder(order);
            }
        }

        /// <summary>
        /// 创建订单
        /// </summary>
        public void Pay(Order order)
        {
            //创建订单后通知观察者
            NotifyObserver(order);
        }
    }
}
