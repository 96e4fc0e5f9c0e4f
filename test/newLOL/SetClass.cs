/*
 * Builds game settings and moves them to and from a remote service. One path turns a dlPriceClass
 * into a JSON string and sends it to a SOAP service. A second path fetches a string from that
 * service and parses it back into a dlPriceClass. A third builds a fixed default DataClass in
 * memory without touching the service. The save path writes JSON with JavaScriptSerializer
 * (through ToJSON) while the read path parses with Newtonsoft.Json, so a change to dlPriceClass
 * has to keep the text written by one library readable by the other. The class holds no fields, so
 * its methods share no state and can be called in any order.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace test.newLOL
{
    /// <summary>
    /// 游戏基础配置类
    /// </summary>
    public class SetClass
    {
        //对象序列化为JSON
        public string ToJSON(object obj)
        {
            // A new serializer is created on every call and nothing is cached between calls.
            // JavaScriptSerializer is a different library from the Newtonsoft.Json used in
            // netread, and it has its own rules for which public members it writes and how.
            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The returned string goes unchanged into the third argument of setdata in netsave.
            // Whatever format this serializer produces is what reaches the remote service.
            return jss.Serialize(obj);
        }
        //保存排位价格
        public bool netsave(string zh, string gamemc, test.newLOL.dlPriceClass data)
        {
            // The object is serialized before any client exists. If serialization throws, the
            // exception leaves the method with no connection open and nothing to close or abort.
            string data1 = ToJSON(data);
            //上传远程数据服务器
            test.gameCale.GameCaleSoapClient webs = new test.gameCale.GameCaleSoapClient();
            // The try covers both the remote call and Close. An exception from either one lands in
            // the catch, which aborts the client instead of leaving it half-closed.
            try
            {
                // zh and gamemc are passed through as the first two arguments exactly as received.
                // This method does not check them, or data, for null or empty values before
                // sending.
                webs.setdata(zh, gamemc, data1);
                // Close is reached only after setdata has returned without an exception. The
                // client is therefore closed normally on success and aborted in the catch on
                // failure, never both.
                webs.Close();
            }
            catch
            {
                // A failed call can leave the channel faulted: it is aborted, not left open.
                webs.Abort();
                // A bare throw rethrows the same exception with its stack trace kept. The caller
                // sees the service or channel failure, and neither the message box below nor the
                // return of true is reached.
                throw;
            }
            // The dialog appears only after a save has gone through. It is modal, so the method
            // does not return until the user dismisses it, and the calling thread stays blocked
            // meanwhile. Its text asks the user to restart the software after saving.
            System.Windows.Forms.MessageBox.Show("保存后请重启软件");
            // true is the only value this method can return. A failed save surfaces as an
            // exception from ToJSON, setdata or Close, never as false, so a caller testing the
            // result for false will never take that branch.
            return true;
        }
        //读取排位价格
        public dlPriceClass netread(string zh, string gamemc)
        {
            //读远程
            test.gameCale.GameCaleSoapClient websr = new test.gameCale.GameCaleSoapClient();
            // Declared outside the try so the text read inside is still in scope after the client
            // has been closed and the try block has ended.
            string data;
            // Uses the same close-on-success and abort-on-failure pattern as netsave. As a result
            // the client is already released before parsing starts, and a later parse error cannot
            // leave it open.
            try
            {
                // getdata receives zh and gamemc unchanged and unchecked. Its string result is
                // treated below as the JSON form of a dlPriceClass.
                data = websr.getdata(zh, gamemc);
                // Closing here, before deserialization, means the channel is finished with even
                // when the returned text turns out not to parse.
                websr.Close();
            }
            catch
            {
                // Abort ends the client without the closing exchange that Close performs. That
                // makes it usable on a channel already left faulted by the failed getdata or
                // Close.
                websr.Abort();
                // Rethrowing hands the caller the original exception. No dlPriceClass is produced
                // and the deserialization steps below are skipped.
                throw;
            }
            //反系列化
            JsonSerializerSettings jsetting = new JsonSerializerSettings();
            // With NullValueHandling.Ignore, a member given as null in the JSON is not assigned.
            // It keeps whatever value dlPriceClass gives it when constructed instead of being
            // overwritten with null. For example, a text of {"a":null} leaves a member a at its
            // initial value.
            jsetting.NullValueHandling = NullValueHandling.Ignore;
            // Newtonsoft.Json parses text that netsave wrote with JavaScriptSerializer. Text that
            // cannot be read as a dlPriceClass throws a JsonException here, after the client is
            // already closed. JSON properties with no matching member are skipped under
            // Newtonsoft's default settings.
            dlPriceClass configdata = JsonConvert.DeserializeObject<dlPriceClass>(data, jsetting);
            // A new object is built from the remote text on each call, and nothing is cached, so
            // every read goes back to the service. If the service returns the JSON literal null,
            // this method returns null, so callers may receive null without any exception.
            return configdata;
        }
        //获取游戏基础的设置类
        public DataClass getbasedata()
        {
            // The whole object graph is built in one initializer on every call, so each caller
            // gets its own lists and can change them without affecting later calls. The graph
            // holds three qfclass entries, each with seven dwclass entries, each with five xdclass
            // entries: 3 × 7 × 5 = 105 xdclass objects. Every dwje is 0M. nhsl is 1 for tier ids 1
            // to 5 and 100 for tier ids 6 and 7 in every region.
            DataClass datajson = new DataClass()
            {
                #region 区服数据
                qfdata = new List<qfclass>(){
                    new qfclass(){
                        // Region ids run 1, 2, 3 in list order, so a region's index in qfdata is
                        // its id minus one; for example, id 3 sits at index 2. Each id appears
                        // once, so a lookup by region id finds exactly one entry.
                        id=1,
                        qfmc="1区",
                        #region 英雄联盟的段位数据
                        dwdata=new List<dwclass>(){
                            #region 段位1
                            new dwclass(){
                                // Tier ids restart at 1 inside each region, so tier id 1 appears
                                // three times, once per region. A tier is only identified by
                                // region id and tier id together. Within a region the seven tiers
                                // are in id order, so a tier's index in dwdata is its id minus
                                // one.
                                id=1,
                                dwje=0M,
                                mc="英勇黄铜",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // In every tier, division ids run 1 to 5 while mc runs
                                        // from Ⅴ down to Ⅰ, so id and numeral go in opposite
                                        // directions. Id 1 is Ⅴ, id 3 is Ⅲ, and id 5 is Ⅰ; the
                                        // numeral's value is always 6 minus the id. A lookup by
                                        // numeral and a lookup by id reach the same entry only
                                        // through this pairing.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位2
                            new dwclass(){
                                id=2,
                                dwje=0M,
                                mc="不屈白银",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 2 of region 1 repeats tier 1's division ids,
                                        // numerals and nhsl of 1. Summing nhsl over this tier
                                        // gives 5 × 1 = 5.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位3
                            new dwclass(){
                                id=3,
                                dwje=0M,
                                mc="荣耀黄金",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 3 of region 1 carries the same five divisions and
                                        // values as tiers 1 and 2; only its tier id and mc differ.
                                        // In qfdata[0].dwdata[2].xddata[2], the entry is id 3, mc
                                        // Ⅲ, nhsl 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位4
                            new dwclass(){
                                id=4,
                                dwje=0M,
                                mc="华贵铂金",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 4 follows the same pattern: ids 1 to 5, numerals Ⅴ
                                        // to Ⅰ, and nhsl 1 each. Tiers 1 through 4 of one region
                                        // together hold 20 divisions with nhsl 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位5
                            new dwclass(){
                                id=5,
                                dwje=0M,
                                mc="璀璨钻石",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 5 is the last tier whose divisions have nhsl 1.
                                        // Summed over tiers 1 to 5 of a region, nhsl gives 25 × 1
                                        // = 25.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位6
                            new dwclass(){
                                id=6,
                                dwje=0M,
                                mc="超凡大师",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // From tier id 6 on, each division has nhsl 100 instead of
                                        // 1, while ids and numerals keep the same pairing. For
                                        // example, region 1, tier 6, division id 2 has mc Ⅳ and
                                        // nhsl 100. This tier alone sums to 5 × 100 = 500.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=100
                                    }
                                }
                            },
                            #endregion
                            #region 段位7
                            new dwclass(){
                                id=7,
                                dwje=0M,
                                mc="最强王者",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 7 repeats tier 6's values, with nhsl 100 in all
                                        // five divisions. Per region the nhsl total is 25 + 500 +
                                        // 500 = 1025, and over the three regions it is 3 × 1025 =
                                        // 3075.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=100
                                    }
                                }
                            },
                            #endregion
                        }
                    #endregion
                    },
                    new qfclass(){
                        id=2,
                        qfmc="2区",
                        #region 英雄联盟的段位数据
                        dwdata=new List<dwclass>(){
                            #region 段位1
                            new dwclass(){
                                // This second region entry has its own id, 2, its own qfmc, 2区, and
                                // the same tier data as the first. Any later change to the defaults
                                // has to be made in all three entries to keep them equal.
                                id=1,
                                dwje=0M,
                                mc="英勇黄铜",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // A lookup of region 2, tier 1, division id 1 yields mc Ⅴ
                                        // with nhsl 1, equal to the matching entry under region 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位2
                            new dwclass(){
                                id=2,
                                dwje=0M,
                                mc="不屈白银",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // The index path qfdata[1].dwdata[1].xddata[4] reaches
                                        // region 2, tier 2, division id 5, which has mc Ⅰ and nhsl
                                        // 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位3
                            new dwclass(){
                                id=3,
                                dwje=0M,
                                mc="荣耀黄金",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // In region 2, tier 3 keeps nhsl 1 throughout.
                                        // qfdata[1].dwdata[2].xddata[0] gives id 1, mc Ⅴ, nhsl 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位4
                            new dwclass(){
                                id=4,
                                dwje=0M,
                                mc="华贵铂金",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Region 2's tier 4 has the same five divisions as tier 4
                                        // in region 1, so code comparing the two regions by value
                                        // finds no difference at this tier.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位5
                            new dwclass(){
                                id=5,
                                dwje=0M,
                                mc="璀璨钻石",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 5 is again the last with nhsl 1 in this region, so
                                        // the boundary between 1 and 100 falls between tier ids 5
                                        // and 6 here as in region 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位6
                            new dwclass(){
                                id=6,
                                dwje=0M,
                                mc="超凡大师",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Region 2 switches to nhsl 100 at tier id 6, like region
                                        // 1. qfdata[1].dwdata[5].xddata[3] is id 4, mc Ⅱ, nhsl
                                        // 100.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=100
                                    }
                                }
                            },
                            #endregion
                            #region 段位7
                            new dwclass(){
                                id=7,
                                dwje=0M,
                                mc="最强王者",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Region 2's tier 7 ends the same as region 1's, with nhsl
                                        // 100 in all five divisions, bringing this region's nhsl
                                        // total to 1025.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=100
                                    }
                                }
                            },
                            #endregion
                        }
                    #endregion
                    },
                    new qfclass(){
                        id=3,
                        qfmc="3区",
                        #region 英雄联盟的段位数据
                        dwdata=new List<dwclass>(){
                            #region 段位1
                            new dwclass(){
                                // This third region entry has id 3, qfmc 3区, and the same tier data
                                // as the other two.
                                id=1,
                                dwje=0M,
                                mc="英勇黄铜",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Region 3 opens with tier id 1 again. The pair of region
                                        // id 3 and tier id 1 is what tells this entry apart from
                                        // the two earlier tier-1 entries.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位2
                            new dwclass(){
                                id=2,
                                dwje=0M,
                                mc="不屈白银",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // qfdata[2].dwdata[1].xddata[2] lands on region 3, tier 2,
                                        // division id 3, which has mc Ⅲ and nhsl 1.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位3
                            new dwclass(){
                                id=3,
                                dwje=0M,
                                mc="荣耀黄金",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 3 of region 3 holds the same values as tier 3 in
                                        // the other regions: five divisions, nhsl 1 each, dwje 0M
                                        // on the tier.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位4
                            new dwclass(){
                                id=4,
                                dwje=0M,
                                mc="华贵铂金",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Region 3's tier 4 keeps the id-to-numeral pairing: id 2
                                        // is Ⅳ and id 4 is Ⅱ.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位5
                            new dwclass(){
                                id=5,
                                dwje=0M,
                                mc="璀璨钻石",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Tier 5 in region 3 completes the 25 divisions with nhsl
                                        // 1 in this region, matching regions 1 and 2.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=1
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=1
                                    }
                                }
                            },
                            #endregion
                            #region 段位6
                            new dwclass(){
                                id=6,
                                dwje=0M,
                                mc="超凡大师",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // As in the other regions, nhsl rises to 100 from tier id
                                        // 6. qfdata[2].dwdata[5].xddata[4] is id 5, mc Ⅰ, nhsl
                                        // 100.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=100
                                    }
                                }
                            },
                            #endregion
                            #region 段位7
                            new dwclass(){
                                id=7,
                                dwje=0M,
                                mc="最强王者",
                                xddata=new List<xdclass>(){
                                    new xdclass(){
                                        // Region 3's tier 7 is the final tier of the final region.
                                        // Its five divisions at nhsl 100 bring the whole graph to
                                        // the 105 divisions and the 3075 nhsl total counted above.
                                        id=1,
                                        mc="Ⅴ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=2,
                                        mc="Ⅳ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=3,
                                        mc="Ⅲ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=4,
                                        mc="Ⅱ",
                                        nhsl=100
                                    },
                                    new xdclass(){
                                        id=5,
                                        mc="Ⅰ",
                                        nhsl=100
                                    }
                                }
                            },
                            #endregion
                        }
                    #endregion
                    }
                }
            #endregion
            };
            // The graph is returned exactly as built. This method never calls the remote service,
            // so the defaults it returns never reflect values saved through netsave.
            return datajson;
        }
    }
}
