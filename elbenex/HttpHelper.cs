/*
 * Sends one HTTP request described by an HttpItem and returns the reply body as text in an
 * HttpResult. GetHtml builds an HttpWebRequest from the item's address, method, content type and
 * keep-alive flag. For POST it writes Postdata as UTF-8 before asking for the response. An error
 * status that still carries a response is read like a success, and the body is always decoded as
 * UTF-8.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace elbenex
{
    /// <summary>
    /// 请求参数
    /// </summary>
    public class HttpItem
    {
        /// <summary>
        /// 请求地址
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// 请求方式(post或get)，默认为get
        /// </summary>
        public string Method { get; set; } = "get";
        /// <summary>
        /// 请求内容类型
        /// </summary>
        public string ContentType { get; set; } = "text/html";
        /// <summary>
        /// 是否保持连接
        /// </summary>
        public bool KeepAlive { get; set; } = true;
        /// <summary>
        /// Post数据，以UTF-8编码发送
        /// </summary>
        public string Postdata { get; set; }
    }

    /// <summary>
    /// 请求结果
    /// </summary>
    public class HttpResult
    {
        /// <summary>
        /// 返回的内容
        /// </summary>
        public string Html { get; set; }
    }

    /// <summary>
    /// 发送HTTP请求，使用WebRequest的默认代理
    /// </summary>
    public class HttpHelper
    {
        public HttpResult GetHtml(HttpItem item)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
            // Upper-casing lets "post" or "Post" match the POST check below; a null Method throws
            // NullReferenceException here.
            request.Method = item.Method.ToUpperInvariant();
            request.ContentType = item.ContentType;
            request.KeepAlive = item.KeepAlive;
            if (request.Method == "POST")
            {
                // A null Postdata sends an empty body. ContentLength counts bytes, not characters:
                // "黄金" is 2 characters but 6 UTF-8 bytes.
                byte[] body = Encoding.UTF8.GetBytes(item.Postdata ?? "");
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // Reached for error statuses such as 404 or 500, whose body still becomes Html; a
                // WebException without a response, such as a failed name lookup, is not caught and
                // leaves GetHtml.
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The text is decoded as UTF-8 whatever charset the response declares, and both
                // reader and response are disposed on return.
                return new HttpResult() { Html = reader.ReadToEnd() };
            }
        }
    }
}
