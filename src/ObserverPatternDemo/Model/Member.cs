namespace ObserverPatternDemo.Model
{
    /// <summary>
    /// PhoneNumber is the SMS recipient, and Id is written to the log.
    /// </summary>
    public class Member
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNumber { get; set; }
    }
}
