using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    #region 支付

    /// <summary>
    /// 充值
    /// </summary>
    public class rechargeParameter
    {
        /// <summary>
        /// 金额
        /// </summary>
        public decimal amount
        {
            // decimal keeps the recharge amount exact in base ten, and an unset amount is 0.
            get;
            set;
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string order_id
        {
            // order_id is a string here but an int in addOrderParameter, so values move between
            // the two only through conversion.
            get;
            set;
        }
        /// <summary>
        /// 支付宝交易号
        /// </summary>
        public string alipay_no
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 提现申请
    /// </summary>
    public class addwithdrawParameter
    {
        /// <summary>
        /// 提现类型（0-订单收益，1-支付宝余额）
        /// </summary>
        public int wsType
        {
            // Per the summary, 0 is order earnings and 1 is Alipay balance. An unset wsType is 0,
            // so an omitted type selects order earnings.
            get;
            set;
        }
        /// <summary>
        /// 提现金额
        /// </summary>
        public decimal amount
        {
            get;
            set;
        }
        /// <summary>
        /// 支付密码
        /// </summary>
        public string paypwd
        {
            get;
            set;
        }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string bid
        {
            get;
            set;
        }
        /// <summary>
        /// 短信验证码
        /// </summary>
        public string smscode
        {
            get;
            set;
        }
        /// <summary>
        /// 支付宝账户
        /// </summary>
        public string alipay_acc
        {
            get;
            set;
        }
        /// <summary>
        /// 支付宝账户名
        /// </summary>
        public string alipay_name
        {
            get;
            set;
        }
    }
    #endregion
}
