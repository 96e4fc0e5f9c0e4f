using System.Linq;

namespace test.newLOL
{
    public class CaleClass
    {
        public DataClass setdata { get; set; }

        /// <summary>
        /// 费用计算
        /// </summary>
        public decimal calleje(int qfid,int ksdw,int ksxd,int jsdw,int jsxd,decimal zk)
        {
            // SingleOrDefault throws if two entries share this id, so ids in qfdata must be
            // unique; no match yields null.
            qfclass qfdata = setdata.qfdata.Where(m => m.id == qfid).SingleOrDefault();
            if (qfdata == null)
            {
                return 0;
            }
            // Divisions are taken in list order, from tier ksdw division ksxd up to, but not
            // including, tier jsdw division jsxd; each adds its tier's amount times its count.
            decimal je = 0;
            bool counting = false;
            foreach (dwclass dw in qfdata.dwdata)
            {
                foreach (xdclass xd in dw.xddata)
                {
                    if (dw.id == jsdw && xd.id == jsxd)
                    {
                        return je * zk;
                    }
                    if (dw.id == ksdw && xd.id == ksxd)
                    {
                        counting = true;
                    }
                    if (counting)
                    {
                        je += dw.dwje * xd.nhsl;
                    }
                }
            }
            return je * zk;
        }


    }
   

    public  class dlPriceClass
    {
        public test.wzry.oneCaledata area1 { get; set; }
        public test.wzry.oneCaledata area2 { get; set; }

        public test.wzry.oneCaledata ptarea { get; set; }
    }
}
