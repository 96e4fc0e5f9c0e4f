namespace test.wzry
{
    /// <summary>
    /// 一个区的价格数据(价格组、折扣与问答)
    /// </summary>
    public class oneCaledata : test.PublicClac.SetdataClass
    {
    }
}
