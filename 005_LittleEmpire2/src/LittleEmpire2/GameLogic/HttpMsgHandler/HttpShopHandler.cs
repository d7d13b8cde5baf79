/*
 * Handles server responses for the mystery, gem and arena shops, in-app payment, and reward
 * claims. Each handler reads its own sub-message from the PBBaseMessage wrapper and, on success,
 * first runs HttpMsgHandle.CommonResponseHandle.Handle. It then refreshes a shop frame, starts a
 * purchase or shows rewards. Failures are always logged, but only the gem shop refresh, VIP gift
 * and charge reward handlers also call UICommon.ShowNetErrorCode. The reward-granting handlers
 * share one pattern: put response.reward on the ReceiveRewardFrame obtained through GetFrame, then
 * activate that frame.
 */
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.Base.NetWork;
using UnityEngine;

namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
    /// <summary>
    /// Holds static handlers only and keeps no fields, so handlers can be called in any order.
    /// </summary>
    public class HttpShopHandler
    {
        public static void HandleMysteryShopExchangeResponse(PBBaseMessage message)
        {
            PBMysteryExchangeMessage tempMsg = message.mysteryExchange;

            if (tempMsg.commonResponse.success)
            {
                // The localized confirmation box is raised before the common response is handled
                // and before the single item's status is refreshed in the shop frame.
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_669"));

                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);

                MysteryShopFrame.Instance.RefreshSingleItemStatus();
            }
            else
            {
                Logger.Log("PBMysteryExchangeMessage Error");
            }
        }

        /// <summary>
        /// Gem shop exchanges reuse MysteryShopFrame for the item refresh, the same frame the
        /// mystery shop exchange refreshes.
        /// </summary>
        public static void HandleGemShopExchangeResponse(PBBaseMessage message)
        {
            PBGemShopExchangeMessage tempMsg = message.gemShopExchange;

            if (tempMsg.commonResponse.success)
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_669"));
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
                MysteryShopFrame.Instance.RefreshSingleItemStatus();
            }
            else
            {
                Logger.Log("HandleGemShopExchangeResponse Error");
            }
        }

        /// <summary>
        /// Auto-refresh and manual refresh differ only in the frame call on success:
        /// AutoRefreshMysteryShopFrame here, ShowMysteryShopFrame in the two refresh handlers
        /// below.
        /// </summary>
        public static void HandleMysteryShopAutoRefereshResponse(PBBaseMessage message)
        {
            PBMysteryAutoRefreshMessage tempMsg = message.mysteryAutoRefresh;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);

                MysteryShopFrame.Instance.AutoRefreshMysteryShopFrame();
            }
            else
            {
                Logger.Log("PBMysteryAutoRefreshMessage Error: " + tempMsg.commonResponse.error);
            }
        }

        public static void HandleMysteryShopRefereshResponse(PBBaseMessage message)
        {
            PBMysteryRefreshMessage tempMsg = message.mysteryRefresh;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);

                MysteryShopFrame.Instance.ShowMysteryShopFrame();
            }
            else
            {
                Logger.Log("PBMysteryRefreshMessage Error");
            }
        }

        public static void HandleGemShopRefereshResponse(PBBaseMessage message)
        {
            PBGemShopRefreshMessage tempMsg = message.gemShopRefresh;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
                MysteryShopFrame.Instance.ShowMysteryShopFrame();
            }
            else
            {
                Logger.Log("HandleGemShopRefereshResponse Error");

                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Takes the order id the server created and hands it to the purchase manager obtained from
        /// ChannelDockingManager.
        /// </summary>
        public static void HandleMysteryShopGetOrderIdResponse(PBBaseMessage message)
        {
            PBCreatePaymentOrderMessage tempMsg = message.createPaymentOrder;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);

                // Identifier is assigned before Purchase() is called on the same manager, so the
                // purchase starts with this order id; on failure no purchase is started.
                ChannelDockingManager.Instance.GetPurchaseManager().Identifier = tempMsg.response.orderId;

                ChannelDockingManager.Instance.GetPurchaseManager().Purchase();
            }
            else
            {
                Logger.Log("PBMysteryRefreshMessage Error");
            }
        }

        /// <summary>
        /// Receipt verification has no UI step of its own; success only passes the common response
        /// on.
        /// </summary>
        public static void HandleMysteryShopVerifyAppStoreReceiptResponse(PBBaseMessage message)
        {
            PBPay3PartyReceiptMessage tempMsg = message.pay3PartyReceipt;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("PBMysteryRefreshMessage Error");
            }
        }

        /// <summary>
        /// Follows the exchange pattern above, with its confirmation box, but refreshes
        /// ArenaShopFrame instead of the mystery shop frame.
        /// </summary>
        public static void HandleBattleShopExhcangeResponse(PBBaseMessage message)
        {
            PBArenaShopExchangeMessage tempMsg = message.arenaShopExchange;

            if (tempMsg.commonResponse.success)
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_669"));
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
                ArenaShopFrame.Instance.RefreshBattleShopExchange();
            }
            else
            {
                Logger.Log("PBArenaShopExchangeMessage Error");
            }

        }

        public static void HandleGetActivityRewardResponse(PBBaseMessage message)
        {
            PBGetActivityRewardMessage tempMsg = message.getActivityReward;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ACTIVITY_REWARD_FRAME))
                {
                    ActivityRewardFrame.Instance.Refresh();
                    // The guide advances only when a guide is running and its arrow's instance
                    // name equals this exact path, so other guide steps are left alone. A null
                    // CurrentGuide short-circuits the && before mArrowDesc is read.
                    if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/Grid/item0/get")
                        App.CurGame.NewbieGuideManager.NextStep();
                }
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FUND_FRAME))
                {
                    FundFrame.Instance.Refresh();
                }
                // The reward popup does not depend on which frame is open. Any non-null response
                // shows it, even when neither the activity reward frame nor the fund frame was
                // refreshed.
                if (tempMsg.response != null)
                {
                    ReceiveRewardFrame frame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
                    frame.rewardViews = tempMsg.response.reward;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);

                }

            }
            else
            {
                Logger.Log("HandleGetActivityRewardResponse Error");
            }
        }

        public static void HandleBuyVipGiftResponse(PBBaseMessage message)
        {
            PBBuyVipRewardMessage tempMsg = message.buyVipReward;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
                // Unlike the activity handler, this handler puts the reward popup inside the VIP
                // frame check. If the VIP info frame is closed, only the common response is
                // handled and no rewards are shown.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.VIP_INFO_FRAME))
                {
                    VipInfoFrame.message.Refresh();
                    if (tempMsg.response != null)
                    {
                        ReceiveRewardFrame frame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
                        frame.rewardViews = tempMsg.response.reward;
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
                    }
                }
            }
            else
            {
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
                Logger.Log("PBMysteryRefreshMessage Error");
            }
        }

        public static void HandleChargeRewardResponse(PBBaseMessage message)
        {
            PBGetActivationCodeRewardMessage tempMsg = message.getActivationCodeReward;

            if (tempMsg.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(tempMsg.commonResponse);
                // The charge reward frame is closed first, whether or not the response carries
                // rewards to show.
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CHARGE_REWARD_FRAME, false);
                if (tempMsg.response != null)
                {
                    ReceiveRewardFrame frame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
                    frame.rewardViews = tempMsg.response.reward;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
                }
            }
            else
            {
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
                Logger.Log("HandleChargeRewardResponse Error");
            }
        }
    }
}
