/*
 * Pays an order by calling the SMS, log and stock-message helpers directly in a fixed sequence;
 * adding or removing a step means editing this method.
 */
using ObserverPatternDemo.Model;
using ObserverPatternDemo.Observer;
using ObserverPatternDemo.StockSystemApi;

namespace ObserverPatternDemo.Service
{
    public class OrderService
    {
        /// <summary>
        /// 创建订单
        /// </summary>
        public void Pay(Order order)
        {
            //创建订单后发送短信
            SmsService.Send(order.Buyer.PhoneNumber, order.Number);
            //创建订单后增加日志
            LogService.Add(order.Buyer.Id, order.Number);
            //创建订单后生成备货单
            MessageService.Add(order.Number);
        }
    }
}
