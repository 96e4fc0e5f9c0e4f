/*
 * Plain data holders with no logic: SetdataClass bundles qfmcClass entries, each pairing a qfmc
 * string with dwmcje items, plus a decimal list and question–answer pairs.
 */
using System.Collections.Generic;
using test.LOL;

namespace test.PublicClac
{
    public class qfmcClass 
    {
        public string qfmc { get; set; }
        public List<dwmcje> dwmclist { get; set; }
    }
    public class questandlist
    {
        public string question { get; set; }
        public string answer { get; set; }

    }
    public class SetdataClass
    {
        public List<qfmcClass> qf {get;set;}
        public List<decimal> zk {get;set; }
        public List<questandlist> questanswer { get; set; }

    }
}
