/*
 * Exposes two GET endpoints that build the same sample order and pay it. One uses the service that
 * calls the SMS, log and stock-message helpers directly. The other uses a subject that passes the
 * order to its registered observers. Each request creates its own service and observers, so
 * nothing is shared between calls.
 */
using Microsoft.AspNetCore.Mvc;
using ObserverPatternDemo.Model;
using ObserverPatternDemo.Observer;
using ObserverPatternDemo.Service;
using System;
using System.Collections.Generic;

namespace ObserverPatternDemo.Controllers
{
    /// <summary>
    /// The [controller] token resolves to "Demo", giving the paths api/Demo/Exec and
    /// api/Demo/ExecObserver.
    /// </summary>
    [Route("api/[controller]")]
    public class DemoController:Controller
    {
        /// <summary>
        /// 演示没有使用观察者模式的示例
        /// </summary>
        [HttpGet("Exec")]
        public IEnumerable<string> Exec()
        {
            Console.WriteLine("没有使用观察者模式");
            // This name is qualified because both imported namespaces define an OrderService.
            var orderService = new Service.OrderService();

            var order = new Order()
            {
                Number = "202106091100",
                IsPaid = false,
                TotalAmount = 5000,
                Products = new List<Product>
                {
                    new Product{Id = 1,Quantity=2 },
                },
                Buyer = new Member { Id = 1, PhoneNumber = "13000000000" }
            };

            orderService.Pay(order);

            // The returned array is fixed; the payment's effects appear only on the console.
            return new string[] { "value1", "value2" };
        }

        /// <summary>
        /// 演示使用观察者模式示例
        /// </summary>
        [HttpGet("ExecObserver")]
        public IEnumerable<string> ExecObserver()
        {
            Console.WriteLine("使用观察者模式");
            //创建被观察者
            var orderService = new Observer.OrderService();

            //创建一个短信观察者
            var smsObserver = new SmsObserver();
            //创建一个日志观察者
            var logObserver = new LogObserver();
            //创建一个备货单观察者
            var stockMessageObserver = new StockMessageObserver();

            //将观察者添加到 被观察者的通知对象中
            orderService.AddObserver(smsObserver);
            // Registration order is notification order, so output matches Exec: SMS, log, then
            // stock message.
            orderService.AddObserver(logObserver);
            orderService.AddObserver(stockMessageObserver);

            //创建一个订单
            var order = new Order()
            {
                Number = "202106091100",
                IsPaid = false,
                TotalAmount = 5000,
                Products = new List<Product>
                {
                    new Product{Id = 1,Quantity=2 },
                },
                Buyer = new Member { Id = 1, PhoneNumber = "13000000000" }
            };

            //被观察者执行创建订单
            orderService.Pay(order);

            return new string[] { "value1", "value2" };
        }
    }
}
