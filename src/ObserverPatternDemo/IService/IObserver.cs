/*
 * Contract observers implement to react when a subject forwards a paid order.
 */
using ObserverPatternDemo.Model;
using System;

namespace ObserverPatternDemo.IService
{
    public interface IObserver
    {
        /// <summary>
        /// 观察者执行
        /// </summary>
        void PayOrder(Order order);
    }
}
