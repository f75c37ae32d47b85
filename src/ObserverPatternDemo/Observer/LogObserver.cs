/*
 * Observer that, when notified, logs the buyer's Id and order number through LogService; Buyer
 * must be non-null.
 */
using ObserverPatternDemo.IService;
using ObserverPatternDemo.Model;
using ObserverPatternDemo.Service;
using System;

namespace ObserverPatternDemo.Observer
{
    public class LogObserver : IObserver
    {
        public void PayOrder(Order order)
        {
            //创建订单后增加日志
            LogService.Add(order.Buyer.Id, order.Number);
        }
    }
}
