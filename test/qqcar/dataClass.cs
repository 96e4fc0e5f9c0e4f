/*
 * Saves and loads a dlPriceClass through the GameCale SOAP service, keyed by zh and gamemc.
 * netsave serializes the object to JSON with JavaScriptSerializer and sends it; netread fetches
 * the stored string and rebuilds the object with Newtonsoft.Json. Each call uses its own client,
 * closed on success and aborted on failure.
 */
using System.Web;
using System.Windows.Forms;
using test.gameCale;
using System.Web.Script.Serialization;
using test.wzry;

namespace test.qqcar

{
    public class dlPriceClass
    {
        public oneCaledata area1 {get;set;}
    }
    

    public class dataClass
    {

      /// <summary>
      /// 将对象序列化为JSON格式
      /// </summary>
      /// <param name="obj">对象</param>
      /// <returns>json字符串</returns>
        public string ToJSON(object obj)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(obj);
        }

        /// <summary>
        /// Returns true only after the service call succeeds; any error is rethrown, so false is
        /// never returned.
        /// </summary>
        public bool netsave(string zh, string gamemc, dlPriceClass data)
        {

            string zjson = ToJSON(data);

            test.gameCale.GameCaleSoapClient webs = new GameCaleSoapClient();
            try
            {
                webs.setdata(zh, gamemc, zjson);
                webs.Close();
            }
            catch
            {
                // A failed call can leave the channel faulted: it is aborted, not left open.
                webs.Abort();
                throw;
            }
            // Shown only after a successful save, and it blocks the caller until the user closes
            // it.
            MessageBox.Show("保存后请重启软件");
            return true;


        }

        public dlPriceClass netread(string zh, string gamemc)
        {

            test.gameCale.GameCaleSoapClient websr = new GameCaleSoapClient();
            string ab;
            try
            {
                ab = websr.getdata(zh, gamemc);
                websr.Close();
            }
            catch
            {
                websr.Abort();
                throw;
            }

            Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
            // Null values in the JSON are skipped rather than assigned to properties.
            setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            dlPriceClass sd = Newtonsoft.Json.JsonConvert.DeserializeObject<dlPriceClass>(ab, setting);
            return sd;


        }
    }
}
