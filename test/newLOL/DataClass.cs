/*
 * Nested lists looked up by id: a qfclass holds dwclass tiers, which hold xdclass divisions, and
 * each division's nhsl times its tier's dwje gives one cost term.
 */
using System.Collections.Generic;

namespace test.newLOL
{
    public class DataClass
    {
        public List<qfclass> qfdata { get; set; }
    }

    public class qfclass
    { 
         public int id { get; set; }
        public string qfmc { get; set; }
       
        public List<dwclass> dwdata { get; set; }
      
    }
    public class dwclass
    {
         public int id { get; set; }
        public string mc { get; set; }
       public decimal dwje { get; set; }
      
        /// <summary>
        /// List order, not id order, sets which divisions fall between a start and an end pair.
        /// </summary>
        public List<xdclass> xddata { get; set; }
    }

    public class xdclass
    {
         public int id { get; set; }
        public string mc { get; set; }
        public int nhsl { get; set; }
    }
}
