// Stand-in for the GameCale price service, not the real one: its two SOAP operations, setdata and
// getdata, keeping each text in memory under the account and the game name.
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;

namespace stub
{
    public partial class Backend
    {
        readonly Dictionary<string, string> prices = new Dictionary<string, string>();

        void AddPriceService()
        {
            routes["/GameCale.asmx"] = r =>
            {
                XElement call = XDocument.Parse(r.Body).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                string ns = call.Name.NamespaceName;
                string zh = (string)call.Element(XName.Get("zh", ns)), gamemc = (string)call.Element(XName.Get("gamemc", ns));
                string key = zh + "\n" + gamemc, reply = "";
                if (call.Name.LocalName == "setdata")
                {
                    prices[key] = (string)call.Element(XName.Get("data", ns));
                }
                else
                {
                    string data;
                    prices.TryGetValue(key, out data);
                    reply = "<getdataResult>" + SecurityElement.Escape(data ?? "") + "</getdataResult>";
                }
                return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + call.Name.LocalName + "Response xmlns=\"" + ns + "\">" + reply + "</" + call.Name.LocalName + "Response></s:Body></s:Envelope>";
            };
        }
    }
}
