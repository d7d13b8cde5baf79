/*
 * Static Build entry point that takes the network message manager; its body is empty.
 */
using LittleEmpire2.Base.NetWork;

namespace LittleEmpire2.GameLogic.NetWork
{
    class NetMsgHandlerFact
    {
        static public void Build(NetMsgMgr mgr)
        {
        }
    }
}
