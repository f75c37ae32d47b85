using System.Collections.Generic;

namespace ObserverPatternDemo.Model
{
    /// <summary>
    /// Every observer gets the same instance. Buyer must be set, because the SMS and log steps
    /// dereference it. Pay neither reads nor updates IsPaid.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 是否已支付
        /// </summary>
        public bool IsPaid { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 产品列表
        /// </summary>
        public List<Product> Products { get; set; }

        /// <summary>
        /// 买家
        /// </summary>
        public Member Buyer { get; set; }
    }
}
