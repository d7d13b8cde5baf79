using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.HttpMsgSender;
using Tests.Support;
using Xunit;

namespace Tests.Network
{
    // The client as GameApp starts it, with both server settings pointed at the stand-in server on
    // a free port of 127.0.0.1; the engine's frames carry the requests and replies. The login
    // itself is the end-to-end test's.
    [Collection("Engine")]
    public class NetworkTests
    {
        [Fact]
        public void AReplyReachesTheHandlerItsActionRegisters()
        {
            using (var client = new ClientSession())
            {
                PBBaseMessage reply = null;
                HttpMailSender.SendMailDeleteRequest(new List<long> { 7 }, m => reply = m);
                client.RunUntil(() => reply != null);
                Assert.Equal(PBBaseMessage.Action.MailOperation, reply.action);
                Assert.True(reply.mailOperation.commonResponse.success);
            }
        }
    }
}
