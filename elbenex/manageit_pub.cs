using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    /// <summary>
    /// 添加限时单参数
    /// </summary>
    public class addLimitTimeParameter
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public int oid
        {
            get;
            set;
        }
        /// <summary>
        /// 时限（天）
        /// </summary>
        public int days
        {
            // Days and hours are separate values. One day and twelve hours is days 1 with hours
            // 12.
            get;
            set;
        }
        /// <summary>
        /// 时限（小时）
        /// </summary>
        public int hours
        {
            get;
            set;
        }
        /// <summary>
        /// 追单备注
        /// </summary>
        public string msg
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 确认申请参数
    /// </summary>
    public class confirmAtParameter
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public int oid
        {
            get;
            set;
        }
        /// <summary>
        /// 确认值（0=不同意，1=同意）
        /// </summary>
        public int v
        {
            // An unset v is 0, which per the summary means disagree, so an approval must set 1
            // explicitly.
            get;
            set;
        }
        /// <summary>
        /// 回复信息
        /// </summary>
        public string reply
        {
            get;
            set;
        }
    }
}
