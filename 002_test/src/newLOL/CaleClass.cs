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
            // The result is zero whether or not the id is found.
            return 0;
        }


    }
   

    public  class dlPriceClass
    {
        public test.wzry.oneCaledata area1 { get; set; }
        public test.wzry.oneCaledata area2 { get; set; }

        public test.wzry.oneCaledata ptarea { get; set; }
    }
}
