using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    /// <summary>
    /// All members are int, so any parameter left unset is 0. For s, 0 selects the current-area
    /// scope per its summary.
    /// </summary>
    public class gamelistParameter
    {
        /// <summary>
        /// 游戏ID
        /// </summary>
        public int g
        {
            get;
            set;
        }
        /// <summary>
        /// 区服ID
        /// </summary>
        public int aid
        {
            get;
            set;
        }
        /// <summary>
        /// 游戏服编号
        /// </summary>
        public int sid
        {
            get;
            set;
        }
        /// <summary>
        /// 搜索范围编号(0-当前搜索区服，1-当前搜索游戏，2-全部游戏，3-区服链接)
        /// </summary>
        public int s
        {
            get;
            set;
        }
        /// <summary>
        /// 分页参数（页号）
        /// </summary>
        public int pageNo
        {
            get;
            set;
        }
        /// <summary>
        /// 排序参数（o=1 按时效排序，o=2 按价格排序）
        /// </summary>
        public int o
        {
            get;
            set;
        }
        /// <summary>
        /// 筛选参数（b=1 浏览过滤，b=2 微代练过滤，b=4 接单保障过滤，b=8 视频保障过滤，b=16 实力商家过滤，b=32押金过滤）
        /// </summary>
        public int b
        {
            // Per the summary the filter values are powers of two, so they combine by adding or
            // OR-ing. For example, b=6 applies both the micro filter (2) and the take-order
            // guarantee filter (4).
            get;
            set;
        }
    }

}
