/*
 * Fetches a game's catalog from remote form-POST endpoints: games, their areas and servers, and
 * first- and second-level classes. It also decrypts Base64 DES text. Each lookup first checks a
 * static list shared by every instance and only downloads on a miss. The downloaded JSON is
 * deserialized and appended to that list, so later calls with the same key are answered from
 * memory. All five lookups run inside one shared lock. DecryptDES stands apart from the caches and
 * hands back its input whenever decryption fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.IO;
using System.Security.Cryptography;

namespace elbenex
{
    /// <summary>
    /// Instances hold no state of their own; every cache is static, so data fetched through one
    /// instance is seen by all others for the life of the process.
    /// </summary>
    public class manageit
    {
        #region 代练
        /// <summary>
        /// 获取游戏列表
        /// </summary>
        /// <returns>游戏列表</returns>
        public static List<getGamesRet> gamelist = new List<getGamesRet>();
        /// <summary>
        /// 缓存列表由各实例共用，查找、下载与加入在此锁内进行
        /// </summary>
        private static readonly object listlock = new object();
        /// <summary>
        /// A cache hit is any non-empty game list, so the request is sent at most once unless no
        /// game with status 0 comes back, in which case every call downloads again.
        /// </summary>
        public getGamesRet[] getGames()
        {
            // The lock stays held during the network call, so a slow download here also blocks
            // getAreas, getServer and both class lookups.
            lock (listlock)
            {
                if (gamelist != null && gamelist.Count>0)
                {
                    // ToArray gives the caller a new array, so adding to or reordering it leaves
                    // the cache untouched.
                    return gamelist.ToArray();
                }
                HttpHelper hh = new HttpHelper();
                HttpItem item = new HttpItem();
                item.URL = "http://www.alvolix.com/manageit/game/getGames";
                item.Method = "post";
                item.ContentType = "application/x-www-form-urlencoded";
                // The server is asked for status 0, and the same status is checked again below
                // before anything is cached.
                item.Postdata = "game_status=0";
                item.KeepAlive = true;
                HttpResult datareturn = hh.GetHtml(item);
                JavaScriptSerializer JSONobj = new JavaScriptSerializer();
                getGamesRet[] gamedata = JSONobj.Deserialize<getGamesRet[]>(datareturn.Html);
                foreach (getGamesRet g in gamedata)
                {
                    // Only status 0 entries are kept; a response with statuses 0, 1, 0 caches and
                    // returns two games.
                    if (g.game_status == 0)
                    {
                        gamelist.Add(g);
                    }
                }
                // Returns the filtered cache rather than gamedata, so a status other than 0 never
                // reaches the caller.
                return gamelist.ToArray();
            }
        }

        /// <summary>
        /// 获取区服列表
        /// </summary>
        /// <param name="gid">编号</param>
        /// <returns></returns>

        public static List<getAreasRet> arealist = new List<getAreasRet>();

        /// <summary>
        /// Cached by game_id. An empty response adds nothing, so a game with no areas is requested
        /// again on every call.
        /// </summary>
        public getAreasRet[] getAreas(int gid)
        {
            lock (listlock)
            {
                // The hit test scans the whole list each time; one stored area with this game_id
                // is enough to skip the request.
                if (arealist != null && arealist.Where(m => m.game_id == gid).Count() > 0)
                {
                    return arealist.Where(m => m.game_id == gid).ToArray();
                }
                HttpHelper hh = new HttpHelper();
                HttpItem item = new HttpItem();
                item.URL = "http://www.alvolix.com/manageit/game/getAreas";
                item.Method = "post";
                item.ContentType = "application/x-www-form-urlencoded";
                item.KeepAlive = true;
                item.Postdata = "gid=" + gid;
                HttpResult datareturn = hh.GetHtml(item);
                JavaScriptSerializer JSONobj = new JavaScriptSerializer();
                getAreasRet[] gamedata = JSONobj.Deserialize<getAreasRet[]>(datareturn.Html);
                foreach (getAreasRet g in gamedata)
                {
                    arealist.Add(g);
                }
                // On a miss the freshly parsed array is returned as-is, while a hit returns only
                // the cached entries whose game_id equals gid.
                return gamedata;
            }
        }

        /// <summary>
        /// 获取服务器
        /// </summary>
        /// <param name="aid">编号</param>
        /// <returns></returns>
        public static List<getServerRet> serverlist = new List<getServerRet>();

        /// <summary>
        /// Same pattern as getAreas, keyed by area_id; a miss returns the parsed array unfiltered.
        /// </summary>
        public getServerRet[] getServer(int aid)
        {
            lock (listlock)
            {
                if (serverlist != null && serverlist.Where(m => m.area_id == aid).Count() > 0)
                {
                    return serverlist.Where(m => m.area_id == aid).ToArray();
                }

                HttpHelper hh = new HttpHelper();
                HttpItem item = new HttpItem();
                item.URL = "http://www.alvolix.com/manageit/game/getServer";
                item.Method = "post";
                item.ContentType = "application/x-www-form-urlencoded";
                item.KeepAlive = true;
                item.Postdata = "aid=" + aid;
                HttpResult datareturn = hh.GetHtml(item);
                JavaScriptSerializer JSONobj = new JavaScriptSerializer();
                getServerRet[] gamedata = JSONobj.Deserialize<getServerRet[]>(datareturn.Html);
                foreach (getServerRet g in gamedata)
                {
                    serverlist.Add(g);
                }
                return gamedata;
            }
        }

        /// <summary>
        /// 获取一级分类
        /// </summary>
        /// <param name="gid">编号</param>
        /// <returns></returns>
        public static List<getClass1Ret> getClass1 = new List<getClass1Ret>();

        /// <summary>
        /// A game with no first-level classes is remembered through a placeholder entry with id 0.
        /// For gid 7 and an empty reply, {id 0, game_id 7} is added. The next call then finds a
        /// cached match, filters it out by id, returns an empty array and sends no request.
        /// </summary>
        public getClass1Ret[] getgetClass1(int gid)
        {
            lock (listlock)
            {
                if (getClass1 != null && getClass1.Where(m => m.game_id == gid).Count() > 0)
                {
                    // The id > 0 test keeps the placeholder added at 491 from ever reaching
                    // callers.
                    return getClass1.Where(m => m.game_id == gid && m.id > 0).ToArray();
                }

                HttpHelper hh = new HttpHelper();
                HttpItem item = new HttpItem();
                item.URL = "http://www.alvolix.com/manageit/game/getClass1";
                item.Method = "post";
                item.ContentType = "application/x-www-form-urlencoded";
                item.KeepAlive = true;
                item.Postdata = "gid=" + gid;
                HttpResult datareturn = hh.GetHtml(item);
                JavaScriptSerializer JSONobj = new JavaScriptSerializer();
                getClass1Ret[] gamedata = JSONobj.Deserialize<getClass1Ret[]>(datareturn.Html);
                if (gamedata.Count() == 0)
                {
                    getClass1Ret getretc1 = new getClass1Ret();
                    getretc1.id = 0;
                    getretc1.game_id = gid;
                    getClass1.Add(getretc1);
                }
                foreach (getClass1Ret g in gamedata)
                {
                    getClass1.Add(g);
                }
                return gamedata;
            }
        }

        /// <summary>
        /// 获取二级分类
        /// </summary>
        /// <param name="c1id">编号</param>
        /// <returns></returns>
        public static List<getClass2Ret> getClass2 = new List<getClass2Ret>();
        /// <summary>
        /// Mirrors getgetClass1 keyed by pre_class_id, including the id 0 placeholder for a
        /// first-level class that has no children.
        /// </summary>
        public getClass2Ret[] getgetClass2(int c1id)
        {
            lock (listlock)
            {
                if (getClass2 != null && getClass2.Where(m => m.pre_class_id == c1id).Count() > 0)
                {
                    return getClass2.Where(m => m.pre_class_id == c1id & m.id > 0).ToArray();
                }

                HttpHelper hh = new HttpHelper();
                HttpItem item = new HttpItem();
                item.URL = "http://www.alvolix.com/manageit/game/getClass2";
                item.Method = "post";
                item.ContentType = "application/x-www-form-urlencoded";
                item.KeepAlive = true;
                item.Postdata = "c1id=" + c1id;
                HttpResult datareturn = hh.GetHtml(item);
                JavaScriptSerializer JSONobj = new JavaScriptSerializer();
                getClass2Ret[] gamedata = JSONobj.Deserialize<getClass2Ret[]>(datareturn.Html);
                if (gamedata.Count() == 0)
                {
                    getClass2Ret getretc2 = new getClass2Ret();
                    getretc2.id = 0;
                    getretc2.pre_class_id = c1id;
                    getClass2.Add(getretc2);
                }
                foreach (getClass2Ret g in gamedata)
                {
                    getClass2.Add(g);
                }
                return gamedata;
            }
        }

        //解码
        private static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Decrypts Base64 DES ciphertext to UTF-8 text. Any failure returns the input unchanged,
        /// so callers cannot tell a failed decryption from text that was never encrypted.
        /// </summary>
        public static string DecryptDES(string decryptString)
        {
            string appid = "PLA";
            appid += "CE";
            appid += "HDR";

            try
            {

                // The three fragments joined give 8 ASCII characters, the 8-byte key length DES
                // requires; the encrypting side must use the same key and IV.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(appid);
                byte[] rgbIV = Keys;
                // Invalid Base64 throws FormatException here, which the catch turns into returning
                // the input.
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();  
                MemoryStream mStream = new MemoryStream();
                // In Write mode the ciphertext is pushed in and plaintext collects in mStream.
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // Decrypts the last block and strips its padding; wrong key or corrupt data
                // usually throws CryptographicException here.
                cStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        #endregion

    }
}
