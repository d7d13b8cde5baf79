/*
 * Sends shop, payment, activity and reward requests. Each sender builds a typed message through
 * HttpMessageBuilder, so the session header is attached. It then copies its arguments into the
 * request body, wraps the message in a PBBaseMessage whose action and payload field match, queues
 * it with HttpMgr and logs a tag. Buying a diamond item takes two steps: the price config is
 * stored on the channel purchase manager, then an order-creation request follows with the item id
 * and the current channel. No sender here takes a callback.
 */
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.userconfigs;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public class HttpShopSender
    {
        /// <summary>
        /// The constructor does nothing because every sender is static.
        /// </summary>
        public HttpShopSender()
        {
        }

        public static void MysteryShopExchangeRequest(int id)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMysteryExchangeMessage>();
            // id is sent as gid. The mystery, gem and battle shop exchanges differ only in message
            // type and action.
            msg.request.gid = id;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.MysteryExchange,
                mysteryExchange = msg,
            };

            // Logging follows the Request call here, unlike the mail and PvP senders, which log
            // first.
            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("SendMysteryShopExchangeRequest");
        }

        public static void GemShopExchangeRequest(int id)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemShopExchangeMessage>();
            msg.request.gid = id;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.GemShopExchange,
                gemShopExchange = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("GemShopExchangeRequest");
        }

        public static void MysterShopAutoRefreshRequest()
        {
            // The user id comes from the User data system. If that entry is not a DataSysUser, the
            // as cast gives null and the next line throws NullReferenceException.
            var account = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMysteryAutoRefreshMessage>();
            msg.request.uid = account.MainUser.userInfo.id;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.MysteryAutoRefresh,
                mysteryAutoRefresh = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("SendMysteryShopAutoRefreshRequest: \t\t" + "uid: " + msg.request.uid);
        }

        public static void MysteryShopRefreshRequest()
        {
            // Unlike auto refresh, no uid is put in the body, and only the common header goes out.
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMysteryRefreshMessage>();
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.MysteryRefresh,
                mysteryRefresh = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("SendMysteryShopRefreshRequest");
        }

        public static void GemShopRefreshRequest()
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemShopRefreshMessage>();
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.GemShopRefresh,
                gemShopRefresh = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("GemShopRefreshRequest");
        }

        public static void BuyDiamondItem(PBMojoPriceConf conf)
        {
            // MojoInfo is set first, so the purchase manager holds this price config by the time
            // the order request is queued.
            ChannelDockingManager.Instance.GetPurchaseManager().MojoInfo = conf;
            // The config's gid is the item id sent for the order, paired with the name of the
            // current channel.
            MysteryShopGetOrderId(conf.gid, ChannelDockingManager.Instance.GetCurrentChannel());
        }

        //发送Http订单信息到服务器得到订单ID
        private static void MysteryShopGetOrderId(int itemId, string channel)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBCreatePaymentOrderMessage>();
            // The method returns nothing, so the order id has to be taken from the server's reply
            // elsewhere.
            msg.request.gid = itemId;
            msg.request.channel = channel;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.CreatePaymentOrder,
                createPaymentOrder = msg,
            };
            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("MysteryShopGetOrderId");
        }

        public static void VerifyAppStoreReceipt(string receiptStr)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBPay3PartyReceiptMessage>();
            // source is fixed to "appstore", so this sender serves only App Store receipts. The
            // whole receipt string is also written to the log.
            msg.request.source = "appstore";
            msg.request.receipt = receiptStr;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.Pay3PartyReceipt,
                pay3PartyReceipt = msg,
            };
            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("VerifyPurchaseReceipt: " + receiptStr);
        }

        public static void BattleShopExchangeRequest(int id)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaShopExchangeMessage>();
            msg.request.gid = id;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.ArenaShopExchange,
                arenaShopExchange = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("SendBattleShopExchangeRequest");
        }

        public static void GetActivityRewardRequest(int id, int value)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetActivityRewardMessage>();
            // id becomes activityId and value becomes valueInt, and no other body field is set.
            msg.request.activityId = id;
            msg.request.valueInt = value;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.GetActivityReward,
                getActivityReward = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("GetActivityRewardRequest");
        }

        public static void BuyVipRequest(int chargeNumber)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBBuyVipRewardMessage>();
            // chargeNumber is sent as vipLevel without any change.
            msg.request.vipLevel = chargeNumber;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.BuyVipReward,
                buyVipReward = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("BuyVipRequest");
        }

        public static void ChargeRewardRequest(string actCode)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetActivationCodeRewardMessage>();
            // actCode is sent unchanged under the GetActivationCodeReward action.
            msg.request.actCode = actCode;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.GetActivationCodeReward,
                getActivationCodeReward = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
            Logger.Log("ChargeRewardRequest");
        }
    }
}
