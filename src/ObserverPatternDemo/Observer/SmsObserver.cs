/*
 * Observer that, when notified, sends the order number to the buyer's phone number via SmsService;
 * Buyer must be non-null.
 */
using ObserverPatternDemo.IService;
using ObserverPatternDemo.Model;
using ObserverPatternDemo.Service;
using System;

namespace ObserverPatternDemo.Observer
{
    public class SmsObserver : IObserver
    {
        public void PayOrder(Order order)
        {
            //创建订单后发送短信
            SmsService.Send(order.Buyer.PhoneNumber, order.Number);
        }
    }
}
