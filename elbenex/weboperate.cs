/*
 * Wraps HttpWebRequest for form-style GET and POST calls that all share one static cookie
 * container, so cookies set by a reply go out with later requests from any instance. Each method
 * builds a new request for each attempt, tries up to three times, swallows every exception and
 * returns an empty string when it gives up. POST methods stop retrying once the body is written.
 * Several methods pick the reply's decoding from a charset found in the headers or the body. The
 * two 302 variants read the Location header and pass it to getuputf8 or getupdefault, so a POST
 * can end in a GET.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace elbenex
{
    /// <summary>
    /// Holds no instance state: every field is static, so all instances share the cookie jar, the
    /// last stored headers and the counter.
    /// </summary>
    class weboperate
    {
        /// <summary>
        /// Sent as the User-Agent by every method except postuputf8jd, which sets its own value.
        /// </summary>
        public static string reqUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";
        /// <summary>
        /// Assigned to every request, so cookies from any reply are offered on later requests to
        /// matching hosts, whichever method or instance makes them.
        /// </summary>
        public static CookieContainer _cc = new CookieContainer();
        /// <summary>
        /// Headers of the last reply read by getupdefault or getupdefaultref. It stays null until
        /// one of them succeeds, and a later failure leaves the old value in place.
        /// </summary>
        public static WebHeaderCollection resphead;

        /// <summary>
        /// GET without following redirects. It reads the body as UTF-8 when the headers or the page
        /// itself declare it, and as the system default otherwise. After three failed attempts it
        /// returns an empty string.
        /// </summary>
        public string getupdefault(string URI)
        {

            // Up to three attempts. Any exception is swallowed, a response already had is closed so
            // that its connection is given back, and the request is built again from scratch.
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "GET";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    // With redirects off, a 3xx reply is returned as it is, so the caller gets the
                    // redirect page's body and resphead holds its Location.
                    webReq.AllowAutoRedirect = false;
                    // Reload asks for the resource from the server, not from a local cache, on
                    // every attempt.
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    // The service point is shared by requests to the same host, so turning off the
                    // 100-continue handshake here also applies to other requests to it.
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = "application/x-www-form-urlencoded";
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;

                    System.IO.Stream stream = webResp.GetResponseStream();
                    // The body is held in memory, so that its own text can choose the decoding.
                    MemoryStream body = new MemoryStream();
                    stream.CopyTo(body);
                    body.Position = 0;
                    Encoding respencoding = System.Text.Encoding.Default;

                    // The headers are matched as plain text, so only the exact spellings
                    // charset=UTF-8 and charset=utf-8 count; for example, charset=Utf-8 leaves the
                    // system default in use.
                    if (webResp.Headers.ToString().Contains("charset=UTF-8") ||
                        webResp.Headers.ToString().Contains("charset=utf-8"))
                    {
                        respencoding = System.Text.Encoding.UTF8;
                    }
                    StreamReader reader = new System.IO.StreamReader(body, respencoding);

                    if (respencoding != System.Text.Encoding.UTF8)
                    {
                        // The whole buffer is decoded once more, only to look for a charset
                        // declaration inside the page. The reader is rebuilt over the same buffer,
                        // which is still at position zero because nothing has been read from it
                        // yet.
                        if (respencoding.GetString(body.ToArray()).Contains("charset=utf-8")
                            || respencoding.GetString(body.ToArray()).Contains("charset=UTF-8"))
                        {
                            reader = new System.IO.StreamReader(body, System.Text.Encoding.UTF8);
                        }
                    }

                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    resphead = webResp.Headers;
                    return responseData;
                }
                catch
                {
                    // Closing here gives the connection back before the next attempt. The
                    // exception is dropped, so a caller sees the same empty string for a failure
                    // as for an empty page.
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Works like getupdefault but sends the given Referer and always decodes in the system
        /// default encoding, without any charset check. It also stores the reply headers in
        /// resphead.
        /// </summary>
        public string getupdefaultref(string URI, string refstr)
        {

            int retryTimes = 3;
            // The test reads the value before it is decremented: 3, 2 and 1 pass and 0 stops,
            // which gives three attempts.
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "GET";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = false;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.Referer = refstr;
                    webReq.ContentType = "application/x-www-form-urlencoded";
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;

                    System.IO.Stream stream = webResp.GetResponseStream();
                    // Nothing is buffered here; the stream is read straight through in the default
                    // encoding.
                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    resphead = webResp.Headers;
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// GET that follows redirects and sends its own URI as the Referer. It decodes with the
        /// same header-then-body charset check as getupdefault, so the text is not always read as
        /// UTF-8, and it leaves resphead alone.
        /// </summary>
        public string getuputf8(string URI)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "GET";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    // The library follows redirects, so the text returned is that of the final
                    // page. postdefault302found uses this method for its follow-up GET, so any
                    // further redirects are followed there.
                    webReq.AllowAutoRedirect = true;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.Referer = URI;
                    webReq.ContentType = "application/x-www-form-urlencoded";
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;

                    System.IO.Stream stream = webResp.GetResponseStream();
                    // The body is held in memory, so that its own text can choose the decoding.
                    MemoryStream body = new MemoryStream();
                    stream.CopyTo(body);
                    body.Position = 0;
                    Encoding respencoding = System.Text.Encoding.Default;

                    if (webResp.Headers.ToString().Contains("charset=UTF-8") ||
                        webResp.Headers.ToString().Contains("charset=utf-8"))
                    {
                        respencoding = System.Text.Encoding.UTF8;
                    }
                    StreamReader reader = new System.IO.StreamReader(body, respencoding);

                    // The body is searched for a charset only when the headers did not already
                    // give UTF-8.
                    if (respencoding != System.Text.Encoding.UTF8)
                    {
                        if (respencoding.GetString(body.ToArray()).Contains("charset=utf-8")
                            || respencoding.GetString(body.ToArray()).Contains("charset=UTF-8"))
                        {
                            reader = new System.IO.StreamReader(body, System.Text.Encoding.UTF8);
                        }
                    }

                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// GET with a Referer given by the caller. It follows redirects and always reads the reply
        /// as UTF-8, with no charset check.
        /// </summary>
        public string getuputf8ref(string URI, string refstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "GET";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = true;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.Referer = refstr;
                    webReq.ContentType = "application/x-www-form-urlencoded";
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;

                    System.IO.Stream stream = webResp.GetResponseStream();
                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8);
                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Form POST with a 30-second timeout where the others use 20. It sets no cache policy,
        /// KeepAlive or Referer, leaves AllowAutoRedirect at the library default, and reads the
        /// reply in the system default encoding.
        /// </summary>
        public string txjkpost(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    // The form string is encoded as ASCII, so it has to be URL-encoded already;
                    // any character above 127 is sent as a question mark.
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 30000;
                    webReq.UserAgent = reqUserAgent;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    // ContentLength has to match the bytes written below exactly, or sending the
                    // request fails.
                    webReq.ContentLength = bs.Length;
                    webReq.ServicePoint.Expect100Continue = false;
                    // Opening the request stream starts the connection; a failure up to and
                    // including this point is tried again.
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    // Only the base WebResponse is returned, so the cast below throws if the URI
                    // scheme is not HTTP; the outer catch swallows that.
                    WebResponse wr = webReq.GetResponse();
                    webResp = (HttpWebResponse)wr;
                    Stream stream = webResp.GetResponseStream();
                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Form POST that follows redirects and reads the reply in the system default encoding.
        /// A failure before the body is sent is tried again, up to three times in all; after that,
        /// or once the body has gone out, it returns an empty string.
        /// </summary>
        public string postupdefault(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;
                    // Redirects are followed by the library, so the body returned is the final
                    // page's.
                    webReq.AllowAutoRedirect = true;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.ContentLength = bs.Length;
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;
                    Stream stream = webResp.GetResponseStream();

                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// POST that does not follow redirects itself. When the reply has a Location header, the
        /// target is fetched with getuputf8 and its text replaces the POST reply.
        /// </summary>
        public string postdefault302found(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = false;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.ContentLength = bs.Length;
                    // The posted URI is also sent as its own Referer.
                    webReq.Referer = URI;
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;
                    Stream stream = webResp.GetResponseStream();

                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
                    string responseData = reader.ReadToEnd();
                    // GetResponseHeader gives an empty string when the header is absent, which is
                    // what the test below checks for.
                    string responeaddr = webResp.GetResponseHeader("Location");
                    webResp.Close();
                    // Example: after posting to /a/post.do, a Location of next.do becomes
                    // /a/next.do on the same host, and an absolute Location is kept as it is.
                    if (responeaddr != "")
                    {
                        // A relative address is taken against the posted one. The follow-up GET
                        // runs its own three attempts. If they all fail, this returns an empty
                        // string rather than the POST body.
                        responseData = getuputf8(new Uri(new Uri(URI), responeaddr).AbsoluteUri);
                    }
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// POST that does not follow redirects itself. When a Location comes back, the UTF-8 reply
        /// is replaced by a GET of that target through getupdefault, which does not follow further
        /// redirects and stores its headers in resphead.
        /// </summary>
        public string postutf8302found(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq = WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = false;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.ContentLength = bs.Length;
                    webReq.Referer = URI;
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;
                    Stream stream = webResp.GetResponseStream();

                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8);
                    string responseData = reader.ReadToEnd();
                    string responeaddr = webResp.GetResponseHeader("Location");
                    // A Location that does not start with http is not resolved against URI but put
                    // after a fixed host, so /x becomes /x on that host wherever the POST went. A
                    // path without a leading slash is joined on directly.
                    if (responeaddr != "" && !responeaddr.StartsWith("http"))
                    {
                        responeaddr = "http://dlc2c.5173.com" + responeaddr;
                    }
                    webResp.Close();
                    if (responeaddr != "")
                    {
                        // If getupdefault fails all of its own attempts, this returns an empty
                        // string, not the POST reply.
                        responseData = getupdefault(responeaddr);
                    }
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the text between the first startstr and the next endstr after it. Example: for
        /// a%7C123%7Cb with %7C at both ends, the start is found at 1, so the text begins at 4; the
        /// end is found at 7, so the result is 123.
        /// </summary>
        private string getmiddlestr(string srcstr, string startstr, string endstr)
        {
            int tmpStringStartPos = srcstr.IndexOf(startstr) + startstr.Length;
            // A missing startstr makes IndexOf return -1, so the position is startstr.Length - 1;
            // that value is used as the signal to return an empty string.
            if (tmpStringStartPos == startstr.Length - 1)
            {
                return "";
            }
            // The search starts one character past the start, so an endstr found right at the
            // start is skipped. If no endstr is found, the length below is negative and Substring
            // throws.
            int tmpStringEndPos = srcstr.IndexOf(endstr, tmpStringStartPos + 1);
            string returnstr = srcstr.Substring(tmpStringStartPos, tmpStringEndPos - tmpStringStartPos);
            return returnstr;
        }
        /// <summary>
        /// Converts a DateTime to whole seconds since 1970-01-01 UTC. The constant is that instant
        /// in ticks, and integer division drops the fraction; for example, ten and a half seconds
        /// after it gives 10.
        /// </summary>
        public long GetIntFromTime(DateTime dt)
        {
            long basetime = 621355968000000000;
            // A DateTime with an unspecified Kind is treated as local time and shifted to UTC.
            DateTime universalTime = dt.ToUniversalTime();
            long intTime = (universalTime.Ticks - basetime) / TimeSpan.TicksPerSecond;
            return intTime;
        }
        /// <summary>
        /// Sets new values on two named cookies returned for a fixed host from the shared
        /// container. One gets the counter val followed by %7C0; for the other, the field between
        /// its first two %7C separators is replaced with the Unix seconds of mytime.
        /// </summary>
        private void mysetcookie(DateTime mytime)
        {
            Uri uri = new Uri("http://dlc2c.5173.com");
            CookieCollection cook = _cc.GetCookies(uri);
            foreach (Cookie cookie in cook)
            {
                if (cookie.Name == "dmt4ac192a1b7a83")
                {
                    // Post-increment: with val at 2 the value becomes 2%7C0 and val moves to 3.
                    cookie.Value = val++ + "%7C0";
                }
                if (cookie.Name == "dm4ac192a1b7a83")
                {
                    // %7C is a URL-encoded vertical bar, so this takes the first field between two
                    // bars.
                    string tmps = getmiddlestr(cookie.Value, "%7C", "%7C");

                    // Replace swaps every occurrence of that text, not only the middle field. An
                    // empty field, as when no %7C is found, makes Replace throw.
                    cookie.Value = cookie.Value.Replace(tmps, GetIntFromTime(mytime).ToString());
                }
            }
        }
        /// <summary>
        /// Counter for mysetcookie, shared by all instances; it starts at 2 and goes up by one each
        /// time the first cookie is matched.
        /// </summary>
        public static int val = 2;

        /// <summary>
        /// Form POST that follows redirects and sends its own URI as the Referer. The reply is
        /// decoded with the header-then-body charset check, so it may be read in the system default
        /// encoding and not in UTF-8.
        /// </summary>
        public string postuputf8(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = true;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.ContentLength = bs.Length;
                    webReq.Referer = URI;
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;
                    Stream stream = webResp.GetResponseStream();
                    // The body is held in memory, so that its own text can choose the decoding.
                    MemoryStream body = new MemoryStream();
                    stream.CopyTo(body);
                    body.Position = 0;

                    Encoding respencoding = System.Text.Encoding.Default;
                    if (webResp.Headers.ToString().Contains("charset=UTF-8") ||
                        webResp.Headers.ToString().Contains("charset=utf-8"))
                    {
                        respencoding = System.Text.Encoding.UTF8;
                    }

                    StreamReader reader = new System.IO.StreamReader(body, respencoding);

                    // The body is searched for a charset only when the headers did not already
                    // give UTF-8.
                    if (respencoding != System.Text.Encoding.UTF8)
                    {
                        if (respencoding.GetString(body.ToArray()).Contains("charset=utf-8")
                            || respencoding.GetString(body.ToArray()).Contains("charset=UTF-8"))
                        {
                            reader = new System.IO.StreamReader(body, System.Text.Encoding.UTF8);
                        }
                    }

                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }

            }

            return string.Empty;
        }
        /// <summary>
        /// POST with its own browser-style User-Agent and Accept values instead of the shared ones.
        /// The reply is read as UTF-8. A failure before the body is sent is tried again, up to three
        /// times in all; after that, or once the body has gone out, it returns an empty string.
        /// </summary>
        public string postuputf8jd(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = true;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0)";
                    webReq.KeepAlive = true;
                    webReq.Accept = "text/html, application/xhtml+xml, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.ContentLength = bs.Length;
                    // The posted URI is also sent as its own Referer.
                    webReq.Referer = URI;
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    webResp =
                        webReq.GetResponse() as HttpWebResponse;
                    Stream stream = webResp.GetResponseStream();

                    StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8);
                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    if (webResp != null) webResp.Close();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// POST that, unlike the others, can return the body of an error reply. A WebException that
        /// carries a response, such as a server error page, is replaced by that response, which is
        /// then read as UTF-8.
        /// </summary>
        public string postuputf8yb(string URI, string sendstr)
        {
            int retryTimes = 3;
            while (retryTimes-- > 0)
            {
                HttpWebResponse webResp = null;
                try
                {
                    byte[] bs = Encoding.ASCII.GetBytes(sendstr);
                    HttpWebRequest webReq =
                        WebRequest.Create(URI) as HttpWebRequest;
                    webReq.Method = "POST";
                    webReq.CookieContainer = _cc;
                    webReq.Timeout = 20000;

                    webReq.AllowAutoRedirect = true;
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
                    webReq.CachePolicy = cachePolicy;
                    webReq.UserAgent = reqUserAgent;
                    webReq.KeepAlive = true;
                    webReq.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    webReq.ServicePoint.Expect100Continue = false;
                    webReq.ContentType = @"application/x-www-form-urlencoded";
                    webReq.ContentLength = bs.Length;
                    webReq.Referer = URI;
                    Stream reqStream = webReq.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    // The body has gone out: a failure from here on is not sent again.
                    retryTimes = 0;
                    // This inner try catches only WebException from getting the response; anything
                    // else goes to the outer catch.
                    try
                    {
                        webResp = webReq.GetResponse() as HttpWebResponse;
                    }
                    catch (WebException ex)
                    {
                        // If there was no response at all, such as on a timeout, this is null. The
                        // read below then throws, the outer catch swallows it, and, the body having
                        // gone out, an empty string is returned.
                        webResp = ex.Response as HttpWebResponse;

                    }

                    // This reads the normal reply or the error reply taken from the exception,
                    // whichever was set.
                    StreamReader reader = new System.IO.StreamReader(webResp.GetResponseStream(), System.Text.Encoding.UTF8);
                    string responseData = reader.ReadToEnd();
                    webResp.Close();
                    return responseData;
                }
                catch
                {
                    // Whether the failure came before or after sending, the response is closed;
                    // only a failure before sending leads to another attempt.
                    if (webResp != null) webResp.Close();
                }

            }

            return string.Empty;
        }
    }
}
