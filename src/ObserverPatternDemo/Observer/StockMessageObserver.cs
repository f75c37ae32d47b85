/*
 * Observer that, when notified, passes the order number to MessageService.Add, which prints it.
 */
using ObserverPatternDemo.IService;
using ObserverPatternDemo.Model;
using ObserverPatternDemo.StockSystemApi;
using System;

namespace ObserverPatternDemo.Observer
{
    public class StockMessageObserver : IObserver
    {
        public void PayOrder(Order order)
        {
            //创建订单后生成备货单
            MessageService.Add(order.Number);
        }
    }
}
