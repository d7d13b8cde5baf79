using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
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

        // A batch of two that finds no server fails both its requests; the next request, with the
        // server back, hears its own reply.
        [Fact]
        public void AFailedBatchFailsEachOfItsRequestsAndTheNextHearsItsOwnReply()
        {
            using (var client = new ClientSession())
            {
                client.RunUntil(() => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME));
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                App.Http.ServerURL = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/api/";
                probe.Stop();
                var failed = new List<long>();
                HttpSocialSender.SendAddBlackListRequset(301, m => failed.Add(m == null ? 301 : 0));
                HttpSocialSender.SendAddBlackListRequset(302, m => failed.Add(m == null ? 302 : 0));
                client.RunUntil(() => failed.Count == 2);

                App.Http.ServerURL = client.Url;
                PBBaseMessage reply = null;
                HttpSocialSender.SendAddBlackListRequset(303, m => reply = m);
                client.RunUntil(() => reply != null);
                Assert.True(reply.friendAddBlack.commonResponse.success);
                Assert.Equal(new long[] { 301, 302 }, failed);
            }
        }
    }
}
