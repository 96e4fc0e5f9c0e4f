/*
 * Wraps a remote order-trading web service as one class of blocking methods, each of which builds
 * a request, sends it and turns the reply into a typed object or a display string. Almost every
 * method follows the same path: form-encode the parameters together with the caller's session
 * identifier, post through HttpHelper.GetHtml, deserialize result.Html with Newtonsoft.Json or
 * JavaScriptSerializer, and, for status replies, swap known short codes such as succ or err for
 * Chinese messages while passing unknown codes through unchanged. Calls that carry files go
 * instead through the static UploadFilesToRemoteUrl, which assembles a multipart body in memory.
 * The class holds no fields, so no call depends on another having run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace elbenex
{
    /// <summary>
    /// 接口类
    /// </summary>
    public class api
    {
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="mobphone">手机号码</param>
        /// <param name="pwd">密码</param>
        /// <param name="zzh">是否为赚赚会账号登录</param>
        public loginRet login(string mobphone, string pwd, bool zzh)
        {
            // The two branches differ only in the trailing type=1 field, added when zzh is true.
            // Phone and password pass through UrlEncode so characters like &, + or % cannot split
            // or change the form fields; for example a password a&b is posted as a%26b.
            string postData;
            if (zzh)
                postData = "mobphone=" + System.Web.HttpUtility.UrlEncode(mobphone) + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&type=1";
            else
                postData = "mobphone=" + System.Web.HttpUtility.UrlEncode(mobphone) + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd);
            // Each call creates its own HttpHelper and HttpItem. KeepAlive is false here, while
            // most of the calls below ask for a kept-alive connection.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/login",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = postData
            };
            HttpResult result = http.GetHtml(item);

            // This method reads the reply with JavaScriptSerializer on default settings rather
            // than Newtonsoft.Json; both bind JSON members onto loginRet properties by name.
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            loginRet ret = serializer.Deserialize<loginRet>(result.Html);
            // The server's short code is overwritten in place with a readable message. Only succ,
            // fob, error and err are translated; any other code is left exactly as sent, so a
            // caller testing ret.result has to expect either the translated text or a raw code.
            switch (ret.result)
            {
                case "succ":
                    ret.result = "登录成功";
                    break;
                case "fob":
                    ret.result = "禁止登录";
                    break;
                case "error":
                    ret.result = "密码错误";
                    break;
                case "err":
                    ret.result = "参数错误";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="mobphone">手机号</param>
        /// <param name="pwd">登录密码</param>
        /// <param name="code">验证</param>
        public registRet regist(string mobphone, string pwd, string code)
        {
            // The phone number is posted under the name users.mobphone while the other two fields
            // use bare names. Phone and password go through UrlEncode; the verification code is
            // appended as given, so it is expected to hold only characters that need no escaping.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/regist",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "users.mobphone=" + System.Web.HttpUtility.UrlEncode(mobphone) + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&code=" + code
            };
            HttpResult result = http.GetHtml(item);

            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            registRet ret = serializer.Deserialize<registRet>(result.Html);
            // error, codeErr, already and succ become messages; an unlisted code is returned to
            // the caller unchanged.
            switch (ret.result)
            {
                case "error":
                    ret.result = "参数错误";
                    break;
                case "codeErr":
                    ret.result = "短信验证码错误";
                    break;
                case "already":
                    ret.result = "用户已存在";
                    break;
                case "succ":
                    ret.result = "注册成功";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 获得游戏列表
        /// </summary>
        /// <param name="par">条件</param>
        /// <param name="sessionId">会话标识</param>
        public gamelistRet gamelist(Dictionary<string, string> par, string sessionId)
        {
            // The body always starts with sessionId, and each entry of par is appended as
            // &key=value in the dictionary's enumeration order, with only the values URL-encoded.
            // Example: par {pageNo: 1, g: 5} and session X give sessionId=X&pageNo=1&g=5.
            string postData = "sessionId=" + sessionId;
            //组装请求参数
            foreach (var item in par)
            {
                postData += "&" + item.Key + "=" + System.Web.HttpUtility.UrlEncode(item.Value);
            }
            HttpHelper http = new HttpHelper();
            HttpItem item2 = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/gamelist",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = postData
            };
            // The main list request is made first; whether hot games are merged is decided
            // afterwards from the same par entries.
            HttpResult result2 = http.GetHtml(item2);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            // NullValueHandling.Ignore tells Newtonsoft to skip JSON nulls, so a property keeps
            // its default value instead of being assigned null; for a non-nullable numeric or bool
            // property a null would otherwise raise a JsonSerializationException. The same
            // settings are built afresh in every Newtonsoft call below.
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            gamelistRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<gamelistRet>(result2.Html,setting);

            // A request counts as a first page when par has no pageNo key or its value is exactly
            // "1"; a value such as "01" does not match and counts as a later page.
            bool isFirstPage = true;    //是否为第一页
            // The view counts as all services when par has no s key or its value is exactly "0".
            bool isFirstService = true; //是否为全部
            // gid stays empty when par has no g key, and is then posted to the hot-games request
            // as an empty gid field.
            string gid = "";    //游戏分类
            //循环判断
            foreach (var item in par)
            {
                if (item.Key == "pageNo" && item.Value != "1")
                {
                    isFirstPage = false;
                }
                if (item.Key == "s" && item.Value != "0")
                {
                    isFirstService = false;
                }
                if (item.Key == "g")
                {
                    gid = item.Value;
                }
            }
            //全部分类随时合并推荐订单(始终为第一页)
            if (isFirstPage)
            {
                if (isFirstService)
                {
                    // The second request reuses the same HttpHelper and sends the game id and
                    // session; its reply overwrites result2, which is no longer needed once ret
                    // has been built.
                    HttpItem item3 = new HttpItem()
                    {
                        URL = "http://www.alvolix.example/api/hotgames",//URl
                        Method = "post",
                        ContentType = "application/x-www-form-urlencoded",
                        KeepAlive = true,
                        Postdata = "gid=" + gid + "&sessionId=" + sessionId
                    };
                    result2 = http.GetHtml(item3);
                    //合并热门订单
                    List<gamelistlist> hotgames = Newtonsoft.Json.JsonConvert.DeserializeObject<List<gamelistlist>>(result2.Html, setting);
                    // Walking hotgames from the end and inserting each at index 0 puts them at the
                    // top of ret.list in their server order. Example: hot [A, B, C] and list [X]:
                    // inserting C gives [C, X], then B gives [B, C, X], then A gives [A, B, C, X].
                    // An empty hot list leaves ret unchanged; ret.list must already exist for
                    // Insert to work.
                    for (int i = hotgames.Count - 1; i >= 0; i--)
                    {
                        // Each hot entry has ishot set to true and istop, for_auth and authStatus
                        // set to 1, replacing whatever values the hot-games reply carried for
                        // those fields.
                        hotgames[i].ishot = true;
                        hotgames[i].istop = 1;
                        hotgames[i].for_auth = 1;
                        hotgames[i].authStatus = 1;
                        ret.list.Insert(0, hotgames[i]);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// 获得订单状态[all]
        /// </summary>
        /// <param name="sessionId">会话号</param>
        public Dictionary<int, string> orderStatus(string sessionId)
        {
            // Only the session is sent; the reply carries every order status at once.
            HttpHelper http = new HttpHelper();
            HttpItem item2 = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/orderStatus",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result2 = http.GetHtml(item2);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            // The reply must be a JSON object whose property names parse as integers, such as
            // {"1": "...", "2": "..."}, which becomes a dictionary with keys 1 and 2; a property
            // name that is not a number makes Newtonsoft throw while converting the key.
            Dictionary<int, string> orderStatusRet = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<int, string>>(result2.Html, setting);
            return orderStatusRet;
        }
        /// <summary>
        /// 上传文件到网站
        /// </summary>
        /// <param name="url">上传地址</param>
        /// <param name="files">文件</param>
        /// <param name="picname">上传名称</param>
        /// <param name="addi">是否显示文件名</param>
        /// <param name="nvc">传递的参数</param>
        public static string UploadFilesToRemoteUrl(string url, List<string> files, string picname, bool addi, System.Collections.Specialized.NameValueCollection nvc)
        {
            // The boundary is a run of dashes, the current tick count in lowercase hex and two
            // more dashes. The tick value makes it differ between calls; the same text must appear
            // in the Content-Type header and before every part, and must not occur inside any
            // field value or file.
            string boundary = "-----------------------------" + DateTime.Now.Ticks.ToString("x") + "--";
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(url);
            // ContentType announces the same boundary that separates the parts, so the two strings
            // must stay identical.
            webrequest.ContentType = "multipart/form-data; boundary=" + boundary;
            webrequest.Method = "POST";
            // Redirects are followed, and the current user's default network credentials are
            // attached to the request.
            webrequest.AllowAutoRedirect = true;
            webrequest.KeepAlive = true;
            webrequest.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
            webrequest.Credentials = CredentialCache.DefaultCredentials;
            // The whole body is built in a MemoryStream first so that its total length is known
            // and can be declared as ContentLength before the request stream is opened.
            Stream rs = new MemoryStream();
            // boundarybytes is the closing delimiter: CRLF, two dashes, the boundary and two more
            // dashes. It is written exactly once, after the last part.
            byte[] boundarybytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            // Each text field becomes a part made of CRLF, two dashes and the boundary, a
            // Content-Disposition line naming the field, a blank line and then the raw value.
            string formdataTemplate = "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}";
            // All text fields are written before any file, in the order nvc.Keys returns them. For
            // a key added more than once, the NameValueCollection indexer yields one comma-joined
            // value.
            foreach (string key in nvc.Keys)
            {
                string formitem = string.Format(formdataTemplate, key, nvc[key]);
                // Values are encoded as UTF-8, so Chinese titles or remarks travel as raw UTF-8
                // bytes rather than escaped text.
                byte[] formitembytes = System.Text.Encoding.UTF8.GetBytes(formitem);
                rs.Write(formitembytes, 0, formitembytes.Length);
            }

            // File headers name the field and file and always declare Content-Type image/jpeg,
            // whatever the file's actual format.
            string headerTemplate = "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: image/jpeg\r\n\r\n";
            // i numbers the field names in numbered mode; it starts at 1 and advances only when
            // addi is true.
            int i = 1;
            foreach (var file in files)
            {
                string header;
                // With addi true each file gets its own field name, picname followed by the
                // counter, and the filename sent is the path exactly as given. Example: picname
                // pic with two files gives fields pic1 and pic2.
                if (addi)
                {
                    header = string.Format(headerTemplate, picname + i, file);
                    i++;
                }
                else
                {
                    // With addi false all files share the field name picname and only the text
                    // after the last backslash is sent as filename. Example: for C:\img\a.jpg the
                    // last backslash is at index 6, so l is 7 and the name is a.jpg; a path with
                    // no backslash gives index -1, l is 0 and the whole string is kept.
                    int l = file.LastIndexOf('\\') + 1;
                    string filename = file.Substring(l, file.Length - l);
                    header = string.Format(headerTemplate, picname, filename);
                }
                byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(header);
                rs.Write(headerbytes, 0, headerbytes.Length);
                // Each file is opened read-only and copied into the body in 1024-byte chunks until
                // Read returns 0. A missing or unreadable file throws here, before anything has
                // been sent over the network.
                FileStream fileStream = new FileStream(file,
                                                        FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[1024];
                int bytesRead = 0;
                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    rs.Write(buffer, 0, bytesRead);
                }
                fileStream.Close();
            }
            // The closing delimiter must follow every part. ContentLength is then taken from the
            // finished buffer; HttpWebRequest requires it to be set before GetRequestStream, and
            // the bytes written afterwards must match it exactly.
            rs.Write(boundarybytes, 0, boundarybytes.Length);
            webrequest.ContentLength = rs.Length;

            Stream requestStream = webrequest.GetRequestStream();

            // Rewinding is required: after the writes the MemoryStream sits at its end, and a Read
            // without resetting Position would copy no bytes. The body is then copied into one
            // array and written in a single call.
            rs.Position = 0;
            byte[] tempBuffer = new byte[rs.Length];
            rs.Read(tempBuffer, 0, tempBuffer.Length);
            rs.Close();
            requestStream.Write(tempBuffer, 0, tempBuffer.Length);
            requestStream.Close();

            // GetResponse sends the request and waits for the reply; with HttpWebRequest an error
            // status such as 404 or 500 surfaces as a WebException thrown here rather than as a
            // returned string.
            WebResponse httpWebResponse = webrequest.GetResponse();
            Stream httpResponseStream = httpWebResponse.GetResponseStream();

            // The reply is read with StreamReader's default encoding, UTF-8 unless a byte order
            // mark says otherwise, and returned as unparsed text for the caller to deserialize.
            StreamReader stringReader = new StreamReader(httpResponseStream);
            string result = stringReader.ReadToEnd();
            httpWebResponse.Close();
            webrequest = null;
            httpWebResponse = null;
            return result;
        }
        /// <summary>
        /// 创建代练订单
        /// </summary>
        /// <param name="par">创建代练的参数</param>
        /// <param name="sessionId">会话号</param>
        public string addOrder(addOrderParameter par, string sessionId)
        {
            // The field names follow the server's order.* form binding. Non-string values are
            // turned into text with ToString, which formats numbers using the current culture.
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            nvc.Add("order.account", par.account);
            nvc.Add("order.account_pwd", par.account_pwd);
            nvc.Add("order.bond4eff", par.bond4eff.ToString());
            nvc.Add("order.bond4safe", par.bond4safe.ToString());
            nvc.Add("order.current_info", par.current_info);
            nvc.Add("order.game_area_id", par.game_area_id.ToString());
            nvc.Add("order.game_id", par.game_id.ToString());
            nvc.Add("order.game_server_id", par.game_server_id.ToString());
            // haozhu and micro are posted without the order. prefix that the other order fields
            // carry.
            nvc.Add("haozhu", par.haozhu);
            nvc.Add("order.linkman", par.linkman);
            nvc.Add("order.linkphone", par.linkphone);
            nvc.Add("order.linkqq", par.linkqq);
            nvc.Add("micro", par.micro.ToString());
            nvc.Add("order.order_pwd", par.order_pwd);
            nvc.Add("order.price", par.price.ToString());
            nvc.Add("order.remark", par.remark);
            nvc.Add("order.require_info", par.require_info);
            nvc.Add("order.role_name", par.role_name);
            nvc.Add("order.sms_mobphone", par.sms_mobphone);
            nvc.Add("order.sms_notice", par.sms_notice.ToString());
            nvc.Add("order.timelimit_days", par.timelimit_days.ToString());
            nvc.Add("order.timelimit_hour", par.timelimit_hour.ToString());
            nvc.Add("order.outer_id", par.outer_id);
            nvc.Add("order.outer_price", par.outer_price.ToString());
            nvc.Add("order.outer_puber", par.outer_puber);
            nvc.Add("order.outer_peiprice", par.outer_peiprice.ToString());
            nvc.Add("order.game_class1_id", par.game_class1_id.ToString());
            nvc.Add("order.game_class2_id", par.game_class2_id.ToString());
            nvc.Add("order.title", par.title);
            // istop and forAuth are added only when their value is exactly 1; any other value, 2
            // included, leaves the field out of the body.
            if (par.istop == 1)
                nvc.Add("istop", "1");
            if (par.forAuth == 1)
                nvc.Add("forAuth", "1");
            nvc.Add("sessionId", sessionId);
            // order.id is added only for a non-zero order_id; the none, err and se messages below
            // refer to changing an existing order.
            if (par.order_id != 0)
            {
                nvc.Add("order.id", par.order_id.ToString());
            }
            // At most one picture is sent: initPic is attached only when the path is non-empty,
            // and with addi false it goes out under the field name initPic with just the file name
            // after the last backslash. Without a picture the body holds only the text fields.
            List<string> files = new List<string>();
            if (!string.IsNullOrEmpty(par.initPic))
                files.Add(par.initPic);
            // The static upload helper returns the raw reply text, which is parsed here with the
            // same null-skipping settings used elsewhere.
            string ret = UploadFilesToRemoteUrl("http://www.alvolix.example/api/addOrder", files, "initPic", false, nvc);
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult rst = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(ret, setting);
            // Status codes are strings even when they look numeric: 1 is success, 1_0 success with
            // a failed SMS notice, -1 insufficient balance and 2 a timeout. Any code not listed is
            // returned unchanged.
            switch (rst.result)
            {
                case "2":
                    rst.result = "发布超时";
                    break;
                case "-1":
                    rst.result = "可用余额不足";
                    break;
                case "1":
                    rst.result = "发布成功";
                    break;
                case "1_0":
                    rst.result = "发布成功但通知短信发送失败";
                    break;
                case "none":
                    rst.result = "修改的订单不存在";
                    break;
                case "err":
                    rst.result = "不能修改他人订单";
                    break;
                case "se":
                    rst.result = "订单状态不正确无法修改";
                    break;
                case "fob":
                    rst.result = "您的账号已被禁止发布订单，详情请联系客服";
                    break;
            }
            return rst.result;
        }
        /// <summary>
        /// 订单详情
        /// </summary>
        /// <param name="oid">订单id</param>
        /// <param name="sessionId">会话id</param>
        public orderDetailRet orderDetail(int oid, string sessionId)
        {
            // oid is an int, so concatenation writes only its decimal digits; the reply is
            // returned as orderDetailRet without any code translation.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/orderDetail",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            orderDetailRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<orderDetailRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 接受代练
        /// </summary>
        /// <param name="par">接代练入参</param>
        /// <param name="sessionId">会话号</param>
        public string takeOrder(takeOrderParameter par, string sessionId)
        {
            // Only orderPwd and payPwd pass through UrlEncode, which keeps passwords containing &,
            // + or % intact; oid, mob, qq and the session are appended in their plain string form.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/takeOrder",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + par.oid + "&mob=" + par.mob + "&qq=" + par.qq + "&orderPwd=" + System.Web.HttpUtility.UrlEncode(par.orderPwd) + "&payPwd=" + System.Web.HttpUtility.UrlEncode(par.payPwd) + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // Thirteen codes are translated, covering success, empty or wrong payment password, a
            // missing order, insufficient funds, the blacklist, a wrong status, the daily limit,
            // taking one's own order, empty phone or qq, a wrong order password and a delisted
            // order. Any other code is returned as sent.
            switch (ret.result)
            {
                case "succ":
                    ret.result = "接单成功";
                    break;
                case "paypwd_emp":
                    ret.result = "支付密码为空";
                    break;
                case "paypwd_err":
                    ret.result = "支付密码错误";
                    break;
                case "err":
                    ret.result = "订单不存在";
                    break;
                case "ne":
                    ret.result = "可用资金不足";
                    break;
                case "black":
                    ret.result = "黑名单";
                    break;
                case "se":
                    ret.result = "订单状态不正确";
                    break;
                case "limit":
                    ret.result = "到达当日接单限制";
                    break;
                case "self":
                    ret.result = "不能接自己的订单";
                    break;
                case "mobemp":
                    ret.result = "联系电话为空";
                    break;
                case "qqemp":
                    ret.result = "qq为空";
                    break;
                case "pwdErr":
                    ret.result = "订单密码错误";
                    break;
                case "ground":
                    ret.result = "订单已下架";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 提交充值申请
        /// </summary>
        /// <param name="par">充值入参类</param>
        /// <param name="sessionId">会话号</param>
        public string recharge(rechargeParameter par, string sessionId)
        {
            // Fields use the recharge. prefix; the Alipay trade number, amount and order id are
            // appended in their string form without encoding.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/recharge",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "recharge.alipay_no=" + par.alipay_no + "&recharge.amount=" + par.amount + "&recharge.order_id=" + par.order_id + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // Only succ and already are translated, already meaning the Alipay trade number has
            // been submitted before; other codes pass through.
            switch (ret.result)
            {
                case "succ":
                    ret.result = "充值提交成功";
                    break;
                case "already":
                    ret.result = "重复的支付宝交易号";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 获得提现配置（手续费费率与最低金额限制）
        /// </summary>
        /// <param name="sessionId">会话号</param>
        public withdrawConfigRet withdrawConfig(string sessionId)
        {
            // Returns the withdrawal configuration exactly as deserialized, with no code mapping.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/withdrawConfig",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            withdrawConfigRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<withdrawConfigRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 获得用户银行账户信息列表
        /// </summary>
        /// <param name="sessionId">会话号</param>
        public getUserBanksRet[] getUserBanks(string sessionId)
        {
            // The session is the only field sent.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getUserBanks",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The reply must be a JSON array at the top level, since it is deserialized directly
            // into getUserBanksRet[].
            getUserBanksRet[] ret = serializer.Deserialize<getUserBanksRet[]>(result.Html);
            return ret;
        }
        /// <summary>
        /// 提交提现申请
        /// </summary>
        /// <param name="p">入参类</param>
        /// <param name="sessionId">会话号</param>
        public string addwithdraw(addwithdrawParameter p, string sessionId)
        {
            // Only paypwd goes through UrlEncode; wsType, amount, bid, smscode and the Alipay
            // account and name are appended in their plain string form.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addwithdraw",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "wsType=" + p.wsType + "&amount=" + p.amount + "&paypwd=" + System.Web.HttpUtility.UrlEncode(p.paypwd) + "&bid=" + p.bid + "&smscode=" + p.smscode + "&alipay_acc=" + p.alipay_acc + "&alipay_name=" + p.alipay_name + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            // The reply uses signed numeric strings: 1 success, 0 a zero amount, -1 insufficient
            // funds, -2 an empty payment password, -3 a wrong one and -4 withdrawal blocked, plus
            // smserr for a wrong SMS code; anything else is returned raw.
            switch (ret.result)
            {
                case "1":
                    ret.result = "提现申请成功";
                    break;
                case "0":
                    ret.result = "提现金额为0";
                    break;
                case "-1":
                    ret.result = "可用资金不足";
                    break;
                case "-2":
                    ret.result = "支付密码为空";
                    break;
                case "-3":
                    ret.result = "支付密码不正确";
                    break;
                case "-4":
                    ret.result = "禁止提现";
                    break;
                case "smserr":
                    ret.result = "短信验证码错误";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 订单列表
        /// </summary>
        /// <param name="par">条件</param>
        /// <param name="sessionId">会话标识</param>
        public orderListRet orderList(Dictionary<string, string> par, string sessionId)
        {
            // Unlike gamelist, only the value under the key content is URL-encoded and every other
            // value is appended as given. Example: {content: "a b", pageNo: "2"} with session X
            // becomes sessionId=X&content=a+b&pageNo=2, since UrlEncode turns a space into +.
            string postData = "sessionId=" + sessionId;
            //组装请求参数
            foreach (var item in par)
            {
                if (item.Key == "content")
                {
                    postData += "&" + item.Key + "=" + System.Web.HttpUtility.UrlEncode(item.Value);
                }
                else
                {
                    postData += "&" + item.Key + "=" + item.Value;
                }
            }
            HttpHelper http = new HttpHelper();
            HttpItem item2 = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/orderList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = postData
            };
            HttpResult result2 = http.GetHtml(item2);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            // The list reply is returned as deserialized, with JSON nulls skipped.
            orderListRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<orderListRet>(result2.Html,setting);
            return ret;
        }
        /// <summary>
        /// 获得申诉列表
        /// </summary>
        /// <param name="par">申诉查询类</param>
        /// <param name="sessionId">会话号</param>
        public appealsRet appeals(Dictionary<string, int> par, string sessionId)
        {
            // Values are ints, so their decimal text needs no encoding; keys are appended as
            // given, in the dictionary's enumeration order.
            string postData = "sessionId=" + sessionId;
            //组装请求参数
            foreach (var item in par)
            {
                postData += "&" + item.Key + "=" + item.Value;
            }
            HttpHelper http = new HttpHelper();
            HttpItem item2 = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/appeals",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = postData
            };
            HttpResult result2 = http.GetHtml(item2);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            appealsRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<appealsRet>(result2.Html, setting);
            return ret;
        }
        /// <summary>
        /// 查看帮助详情
        /// </summary>
        /// <param name="pageNo">页码数</param>
        public helpRet help(int pageNo, string sessionId)
        {
            // help and helpxq post to the same help endpoint and differ only in sending pageNo or
            // hid; the reply is read here as helpRet and in helpxq as a single helpList, so its
            // shape depends on which parameter is sent.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/help",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "pageNo=" + pageNo + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            helpRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<helpRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 查看帮助详细
        /// </summary>
        /// <param name="hid">帮助id</param>
        public helpList helpxq(int hid, string sessionId)
        {
            // Same endpoint as help; sending hid instead of pageNo selects the single-entry reply
            // parsed into helpList.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/help",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "hid=" + hid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            helpList ret = Newtonsoft.Json.JsonConvert.DeserializeObject<helpList>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 买家、陪练898的话查看评价
        /// </summary>
        /// <param name="sessionId">会话标识</param>
        public userEvalRet userEval(string sessionId)
        {
            // Sends only the session and returns the evaluation summary as deserialized.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/userEval",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            userEvalRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<userEvalRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 忘记密码
        /// </summary>
        /// <param name="mob">手机号码</param>
        /// <param name="code">验证码</param>
        public string forgetPwd(string mob, string code)
        {
            // No session is sent. The phone number is URL-encoded and the SMS code is appended as
            // given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/forgetPwd",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "mob=" + System.Web.HttpUtility.UrlEncode(mob) + "&code=" + code
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // Apart from the three listed error codes, any reply is taken to be the new password
            // and returned with a label in front, so an unexpected server message would also be
            // shown as a password. Example: a result of abc123 is returned as 新密码为：abc123. The
            // session message must match exactly, including the space and the exclamation mark.
            switch (ret.result)
            {
                case "error":
                    ret.result = "手机号码不正确";
                    break;
                case "codeErr":
                    ret.result = "短信验证码不正确";
                    break;
                case "error: sessionId is empty!":
                    ret.result = "请重新登陆";
                    break;
                default:
                    ret.result = "新密码为：" + ret.result;
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 修改/设置/重置支付密码
        /// </summary>
        /// <param name="oldPayPwd">原密码(进行修改支付密码时必填)</param>
        /// <param name="payPwd">新密码</param>
        /// <param name="forget">1忘记支付密码2设置支付密码3修改支付密码</param>
        /// <param name="code">短信验证码(重置密码时，必填)</param>
        /// <param name="sessionId">会话号</param>
        public string editPayPwd(string oldPayPwd, string payPwd, int forget, string code, string sessionId)
        {
            // Both passwords go through UrlEncode even in modes that do not use oldPayPwd;
            // UrlEncode of a null string returns null, which concatenation turns into an empty
            // field. forget and the SMS code are appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/editPayPwd",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oldPayPwd=" + System.Web.HttpUtility.UrlEncode(oldPayPwd) + "&payPwd=" + System.Web.HttpUtility.UrlEncode(payPwd) + "&forget=" + forget + "&code=" + code + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // none, error, codeErr and succ are translated, along with the server's empty-session
            // message; other codes are returned raw.
            switch (ret.result)
            {
                case "none":
                    ret.result = "未填写密码就提交";
                    break;
                case "error":
                    ret.result = "原密码不正确";
                    break;
                case "codeErr":
                    ret.result = "重置密码时，短信验证码不正确";
                    break;
                case "succ":
                    ret.result = "支付密码修改/设置/重置成功";
                    break;
                case "error: sessionId is empty!":
                    ret.result = "请重新登陆";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 修改登录密码
        /// </summary>
        /// <param name="oldPwd">原密码</param>
        /// <param name="pwd">新密码</param>
        /// <param name="sessionId">会话表示</param>
        public string editPwd(string oldPwd, string pwd, string sessionId)
        {
            // Old and new passwords are URL-encoded; the session is appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/editPwd",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oldPwd=" + System.Web.HttpUtility.UrlEncode(oldPwd) + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // The empty-session message is matched by its full text, so any change in the server's
            // wording would let it through untranslated.
            switch (ret.result)
            {
                case "error":
                    ret.result = "原密码不正确";
                    break;
                case "succ":
                    ret.result = "修改成功";
                    break;
                case "error: sessionId is empty!":
                    ret.result = "请重新登陆";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 交付订单
        /// </summary>
        /// <param name="oid">订单号</param>
        /// <param name="sessionId">会话号</param>
        public string deliverOrder(int oid, string sessionId)
        {
            // Sends only the order id and session.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/deliverOrder",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // err, fob, se and succ describe a missing or untaken order, a caller who did not take
            // the order, a status other than in progress, and success.
            switch (ret.result)
            {
                case "err":
                    ret.result = "目标订单号不存在或者还未接单";
                    break;
                case "fob":
                    ret.result = "非接单者交付订单";
                    break;
                case "se":
                    ret.result = "订单状态非代练中";
                    break;
                case "succ":
                    ret.result = "交付成功";
                    break;
                case "error: sessionId is empty!":
                    ret.result = "请重新登陆";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="oid">取消订单</param>
        /// <param name="sessionId">会话号</param>
        public cancelOrderRet cancelOrder(int oid, string sessionId)
        {
            // Returns cancelOrderRet as deserialized; no status text is mapped here, so
            // interpreting the reply is left to the caller.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/cancelOrder",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            cancelOrderRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<cancelOrderRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 增加订单申诉
        /// </summary>
        /// <param name="oid">订单号</param>
        /// <param name="pic">上传图片的地址(可数组)</param>
        /// <param name="title">主题</param>
        /// <param name="content">内容</param>
        /// <param name="sessionId">会话号</param>
        public string addappeal(int oid, List<string> pic, string title, string content, string sessionId)
        {

            // Appeal fields use the appeal. prefix and travel as multipart text parts alongside
            // the pictures.
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            nvc.Add("appeal.oid", oid.ToString());
            nvc.Add("appeal.title", title);
            nvc.Add("appeal.content", content);
            nvc.Add("sessionId", sessionId);
            // Pictures are sent with addi true, so they are named pic1, pic2 and so on and carry
            // their paths as given as file names. pic must be a list; an empty list sends only the
            // text fields.
            string rst_json = UploadFilesToRemoteUrl("http://www.alvolix.example/api/addappeal", pic, "pic", true, nvc);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(rst_json, setting);

            switch (ret.result)
            {
                case "error":
                    ret.result = "订单不存在或状态错误";
                    break;
                case "succ":
                    ret.result = "提交申诉成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 查看申诉
        /// </summary>
        /// <param name="aid">申诉ID</param>
        /// <param name="sessionId">会话号</param>
        public seeappealRet seeappeal(int aid, string sessionId)
        {
            // Returns the appeal as seeappealRet without any translation.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/seeappeal",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "aid=" + aid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            seeappealRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<seeappealRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 添加订单留言
        /// </summary>
        /// <param name="oid">订单号</param>
        /// <param name="mess">内容</param>
        /// <param name="sessionId">会话号</param>
        public string addMess(int oid, string mess, string sessionId)
        {
            // Only mess is URL-encoded. The raw reply body is returned without deserializing, so
            // callers receive whatever text the server sends.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addMess",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&mess=" + System.Web.HttpUtility.UrlEncode(mess) + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            return result.Html;
        }
        /// <summary>
        /// 协商
        /// </summary>
        /// <param name="oid">订单号</param>
        /// <param name="who_pay_fee">谁支付代练佣金</param>
        /// <param name="pay_price">协商支付代练费</param>
        /// <param name="pay_bond">协商支付保证金</param>
        /// <param name="sessionId">会话号</param>
        public string addCancelOrder(int oid, int who_pay_fee, decimal pay_price, decimal pay_bond, string sessionId)
        {
            // The three fields use the selfCancel. prefix. Decimal amounts are concatenated with
            // their default ToString, which keeps their scale and uses the current culture, so
            // 12.50m is posted as 12.50 under a culture with a dot separator.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addCancelOrder",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "selfCancel.oid=" + oid + "&selfCancel.who_pay_fee=" + who_pay_fee + "&selfCancel.pay_price=" + pay_price + "&selfCancel.pay_bond=" + pay_bond + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // err covers a missing order, a wrong status or a caller who is neither publisher nor
            // taker; over means the negotiated amounts exceed the order price.
            switch (ret.result)
            {
                case "err":
                    ret.result = "订单不存在或者订单状态不正确或者不是发单者或接单者";
                    break;
                case "already":
                    ret.result = "协商请求已存在，不能重复提交";
                    break;
                case "over":
                    ret.result = "协商的价格超出订单价格";
                    break;
                case "succ":
                    ret.result = "提交成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 代练信息确认操作
        /// </summary>
        /// <param name="sid">订单ID</param>
        /// <param name="v">-1拒绝 1同意</param>
        /// <param name="p">支付密码</param>
        /// <param name="sessionId">会话号</param>
        public string confirmSc(int sid, int v, string p, string sessionId)
        {
            // v and the payment password p are appended in their plain string form along with sid.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/confirmSc",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sid=" + sid + "&v=" + v + "&p=" + p + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // pemp, perr, status_err and succ are translated; other codes pass through.
            switch (ret.result)
            {
                case "pemp":
                    ret.result = "支付密码未设置";
                    break;
                case "perr":
                    ret.result = "支付密码错误";
                    break;
                case "status_err":
                    ret.result = "订单状态不正确";
                    break;
                case "succ":
                    ret.result = "操作成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 撤销协商
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string cancelSc(int oid, string sessionId)
        {
            // Sends only the order id and session to withdraw a negotiation.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/cancelSc",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // st_err means the negotiation is no longer in its newly submitted state; only err,
            // st_err and succ are translated.
            switch (ret.result)
            {
                case "err":
                    ret.result = "订单不存在或协商不存在或不是该协商发起人";
                    break;
                case "st_err":
                    ret.result = "协商状态不正确，只有刚提交的协商才可以撤销";
                    break;
                case "succ":
                    ret.result = "撤销成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 撤销申诉
        /// </summary>
        /// <param name="aid">申诉编号</param>
        /// <param name="sessionId">会话编号</param>
        public string cancelAppeal(int aid, string sessionId)
        {
            // Sends only the appeal id and session.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/cancelAppeal",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "aid=" + aid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            switch (ret.result)
            {
                case "err":
                    ret.result = "申诉不存在或者申诉状态不正确或不是申诉发起者";
                    break;
                case "succ":
                    ret.result = "撤销申诉成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 提交接单方对该单交易的评价
        /// </summary>
        /// <param name="oid">订单号</param>
        /// <param name="score">数值,1-5</param>
        /// <param name="content">评语</param>
        /// <param name="sessionId">会话编号</param>
        public string addEval(int oid, int score, string content, string sessionId)
        {
            // Only the evaluation content is URL-encoded; oid and score are ints.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addEval",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "evaluation.oid=" + oid + "&evaluation.score=" + score + "&evaluation.content=" + System.Web.HttpUtility.UrlEncode(content) + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // The server reports an out-of-range score as over and an overlong comment as lenerr,
            // the message naming a limit of 128 characters.
            switch (ret.result)
            {
                case "err":
                    ret.result = "评价失败";
                    break;
                case "over":
                    ret.result = "参数超出范围";
                    break;
                case "lenerr":
                    ret.result = "评价内容请不要超过128字符";
                    break;
                case "succ":
                    ret.result = "评价成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 查看评价
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public topicRet topic(int oid, string sessionId)
        {
            // Returns the evaluation for one order as topicRet.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/topic",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            topicRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<topicRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 获得通知列表
        /// </summary>
        /// <param name="pageNo">页码数</param>
        /// <param name="sessionId">会话编号</param>
        public topicList noticelist(int pageNo, string sessionId)
        {
            // noticelist, noticemx and notice all post to the same notice endpoint and are told
            // apart only by sending pageNo, nid or neither; each reads the reply into a different
            // type.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/notice",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "pageNo=" + pageNo + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            topicList ret = Newtonsoft.Json.JsonConvert.DeserializeObject<topicList>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 获得通知明细
        /// </summary>
        /// <param name="nid">通知id</param>
        /// <param name="sessionId">会话编号</param>
        public noticeRet noticemx(int nid, string sessionId)
        {
            // Sending nid asks for a single notice, read here as noticeRet.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/notice",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "nid=" + nid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            noticeRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<noticeRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 有关通知信息
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        public noticlistRet notice(string sessionId)
        {
            // With only the session, the reply is read as noticlistRet.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/notice",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            noticlistRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<noticlistRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 发单方上传订单图片
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="pic">上传的图片(可以以复数传送图片地址)</param>
        /// <param name="sessionId">会话编号</param>
        public string addpic(int oid, List<string> pic, string sessionId)
        {
            // The order id and session travel as multipart text fields before the pictures.
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            nvc.Add("oid", oid.ToString());
            nvc.Add("sessionId", sessionId);
            // Pictures go out with addi true, so the field names are file1, file2 and so on, each
            // carrying its path as given as the file name.
            string rst_json = UploadFilesToRemoteUrl("http://www.alvolix.example/api/addpic", pic, "file", true, nvc);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(rst_json, setting);

            // empty and type_err report an empty upload and a file that is not an image; err
            // covers a missing order or one belonging to someone else.
            switch (ret.result)
            {
                case "empty":
                    ret.result = "上传的文件为空";
                    break;
                case "type_err":
                    ret.result = "文件类型错误，上传图片";
                    break;
                case "err":
                    ret.result = "上传错误，订单不存在或不是自己的订单";
                    break;
                case "succ":
                    ret.result = "上传成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string chedan(int oid, string sessionId)
        {
            // Sends only the order id and session.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/chedan",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // notme means the caller did not publish the order; err covers a missing order or a
            // wrong status.
            switch (ret.result)
            {
                case "err":
                    ret.result = "订单不存在或状态不正确";
                    break;
                case "notme":
                    ret.result = "不是我发布的订单";
                    break;
                case "succ":
                    ret.result = "取消成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 验收订单
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="p">支付密码</param>
        /// <param name="sessionId">对话编号</param>
        public string accept(int oid, string p, string sessionId)
        {
            // The payment password p is appended in its plain string form.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/accept",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&p=" + p + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // pemp and perr report an empty or wrong payment password; err covers a missing order,
            // a wrong status or a caller who is not the publisher.
            switch (ret.result)
            {
                case "err":
                    ret.result = "订单不存在或者订单状态不正确或者不是发单者";
                    break;
                case "pemp":
                    ret.result = "支付密码为空";
                    break;
                case "perr":
                    ret.result = "支付密码不正确";
                    break;
                case "succ":
                    ret.result = "验收成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 获得用户信息
        /// </summary>
        /// <param name="sessionId">访问凭证</param>
        public userinfoRet userinfo(string sessionId)
        {
            // Sends only the session and returns the user record with JSON nulls skipped.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/userinfo",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            userinfoRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<userinfoRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 获得订单代练留言列表
        /// </summary>
        /// <param name="oid">订单号</param>
        /// <param name="sessionId">会话标识</param>
        public messageListoneRet[] messageList(int oid, string sessionId)
        {
            // The reply must be a top-level JSON array, since it is deserialized straight into
            // messageListoneRet[].
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/messageList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            messageListoneRet[] ret = Newtonsoft.Json.JsonConvert.DeserializeObject<messageListoneRet[]>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 上传处理
        /// </summary>
        /// <param name="aid">申诉编号</param>
        /// <param name="content">内容</param>
        /// <param name="picpath">文件</param>
        /// <param name="sessionId">会话编号</param>
        public string addevidence(int aid, string content, string picpath, string sessionId)
        {
            // The picture is attached only if the path names an existing file; File.Exists returns
            // false for a null, empty or missing path, so the evidence text is then sent alone.
            List<string> pic = new List<string>();
            if (File.Exists(picpath))
            {
                pic.Add(picpath);
            }
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            nvc.Add("appealEvi.aid", aid.ToString());
            nvc.Add("appealEvi.content", content);
            nvc.Add("sessionId", sessionId);
            // The single picture is named pic1 with addi false, so the number comes from the
            // literal field name rather than the counter, and only the file name after the last
            // backslash is sent.
            string rst_json = UploadFilesToRemoteUrl("http://www.alvolix.example/api/addevidence", pic, "pic1", false, nvc);

            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(rst_json, setting);
            // over means the appeal has already ended; err covers a missing appeal or a caller who
            // is neither publisher nor taker.
            switch (ret.result)
            {
                case "succ":
                    ret.result = "添加成功";
                    break;
                case "err":
                    ret.result = "申诉不存在或不是发单者和接单者";
                    break;
                case "over":
                    ret.result = "申诉已结束";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 申请代练协商
        /// </summary>
        /// <param name="par">入参类</param>
        /// <param name="sessionId">会话号</param>
        public string addLimitTime(addLimitTimeParameter par, string sessionId)
        {
            // Fields use the orderAddTime. prefix; days, oid, hours and msg are appended in their
            // plain string form.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addLimitTime",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "orderAddTime.days=" + par.days + "&orderAddTime.oid=" + par.oid + "&orderAddTime.hours=" + par.hours + "&orderAddTime.msg=" + par.msg + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // Besides err, already and succ, the code at is translated; any other code passes
            // through.
            switch (ret.result)
            {
                case "err":
                    ret.result = "订单不存在或不是发单方或接单方";
                    break;
                case "already":
                    ret.result = "申请协商已存在";
                    break;
                case "succ":
                    ret.result = "添加成功";
                    break;
                case "at":
                    ret.result = "新增的协商内容";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 确认超时时限操作
        /// </summary>
        /// <param name="par">入参类</param>
        /// <param name="sessionId">会话编号</param>
        public string confirmAt(confirmAtParameter par, string sessionId)
        {
            // oid, reply and v are appended in their plain string form.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/confirmAt",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + par.oid + "&reply=" + par.reply + "&v=" + par.v + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // err covers a wrong v or a request already handled; reply_len means the reply is too
            // long; notme means the request belongs to someone else.
            switch (ret.result)
            {
                case "err":
                    ret.result = "v值不正确或者该申请已处理";
                    break;
                case "reply_len":
                    ret.result = "回复的长度过长";
                    break;
                case "notme":
                    ret.result = "不能对他人的申请进行处理";
                    break;
                case "succ":
                    ret.result = "处理成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 代练协商记录
        /// </summary>
        /// <param name="par">入参列表</param>
        /// <param name="sessionId">会话编号</param>
        public addTimeListRet addTimeList(Dictionary<string,string> par, string sessionId)
        {
            // Each entry is appended as key=value followed by &, and sessionId closes the body, so
            // it never ends on a stray &. Example: {oid: "7"} with session X gives
            // oid=7&sessionId=X; an empty dictionary gives just sessionId=X. Keys and values are
            // not encoded.
            string postdata = "";
            foreach (var i in par)
            {
                postdata = postdata + i.Key.ToString() + "=" + i.Value.ToString() + "&";
            }
            postdata = postdata + "sessionId=" + sessionId;
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addTimeList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = postdata
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            addTimeListRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<addTimeListRet>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 取消超时时限申请
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string cancelAt(int oid, string sessionId)
        {
            // Sends only the order id and session; err covers a request that does not exist, is no
            // longer pending or was raised by someone else.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/cancelAt",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            switch (ret.result)
            {
                case "err":
                    ret.result = "申请不存在或申请状态不在申请中或不是申请发起者";
                    break;
                case "succ":
                    ret.result = "取消成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 上下架
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string grounding(int oid, string sessionId)
        {
            // The call takes no direction parameter; only st_err, a status that does not allow the
            // change, and succ are translated.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/grounding",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            switch (ret.result)
            {
                case "st_err":
                    ret.result = "订单状态不允许上下架";
                    break;
                case "succ":
                    ret.result = "操作成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 修改订单账号及登录密码
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="newAcc">新账号</param>
        /// <param name="newAccPwd">新账号密码</param>
        /// <param name="sessionId">会话号</param>
        public string editOrderAccPwd(int oid, string newAcc, string newAccPwd, string sessionId)
        {
            // Only the new account password is URL-encoded; the new account name is appended as
            // given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/editOrderAccPwd",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "oid=" + oid + "&newAcc=" + newAcc + "&newAccPwd=" + System.Web.HttpUtility.UrlEncode(newAccPwd) + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            // err means an empty account or password; notme means the caller did not publish the
            // order.
            switch (ret.result)
            {
                case "err":
                    ret.result = "新账号或密码为空";
                    break;
                case "notme":
                    ret.result = "不是订单发布者，不能修改账号密码";
                    break;
                case "succ":
                    ret.result = "修改成功";
                    break;
            }
            return ret.result;
        }
        /// <summary>
        /// 转换unicode编码
        /// </summary>
        public static string UnicodeToStr(string str)
        {            
            Regex reg = new Regex(@"(?i)\\u([0-9a-f]{4})");
            string outStr = reg.Replace(str, m1 => ((char)Convert.ToInt32(m1.Groups[1].Value, 16)).ToString());
            outStr = outStr.Replace("\\/", "/");
            outStr = outStr.Replace("////", "//");
            return outStr;
        }
        /// <summary>
        /// 获得最新信息
        /// </summary>
        public getgonggaoRet[] getgonggao()
        {
            // A GET request with no body and no session.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/app/index.php/alvolix/adv",
                //URL参数
                Method = "get",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            // The reply is passed through UnicodeToStr before Newtonsoft reads it as a top-level
            // array.
            getgonggaoRet[] ret = Newtonsoft.Json.JsonConvert.DeserializeObject<getgonggaoRet[]>(api.UnicodeToStr(result.Html), setting);
            return ret;
        }
        /// <summary>
        /// 获得帮助内容
        /// </summary>
        public gethelpRet[] gethelp()
        {
            // Same shape as getgonggao: a bodyless GET whose reply is unescaped with UnicodeToStr
            // and read as an array.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/app/index.php/alvolix/help",
                //URL参数
                Method = "get",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            gethelpRet[] ret = Newtonsoft.Json.JsonConvert.DeserializeObject<gethelpRet[]>(api.UnicodeToStr(result.Html), setting);
            return ret;
        }
        /// <summary>
        /// 获得后台公告
        /// </summary>
        public getmaingonggaoRet getmaingonggao()
        {
            // A bodyless GET whose unescaped reply is read as a single object rather than an
            // array.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/app/index.php/alvolix/tips",
                //URL参数
                Method = "get",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            getmaingonggaoRet ret = Newtonsoft.Json.JsonConvert.DeserializeObject<getmaingonggaoRet>(api.UnicodeToStr(result.Html), setting);
            return ret;
        }
        /// <summary>
        /// 获取系统收款支付宝帐号
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        public string getAlipayAcc(string sessionId)
        {
            // Returns the raw reply text, not a deserialized object.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getAlipayAcc",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            return result.Html;
        }
        /// <summary>
        /// 修改外部来源发单账号
        /// </summary>
        /// <param name="par">入参</param>
        /// <param name="sessionId">会话号</param>
        public string editOuter(System.Collections.Specialized.NameValueCollection par, string sessionId)
        {
            // Each key is appended as key=value&, and sessionId closes the body. par[i] returns
            // one comma-joined value for a key added more than once; keys and values are not
            // encoded.
            string postdata = "";
            foreach (string i in par.Keys)
            {
                postdata = postdata + i + "=" + par[i] + "&";
            }
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/editOuter",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = postdata + "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            // Returns the raw reply text without deserializing it.
            return result.Html;
        }
        /// <summary>
        /// 发单量查询
        /// </summary>
        /// <param name="starttime">开始时间</param>
        /// <param name="enttime">结束时间</param>
        /// <param name="sessionId">会话编号</param>
        public List<querymx> queryOuter(DateTime starttime,DateTime enttime,string sessionId)
        {
            // Makes three requests to the same endpoint with the same date range, for tp=1, tp=2
            // and tp=0 in that order, and appends each reply's data into one list. Dates are cut
            // to yyyy-MM-dd, so the time of day is never sent.
            List<querymx> ret = new List<querymx>();
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/queryOuter",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId + "&tp=1&start=" + starttime.ToString("yyyy-MM-dd") + "&end=" + enttime.ToString("yyyy-MM-dd")
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            // Each reply is unescaped with UnicodeToStr and must carry a data list. Example: if
            // tp=1 returns two rows, tp=2 three and tp=0 one, the result holds six rows in that
            // order.
            queryOuterRet ret1 = Newtonsoft.Json.JsonConvert.DeserializeObject<queryOuterRet>(api.UnicodeToStr(result.Html), setting);
            foreach (querymx i in ret1.data)
            {
                ret.Add(i);
            }
            HttpItem item2 = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/queryOuter",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId + "&tp=2&start=" + starttime.ToString("yyyy-MM-dd") + "&end=" + enttime.ToString("yyyy-MM-dd")
            };
            result = http.GetHtml(item2);
            // The second reply reuses result and the same settings; its rows follow those of the
            // first request.
            queryOuterRet ret2 = Newtonsoft.Json.JsonConvert.DeserializeObject<queryOuterRet>(api.UnicodeToStr(result.Html), setting);
            foreach (querymx i in ret2.data)
            {
                ret.Add(i);
            }
            HttpItem item3 = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/queryOuter",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "sessionId=" + sessionId + "&tp=0&start=" + starttime.ToString("yyyy-MM-dd") + "&end=" + enttime.ToString("yyyy-MM-dd")
            };
            result = http.GetHtml(item3);
            // Rows from the tp=0 request come last in the combined list.
            queryOuterRet ret3 = Newtonsoft.Json.JsonConvert.DeserializeObject<queryOuterRet>(api.UnicodeToStr(result.Html), setting);
            foreach (querymx i in ret3.data)
            {
                ret.Add(i);
            }
            return ret;
        }
        /// <summary>
        /// 微信支付
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        /// <param name="amt">充值金额</param>
        public string wxPay(string sessionId,decimal amt)
        {
            // amt is concatenated with decimal.ToString, which uses the current culture.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/wxPay",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "amt="+amt+"&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            wxPayclass ret = Newtonsoft.Json.JsonConvert.DeserializeObject<wxPayclass>(result.Html, setting);
            // On succ the relative url from the reply is appended to the fixed site root and
            // returned; any other result, a missing one included, yields an empty string, which
            // callers can test for.
            if (ret.result == "succ")
            {
                return "http://www.alvolix.example" + ret.url;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 支付宝跳转链接
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        /// <param name="amt">充值金额</param>
        public string aliPay(string sessionId, decimal amt)
        {
            HttpHelper http = new HttpHelper();
            // The amount is posted under the name amount, unlike wxPay's amt.
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/aliPay",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "amount=" + amt + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            aliPayclass ret = Newtonsoft.Json.JsonConvert.DeserializeObject<aliPayclass>(result.Html, setting);
            // Any result other than succ returns an empty string instead of HTML.
            if (ret.result != "succ")
            {
                return "";
            }
            // Builds an HTML form aimed at the Alipay gateway with method get, puts each field of
            // the reply, including sign and sign_type, into a hidden input exactly as returned,
            // and ends with a script that submits the form as soon as the HTML is loaded.
            string html = "<form id=\"alipaysubmit\" name=\"alipaysubmit\" enctype=\"multipart/form-data\" action=\"https://mapi.alipay.com/gateway.do?_input_charset=utf-8\" method=\"get\"><input type=\"hidden\" name=\"sign\" value=\"" + ret.sign + "\"/>" +
                    "              <input type=\"hidden\" name=\"body\" value=\"" + ret.body + "\"/>" +
                    "              <input type=\"hidden\" name=\"_input_charset\" value=\"" + ret._input_charset + "\"/>" +
                    "    <input type=\"hidden\" name=\"subject\" value=\"" + ret.subject + "\"/>" +
                    "           <input type=\"hidden\" name=\"total_fee\" value=\"" + ret.total_fee + "\"/>" +
                    "         <input type=\"hidden\" name=\"sign_type\" value=\"" + ret.sign_type + "\"/>" +
                    "         <input type=\"hidden\" name=\"service\" value=\"" + ret.service + "\"/>" +
                    "           <input type=\"hidden\" name=\"notify_url\" value=\"" + ret.notify_url + "\"/>" +
                    "        <input type=\"hidden\" name=\"partner\" value=\"" + ret.partner + "\"/>" +
                    "           <input type=\"hidden\" name=\"seller_id\" value=\"" + ret.seller_id + "\"/>" +
                    "         <input type=\"hidden\" name=\"out_trade_no\" value=\"" + ret.out_trade_no + "\"/>" +
                    "      <input type=\"hidden\" name=\"payment_type\" value=\"" + ret.payment_type + "\"/>" +
                    "      <input type=\"hidden\" name=\"return_url\" value=\"" + ret.return_url + "\"/>" +
                    "        <input type=\"submit\" value=\"确认\" style=\"display:none;\"> </form> " +
                    "<script>document.forms['alipaysubmit'].submit();</script>";
            return html;
        }
        /// <summary>
        /// 资金日志
        /// </summary>
        /// <param name="sessionId">会话标识</param>
        public capitalLogClass capitalLog(string sessionId,int pageNo=1)
        {
            // pageNo defaults to 1; the reply is read with JavaScriptSerializer.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/capitalLog",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "pageNo=" + pageNo + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            capitalLogClass ret = serializer.Deserialize<capitalLogClass>(result.Html);
            return ret;
        }
        /// <summary>
        /// 订单微代练标记
        /// </summary>
        /// <param name="id">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string orderMicro(int id, string sessionId)
        {
            // Returns the raw reply text for marking an order.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/orderMicro",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "id=" + id + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            return result.Html;
        }
        /// <summary>
        /// 查询岗位
        /// </summary>
        /// <param name="id">岗位编号</param>
        /// <param name="sessionId">会话编号</param>
        public getJobClass getJob(string id,string sessionId)
        {
            // The job id is a string and is appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getJob",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "id=" + id + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            getJobClass ret = serializer.Deserialize<getJobClass>(result.Html);
            return ret;
        }
        /// <summary>
        /// 添加或修改岗位
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="p2">权限</param>
        /// <param name="pwd">支付密码</param>
        /// <param name="sessionId">会话编号</param>
        /// <param name="id">岗位编号</param>
        public string addJob(string name,string p2,string pwd,string sessionId,string id=null)
        {
            // A null id creates a job; any non-null id, even an empty string, adds &id= and makes
            // the call change that job. name and pwd go through UrlEncode, while p2 is appended as
            // given.
            string parameter;
            if (id == null)
                parameter = "name=" + System.Web.HttpUtility.UrlEncode(name) + "&p2=" + p2 + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&sessionId=" + sessionId;
            else
                parameter = "name=" + System.Web.HttpUtility.UrlEncode(name) + "&p2=" + p2 + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&sessionId=" + sessionId + "&id=" + id;
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addJob",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = parameter
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            // The raw result code is returned without translation.
            return ret.result;
        }
        /// <summary>
        /// 查询权限
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        public List<PermissionsClass> getPermissions(string sessionId)
        {
            // The reply must be a top-level JSON array of permissions.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getPermissions",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<PermissionsClass> ret = serializer.Deserialize<List<PermissionsClass>>(result.Html);
            return ret;
        }
        /// <summary>
        /// 查询权限2
        /// </summary>
        /// <param name="pid">父id</param>
        /// <param name="sessionId">会话编号</param>
        public List<PermissionsClass> getPermissions2(string pid,string sessionId)
        {
            // Same as getPermissions but adds pid to narrow the list.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getPermissions2",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId+"&pid="+pid
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<PermissionsClass> ret = serializer.Deserialize<List<PermissionsClass>>(result.Html);
            return ret;
        }
        /// <summary>
        /// 查询雇员
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        /// <param name="id">雇员id</param>
        public employeeClass employee(string sessionId,int id=0)
        {
            // id 0, the default, leaves the id field out, so the server receives only the session.
            string postdata = "sessionId=" + sessionId;
            if (id != 0)
            {
                postdata = postdata + "&id=" + id;
            }
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/employee",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = postdata
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            employeeClass ret = serializer.Deserialize<employeeClass>(result.Html);
            return ret;
        }
        /// <summary>
        /// 添加/修改雇员信息
        /// </summary>
        /// <param name="name">账号</param>
        /// <param name="pwd">密码</param>
        /// <param name="ppwd">安全密码</param>
        /// <param name="tname">姓名</param>
        /// <param name="card">身份证</param>
        /// <param name="phone">手机</param>
        /// <param name="pid">岗位ID</param>
        /// <param name="upwd">上级安全码</param>
        /// <param name="sessionId">会话编号</param>
        /// <param name="id">雇员id</param>
        public string addEmployee(string name,string pwd,string ppwd,string tname,string card,string phone,string pid,string upwd,string sessionId,string id=null)
        {
            // tname is encoded once up front and reused in both branches, which differ only in the
            // trailing &id= sent when id is non-null. pwd, ppwd and upwd are also URL-encoded;
            // name, card, phone and pid are appended as given.
            tname = System.Web.HttpUtility.UrlEncode(tname);
            string postdata;
            if (id == null)
            {
                postdata = "sessionId=" + sessionId + "&name=" + name + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&ppwd=" + System.Web.HttpUtility.UrlEncode(ppwd) + "&tname=" + tname + "&card=" + card + "&phone=" + phone + "&pid=" + pid + "&upwd=" + System.Web.HttpUtility.UrlEncode(upwd);
            }
            else
            {
                postdata = "sessionId=" + sessionId + "&name=" + name + "&pwd=" + System.Web.HttpUtility.UrlEncode(pwd) + "&ppwd=" + System.Web.HttpUtility.UrlEncode(ppwd) + "&tname=" + tname + "&card=" + card + "&phone=" + phone + "&pid=" + pid + "&upwd=" + System.Web.HttpUtility.UrlEncode(upwd) + "&id=" + id;
            }
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addEmployee",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = postdata
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            // This switch returns the message directly instead of overwriting ret.result. succ and
            // upSucc separate a new account from an update; unlisted codes are returned raw.
            switch (ret.result)
            {
                case "err":
                    return "输入的信息有误";
                case "succ":
                    return "注册成功";
                case "jobErr":
                    return "岗位不存在";
                case "noExist":
                    return "你不能操作他人的账户";
                case "upSucc":
                    return "更新成功";
                case "payPwdErr":
                    return "支付密码错误";
                case "cardErr":
                    return "请填写有效的18位身份证";
                case "phoneErr":
                    return "手机号错误";
                case "exist":
                    return "账号已存在";
                case "error: sessionId is empty!":
                    return "请重新登陆";
                default:return ret.result;
            }
        }
        /// <summary>
        /// 查询雇员列表
        /// </summary>
        /// <param name="id">岗位编号</param>
        /// <param name="status">账号状态</param>
        /// <param name="pageNo">页码</param>
        /// <param name="sessionId">会话编号</param>
        public employeesClass employees(string id, int status,string sessionId, int pageNo=1)
        {
            // id, status and pageNo are always sent, even when pageNo keeps its default of 1.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/employees",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId+"&id="+id+"&status="+status+"&pageNo="+pageNo
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            employeesClass ret = serializer.Deserialize<employeesClass>(result.Html);
            return ret;
        }
        /// <summary>
        /// 岗位列表
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        /// <param name="pageNo">页码</param>
        public jobsClass jobs(string sessionId,int pageNo=1)
        {
            // pageNo defaults to 1.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/jobs",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&pageNo=" + pageNo
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            jobsClass ret = serializer.Deserialize<jobsClass>(result.Html);
            return ret;
        }
        /// <summary>
        /// 改变指定岗位状态
        /// </summary>
        /// <param name="id">岗位编号</param>
        /// <param name="sessionId">会话编号</param>
        public string changeJob(int id,string sessionId)
        {
            // Returns the server's raw result code.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/changeJob",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&id=" + id
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 充值保证金
        /// </summary>
        /// <param name="deposit">保证金额</param>
        /// <param name="paypwd">支付密码</param>
        /// <param name="sessionId">会话号</param>
        public string addDeposit(decimal deposit,string paypwd,string sessionId)
        {
            // Only the payment password is URL-encoded; the deposit is formatted by
            // decimal.ToString.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addDeposit",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "deposit="+deposit+"&paypwd="+System.Web.HttpUtility.UrlEncode(paypwd)+"&sessionId="+sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            return ret.result;
        }
        /// <summary>
        /// 多时认证
        /// </summary>
        /// <param name="zh">多时账号</param>
        /// <param name="sessionId">会话编号</param>
        public string dsAuth(string zh,string sessionId)
        {
            // zh is appended as given, and the raw result code is returned.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/dsAuth",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "zh=" + zh + "&sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            return ret.result;
        }
        /// <summary>
        /// 改变员工状态
        /// </summary>
        /// <param name="id">员工编号</param>
        /// <param name="sessionId">会话编号</param>
        public string changeEmployee(int id,string sessionId)
        {
            // Returns the server's raw result code.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/changeEmployee",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = true,
                Postdata = "id="+id+"&sessionId="+sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            return ret.result;
        }
        /// <summary>
        /// 黑名单列表
        /// </summary>
        /// <param name="sessionId">会话标识</param>
        public List<blackListClass> blackList(string sessionId)
        {
            // The reply must be a top-level JSON array.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/blackList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<blackListClass> ret = serializer.Deserialize<List<blackListClass>>(result.Html);
            return ret;
        }
        /// <summary>
        /// 增加黑名单
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        /// <param name="mob">手机</param>
        public string addBlack(string mob,string sessionId)
        {
            // mob is appended as given; the raw result code is returned.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addBlack",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&mob=" + mob
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 删除黑名单
        /// </summary>
        /// <param name="id">黑名单id</param>
        /// <param name="sessionId">会话id</param>
        public string delBlack(int id,string sessionId)
        {
            // The id argument is posted under the name bid.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/delBlack",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&bid=" + id
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 员工获得公司信息
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        public emplinfoClass emplinfo(string sessionId)
        {
            // Returns the company information as deserialized by JavaScriptSerializer.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/emplinfo",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            emplinfoClass ret = serializer.Deserialize<emplinfoClass>(result.Html);
            return ret;
        }
        /// <summary>
        /// 发单后-员工冻结或解冻操作
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string changeOrderBlock(string oid,string sessionId)
        {
            // The order id is a string and is appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/changeOrderBlock",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            // Like addEmployee, this switch returns messages directly and hands back any unlisted
            // code raw.
            switch (ret.result)
            {
                case "err":
                    return "订单不存在";
                case "notme":
                    return "您不能操作他人的订单";
                case "succ":
                    return "成功";
                default:
                    return ret.result;
            }
        }
        /// <summary>
        /// 查询发单参数
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        public pubConfig pubConfig(string sessionId)
        {
            // Returns the publishing configuration as deserialized.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/pubConfig",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            pubConfig ret = serializer.Deserialize<pubConfig>(result.Html);
            return ret;
        }
        /// <summary>
        /// 更新发单参数(客服权限)
        /// </summary>
        /// <param name="config">发单参数</param>
        /// <param name="sessionId">会话编号</param>
        public string updatePubConfig(updatePubConfig config,string sessionId)
        {
            // Fields use the pubConfig. prefix; only pwd goes through UrlEncode, the fee and
            // switch values are concatenated in their string form, and sessionId is appended after
            // the whole list.
            string postdata = "pubConfig.alipay_fee=" + config.alipay_fee + "&pubConfig.jd_alipay=" + config.jd_alipay + "&pubConfig.jd_jingdong=" + config.jd_jingdong + "&pubConfig.jd_qq=" + config.jd_qq + "&pubConfig.jd_taobao=" + config.jd_taobao + "&pubConfig.jd_tmall=" + config.jd_tmall + "&pubConfig.jd_weixin=" + config.jd_weixin + "&pubConfig.jingdong_fee=" + config.jingdong_fee + "&pwd=" + System.Web.HttpUtility.UrlEncode(config.pwd) + "&pubConfig.qq_fee=" + config.qq_fee + "&pubConfig.taobao_fee=" + config.taobao_fee + "&pubConfig.tmall_fee=" + config.tmall_fee + "&pubConfig.weixin_fee=" + config.weixin_fee;
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/updatePubConfig",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = postdata+"&sessionId="+sessionId
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 商城(店铺)列表
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        /// <param name="pageNo">页码</param>
        public shopList shopList(string sessionId,int pageNo=1)
        {
            // pageNo defaults to 1; the reply is read with Newtonsoft and nulls skipped.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/shopList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&pageNo=" + pageNo
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            shopList ret = Newtonsoft.Json.JsonConvert.DeserializeObject<shopList>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 增加商家
        /// </summary>
        /// <param name="type">商家类型1qq2京东</param>
        /// <param name="name">商家名称</param>
        /// <param name="sessionId">会话编号</param>
        public string addShop(int type,string name,string sessionId)
        {
            // type and name are appended as given; the raw result code is returned.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addShop",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&type=" + type + "&name=" + name
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            return ret.result;
        }
        /// <summary>
        /// 代练订单列表(客服)
        /// </summary>
        /// <param name="pageNo">页码</param>
        /// <param name="check">审核状态 -1无</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="takeOrd">订单编号</param>
        /// <param name="status">订单状态</param>
        /// <param name="sessionId">会话编号</param>
        public checkOrderList checkOrderList(int pageNo, int check, DateTime start, DateTime end, string takeOrd, int status, string sessionId)
        {
            // Both dates are cut to yyyy-MM-dd and every filter is always posted, including
            // takeOrd as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/checkOrderList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&pageNo=" + pageNo + "&check=" + check + "&start=" + start.ToString("yyyy-MM-dd") + "&end=" + end.ToString("yyyy-MM-dd") + "&takeOrd=" + takeOrd + "&status=" + status
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            checkOrderList ret = serializer.Deserialize<checkOrderList>(result.Html);
            return ret;
        }
        /// <summary>
        /// 获取订单明细(客服)
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public getOrderTakeMsg getOrderTakeMsg(string oid,string sessionId)
        {
            // The order id is appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getOrderTakeMsg",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            getOrderTakeMsg ret = Newtonsoft.Json.JsonConvert.DeserializeObject<getOrderTakeMsg>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 审核订单(客服)
        /// </summary>
        /// <param name="par">参数</param>
        /// <param name="sessionId">会话编号</param>
        public string checkOrderTakeMsg(checkOrderTakeMsg par,string sessionId)
        {
            HttpHelper http = new HttpHelper();
            // The scalar fields use the orderTakeMsg. prefix. take_price is repeated once per
            // entry and each rprice entry adds an rprice and rremark pair. Example: take_price
            // [10, 20] appends &take_price=10&take_price=20. Both collections must be present to
            // be enumerated.
            string postdata = "sessionId=" + sessionId + "&orderTakeMsg.oid=" + par.oid + "&orderTakeMsg.remark=" + par.remark + "&orderTakeMsg.sid=" + par.sid + "&orderTakeMsg.take_from=" + par.take_from + "&orderTakeMsg.xyk_pay=" + par.xyk_pay + "&takeTime=" + par.takeTime;
            foreach (decimal i in par.take_price)
                postdata = postdata + "&take_price=" + i;
            foreach (checkOrderTakeMsgrprice i in par.rprice)
                postdata = postdata + "&rprice=" + i.rprice + "&rremark=" + i.rremark;
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/checkOrderTakeMsg",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = postdata
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 标记已检查(客服)
        /// </summary>
        /// <param name="check">状态</param>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string updateOrderTakeMsgCheck(int check,int oid,string sessionId)
        {
            // check and oid are ints; the raw result code is returned.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/updateOrderTakeMsgCheck",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&check=" + check + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 撤消订单审核(客服)
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string cancelCheck(string oid,string sessionId)
        {
            // Sends the order id as given; returns the raw result code.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/cancelCheck",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 发单返款项列表(客服权限)
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public List<refundList> refundList(string oid,string sessionId)
        {
            // The reply must be a top-level JSON array, read with nulls skipped.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/refundList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            List<refundList> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<refundList>>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 增加发单返款(客服权限)
        /// </summary>
        /// <param name="price">返款金额</param>
        /// <param name="remark">备注</param>
        /// <param name="rid">返款项目ID</param>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public string addRefund(decimal price,string remark,string rid,string oid,string sessionId)
        {
            // price is formatted by decimal.ToString; remark, rid and oid are appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addRefund",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&price=" + price + "&remark=" + remark + "&rid=" + rid + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 删除提款项目(客服权限)
        /// </summary>
        /// <param name="rid">返款项目ID</param>
        /// <param name="sessionId">会话编号</param>
        public string delRefund(string rid,string sessionId)
        {
            // Sends the refund item id as given and returns the raw result code.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/delRefund",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&rid=" + rid
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 更新订单接单信息(代练专员)
        /// </summary>
        /// <param name="par">入参类</param>
        /// <param name="sessionId">会话编号</param>
        public string updateOrderTakeMsg(updateOrderTakeMsg par,string sessionId)
        {
            // The body fragment starts with & because it is appended after sessionId; all values
            // are concatenated in their plain string form without encoding.
            string postdata = "&orderTakeMsg.take_order_id=" + par.take_order_id + "&orderTakeMsg.oid=" + par.oid + "&orderTakeMsg.take_price=" + par.take_price + "&orderTakeMsg.xyk_pay=" + par.xyk_pay + "&orderTakeMsg.sid=" + par.sid + "&_take_order_id=" + par._take_order_id + "&_msg_id=" + par._msg_id + "&_take_price=" + par._take_price + "&orderTakeMsg.remark=" + par.remark + "&orderTakeMsg.take_from=" + par.take_from;
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/updateOrderTakeMsg",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + postdata
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 删除订单接单信息(代练专员)
        /// </summary>
        /// <param name="ppwd">支付密码</param>
        /// <param name="tid">接单信息编号</param>
        /// <param name="sessionId">会话编号</param>
        public string delOrderTakeMsg(string ppwd,string tid,string sessionId)
        {
            // Only the payment password is URL-encoded; tid is appended as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/delOrderTakeMsg",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&ppwd=" + System.Web.HttpUtility.UrlEncode(ppwd) + "&tid=" + tid
            };
            HttpResult result = http.GetHtml(item);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            baseresult ret = serializer.Deserialize<baseresult>(result.Html);
            return ret.result;
        }
        /// <summary>
        /// 获取订单接单信息列表(代练专员)
        /// </summary>
        /// <param name="oid">订单编号</param>
        /// <param name="sessionId">会话编号</param>
        public orderTakingList orderTakingList(string oid,string sessionId)
        {
            // Returns the list as deserialized with nulls skipped.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/orderTakingList",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&oid=" + oid
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            orderTakingList ret = Newtonsoft.Json.JsonConvert.DeserializeObject<orderTakingList>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 增加订单接单信息(代练专员)
        /// </summary>
        /// <param name="par">入参类</param>
        /// <param name="sessionId">会话编号</param>
        public string addOrderTaking(addOrderTaking par,string sessionId)
        {
            // As in updateOrderTakeMsg, the fragment begins with & so it can follow sessionId
            // directly.
            string postdata = "&orderTakeMsg.take_from=" + par.take_from + "&orderTakeMsg.xyk_pay=" + par.xyk_pay + "&orderTakeMsg.sid=" + par.sid + "&orderTakeMsg.take_order_id=" + par.take_order_id + "&orderTakeMsg.take_price=" + par.take_price + "&orderTakeMsg.remark=" + par.remark + "&orderTakeMsg.oid=" + par.oid + "&type=" + par.type;
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/addOrderTaking",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + postdata
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult ret = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(result.Html, setting);
            return ret.result;
        }
        /// <summary>
        /// 获取单个订单接单信息(代练专员)
        /// </summary>
        /// <param name="tid">接单编号</param>
        /// <param name="sessionId">会话编号</param>
        public orderTakingListList getOrderTaking(string tid,string sessionId)
        {
            // Reads a single record into orderTakingListList.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/getOrderTaking",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId + "&tid=" + tid
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            orderTakingListList ret = Newtonsoft.Json.JsonConvert.DeserializeObject<orderTakingListList>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 查看最近交易(代练专员)
        /// </summary>
        /// <param name="sessionId">会话编号</param>
        public List<recentDeal> recentDeal(string sessionId)
        {
            // The reply must be a top-level JSON array.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = "http://www.alvolix.example/api/recentDeal",
                //URL参数
                Method = "post",
                //URL请求方式
                ContentType = "application/x-www-form-urlencoded",
                KeepAlive = false,
                Postdata = "sessionId=" + sessionId
            };
            HttpResult result = http.GetHtml(item);
            //反序列化
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            List<recentDeal> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<recentDeal>>(result.Html, setting);
            return ret;
        }
        /// <summary>
        /// 创建代练订单
        /// </summary>
        /// <param name="par">创建代练的参数</param>
        /// <param name="sessionId">会话号</param>
        public string addOrderNew(NewaddOrderParameter par, string sessionId)
        {
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            // When there is at least one take entry, the ids and prices are each joined with ###
            // and the trailing ### is cut off. Example: entries (a, 10) and (b, 20) give a###b###,
            // trimmed to a###b, and 10###20. Ids and prices stay aligned by position.
            if(par._take_order_id.Count>0)
            {
                string take_order_id = "";
                string take_price = "";
                foreach(takeorderlist i in par._take_order_id)
                {
                    take_order_id = take_order_id + i.order_id + "###";
                    take_price = take_price + i.order_price + "###";
                }
                take_order_id = take_order_id.Substring(0, take_order_id.Length - 3);
                take_price = take_price.Substring(0, take_price.Length - 3);
                nvc.Add("_take_order_id", take_order_id);
                nvc.Add("_take_price", take_price);
            }
            nvc.Add("sessionId", sessionId);
            // forAuth, istop, game_play_id and id are each sent only when non-zero, so a zero
            // leaves the field out.
            if(par.forAuth!=0)
            {
                nvc.Add("forAuth", par.forAuth.ToString());
            }
            nvc.Add("haozhu", par.haozhu);
            if (par.istop != 0)
            {
                nvc.Add("istop", par.istop.ToString());
            }
            if(par.game_play_id!=0)
            {
                nvc.Add("order.game_play_id", par.game_play_id.ToString());
            }
            nvc.Add("micro", par.micro.ToString());
            nvc.Add("order.account", par.account);
            nvc.Add("order.account_pwd", par.account_pwd);
            nvc.Add("order.bond4eff", par.bond4eff.ToString());
            nvc.Add("order.bond4safe", par.bond4safe.ToString());
            nvc.Add("order.current_info", par.current_info);
            nvc.Add("order.game_area_id", par.game_area_id.ToString());
            nvc.Add("order.game_id", par.game_id.ToString());
            nvc.Add("order.game_server_id", par.game_server_id.ToString());
            // A non-zero id adds order.id, matching the messages below about changing an existing
            // order.
            if(par.id!=0)
            {
                nvc.Add("order.id", par.id.ToString());
            }
            nvc.Add("order.linkman", par.linkman);
            nvc.Add("order.linkphone", par.linkphone);
            nvc.Add("order.linkqq", par.linkqq);
            nvc.Add("order.order_pwd", par.order_pwd);
            nvc.Add("order.price", par.price.ToString());
            nvc.Add("order.remark", par.remark);
            nvc.Add("order.require_info", par.require_info);
            nvc.Add("order.role_name", par.role_name);
            nvc.Add("order.sms_mobphone", par.sms_mobphone);
            nvc.Add("order.sms_notice", par.sms_notice);
            nvc.Add("order.timelimit_days", par.timelimit_days.ToString());
            nvc.Add("order.timelimit_hour", par.timelimit_hour.ToString());
            nvc.Add("order.title", par.title);
            // The single orderTakeMsg.* record is always sent, in addition to the joined
            // _take_order_id and _take_price lists above.
            nvc.Add("orderTakeMsg.remark", par._take_remark);
            nvc.Add("orderTakeMsg.sid", par._take_sid.ToString());
            nvc.Add("orderTakeMsg.take_from", par._take_take_from.ToString());
            nvc.Add("orderTakeMsg.take_order_id", par._take_orderid);
            nvc.Add("orderTakeMsg.take_price", par._take_price.ToString());
            nvc.Add("orderTakeMsg.xyk_pay", par._take_xyk_pay.ToString());
            nvc.Add("orderType", par.orderType.ToString());
            nvc.Add("autoAddPrice", par.autoAddPrice.ToString());
            nvc.Add("orderExtra.add_price", par.add_price.ToString());
            nvc.Add("orderExtra.add_max_price", par.add_max_price.ToString());
            // A null or empty initPic array sends no file parts; otherwise every path is attached.
            List<string> files = new List<string>();
            if(par.initPic!=null&&par.initPic.Length>0)
            {
                foreach(string i in par.initPic)
                {
                    files.Add(i);
                }
            }
            // With addi true the pictures are named initPic1, initPic2 and so on and carry their
            // full paths; the reply is mapped with the same codes as addOrder, and unlisted codes
            // pass through.
            string ret = UploadFilesToRemoteUrl("http://www.alvolix.example/api/addOrderTest", files, "initPic", true, nvc);
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            baseresult rst = Newtonsoft.Json.JsonConvert.DeserializeObject<baseresult>(ret, setting);
            switch (rst.result)
            {
                case "2":
                    rst.result = "发布超时";
                    break;
                case "-1":
                    rst.result = "可用余额不足";
                    break;
                case "1":
                    rst.result = "发布成功";
                    break;
                case "1_0":
                    rst.result = "发布成功但通知短信发送失败";
                    break;
                case "none":
                    rst.result = "修改的订单不存在";
                    break;
                case "err":
                    rst.result = "不能修改他人订单";
                    break;
                case "se":
                    rst.result = "订单状态不正确无法修改";
                    break;
                case "fob":
                    rst.result = "您的账号已被禁止发布订单，详情请联系客服";
                    break;
            }
            return rst.result;
        }
        /// <summary>
        /// 获取游戏玩法
        /// </summary>
        /// <param name="gameid">游戏ID</param>
        public List<getPlaysList> getPlays(int gameid)
        {
            HttpHelper http = new HttpHelper();
            // This request uses a different path from the other calls, sends no session and only
            // the game id.
            HttpItem item2 = new HttpItem()
            {
                URL = "http://www.alvolix.example//manageit/game/getPlays", //URL     必需项
                Method = "post",//URL     可选项 默认为Get 
                ContentType = "application/x-www-form-urlencoded",//返回类型    可选项有默认值
                KeepAlive = false,//是否保持连接
                Postdata = "gid=" + gameid //Post数据 
            };
            HttpResult result2 = http.GetHtml(item2);
            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            // The reply must be a top-level JSON array of play types.
            List<getPlaysList> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<getPlaysList>>(result2.Html, setting);
            return ret;
        }
    }
}
