namespace ObserverPatternDemo.Model
{
    /// <summary>
    /// Neither payment flow reads this. It is only carried on the order.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 购买数量
        /// </summary>
        public int Quantity { get; set; }
    }
}
