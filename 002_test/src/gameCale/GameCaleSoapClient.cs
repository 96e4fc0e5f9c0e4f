using System.ServiceModel;

namespace test.gameCale
{
    /// <summary>
    /// 远程价格服务GameCale的契约
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "gameCale.GameCaleSoap")]
    public interface GameCaleSoap
    {
        [OperationContract(Action = "http://tempuri.org/setdata", ReplyAction = "*")]
        void setdata(string zh, string gamemc, string data);

        [OperationContract(Action = "http://tempuri.org/getdata", ReplyAction = "*")]
        string getdata(string zh, string gamemc);
    }

    /// <summary>
    /// 远程价格服务的客户端，终结点取自配置文件
    /// </summary>
    public class GameCaleSoapClient : ClientBase<GameCaleSoap>, GameCaleSoap
    {
        public GameCaleSoapClient()
        {
        }

        public void setdata(string zh, string gamemc, string data)
        {
            Channel.setdata(zh, gamemc, data);
        }

        public string getdata(string zh, string gamemc)
        {
            return Channel.getdata(zh, gamemc);
        }
    }
}
