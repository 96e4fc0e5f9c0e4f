/*
 * Sends a mobile number to the verification-code endpoint and turns the numeric result in the JSON
 * reply into the name of a matching enum member.
 */
using System.Web;
using System.Web.Script.Serialization;

namespace elbenex
{
    public class regist
    {
        /// <summary>
        /// Server result codes: 0 sent, 1 repeat request within the time limit, -1 send failed; the
        /// member names are what getCode returns.
        /// </summary>
        public enum getocdeenum
        {
            发送成功 = 0,
            时间内重复发送 = 1,
            发送失败 = -1
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="mob">编号</param>
        /// <returns></returns>
        public string getCode(string mob)
        {
            HttpHelper hh = new HttpHelper();
            HttpItem item = new HttpItem();
            item.URL = "http://www.alvolix.com/regist/getCode";
            item.Method = "post";
            item.ContentType = "application/x-www-form-urlencoded";
            item.KeepAlive = true;
            // UrlEncode keeps characters such as + or & in the number from being read as form
            // syntax.
            item.Postdata = "mob=" + HttpUtility.UrlEncode(mob);
            HttpResult datareturn = hh.GetHtml(item);
            JavaScriptSerializer JSONobj = new JavaScriptSerializer();
            baseresult getresult = JSONobj.Deserialize<baseresult>(datareturn.Html);
            // int.Parse throws on a non-numeric or null result. An undefined code still casts, and
            // ToString then gives its digits, so 2 returns "2".
            var getim =(getocdeenum) int.Parse(getresult.result);
            return getim.ToString();
        }
    }

    /// <summary>
    /// 基础返回值
    /// </summary>
    public class baseresult
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public string result
        {
            get;
            set;
        }
    }
}
