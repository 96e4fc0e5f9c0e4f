using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    /// <summary>
    /// 接单参数
    /// </summary>
    public class takeOrderParameter
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public int oid
        {
            // oid is an int, so an unset order number is 0. mob, qq and the two passwords are
            // strings and stay null when not given.
            get;
            set;
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string mob
        {
            get;
            set;
        }
        /// <summary>
        /// QQ号
        /// </summary>
        public string qq
        {
            get;
            set;
        }
        /// <summary>
        /// 订单密码
        /// </summary>
        public string orderPwd
        {
            get;
            set;
        }
        /// <summary>
        /// 支付密码
        /// </summary>
        public string payPwd
        {
            get;
            set;
        }
    }
}
