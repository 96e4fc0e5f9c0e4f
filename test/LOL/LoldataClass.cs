/*
 * Plain data holders with no behaviour: LoldataClass nests lists of qfmcClass, zkmckl and
 * questandlist, and dwmcje items sit under both qfmcClass and BaseSetClass.
 */
using System.Collections.Generic;

namespace test.LOL
{
    public class dwmcje
    {
        public int dwxh { get; set; }
        public string dwmc { get; set; }
        /// <summary>
        /// Decimal keeps base-ten values exact, unlike double.
        /// </summary>
        public decimal dwje { get; set; }
        public int dwdlsj { get; set; }
    }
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
    public class zkmckl
    {
        public string zkmc { get; set; }
        public int zl { get; set; }
    }
    public class LoldataClass
    {
        /// <summary>
        /// No list property here or elsewhere is initialised, so each stays null until assigned.
        /// </summary>
        public List<qfmcClass> qf { get; set; }
        public List<zkmckl> zk { get; set; }
        public List<questandlist> questanswer { get; set; }
    }
    public class BaseSetClass
    {
        public List<string> qf { get; set; }
        public List<dwmcje> dwmx { get; set; }
    }
}
