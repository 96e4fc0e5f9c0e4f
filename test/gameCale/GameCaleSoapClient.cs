using System;
using System.ServiceModel;
using System.Threading;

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
            Call(() => { Channel.setdata(zh, gamemc, data); return true; });
        }

        public string getdata(string zh, string gamemc)
        {
            return Call(() => Channel.getdata(zh, gamemc));
        }

        // Under Mono the reply of a call made on a thread that has a message box's (or a form's)
        // synchronization context is posted to that context, which the waiting thread never pumps:
        // the call is made without it.
        private static T Call<T>(Func<T> call)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
