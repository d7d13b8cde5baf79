/*
 * Handles the server's replies to item, equipment, gem and shop requests. Each static handler
 * reads its own body from the PBBaseMessage and branches on commonResponse.success. On success it
 * first passes the common response to CommonResponseHandle.Handle. It then usually rebuilds the
 * bag list held by DataSysItem and refreshes whichever frames GUIFrameMgr reports as active. On
 * failure it logs the error code, and all handlers but one also show it through
 * UICommon.ShowNetErrorCode. The handlers share static state read here, such as the frames' mEquip
 * fields, HttpItemSender.BuyItemGid, BagFrame.maskText and the two one-shot delegate fields.
 */
using System.Collections.Generic;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;

using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Every member is static, so no instance is ever needed; the two delegate fields are the only
    /// state this class keeps between replies.
    /// </summary>
    class HttpItemHandle
    {
        /// <summary>
        /// One-shot callback for equip decomposition. HandleEquipDecomposeResponse invokes it with
        /// the success flag and the reward list (null on failure) and then sets it to null, so a
        /// caller has to assign it again for every request.
        /// </summary>
        public static System.Action<bool, List<PBViewReward>> EquipDecomposeResponseDelegate;
        /// <summary>
        /// One-shot callback for gem decomposition, called with (true, reward) on success or
        /// (false, null) on failure, and cleared to null after either call.
        /// </summary>
        public static System.Action<bool, PBViewReward> GemDecomposeDelegate;

        /// <summary>
        /// Bag resort reply. CommonResponseHandle.Handle runs before the rebuild, so the list that
        /// GetItemList hands to the bag frame is built after the common response has been
        /// processed.
        /// </summary>
        public static void HandleBagResortResponse(PBBaseMessage msg)
        {
            PBResortBagMessage body = msg.resortBag;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);
                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                // Must run before GetItemList below, or the frame would receive the list as it was
                // before this reply.
                sysItem.ReBuildBagList();

                LittleEmpire2.GameLogic.UI.BagFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BAG_FRAME) as LittleEmpire2.GameLogic.UI.BagFrame;
                // GetFrame is used without checking whether the frame is open. The reply is
                // expected only while the bag frame exists.
                frame.CallWapperFunction("RefreshBag", sysItem.GetItemList());
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Sell reply, handled the same way as the resort reply. The bag list is rebuilt and pushed
        /// to the bag frame through "RefreshBag", again without checking that the frame is active.
        /// </summary>
        public static void HandleSellBagItemResponse(PBBaseMessage msg)
        {
            PBItemSellMessage body = msg.itemSell;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                sysItem.ReBuildBagList();

                LittleEmpire2.GameLogic.UI.BagFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BAG_FRAME) as LittleEmpire2.GameLogic.UI.BagFrame;
                frame.CallWapperFunction("RefreshBag", sysItem.GetItemList());
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Equip fragment synthesis reply. On success only the synthesized id from the response is
        /// handed to EquipFragmentFrame.Instance; the bag list is not rebuilt here. On failure a
        /// fixed text is logged and nothing is shown to the user.
        /// </summary>
        public static void HandleEquipFragmentSynthesisResponse(PBBaseMessage msg)
        {
            PBSynthesisEquipMessage body = msg.synthesisEquip;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                UI.EquipFragmentFrame.Instance.EquipFragmentSynthesisSuccess(body.response.id);
            }
            else
            {
                Logger.Log("EquipFragmentSynthesisResponse Error");
            }
        }

        /// <summary>
        /// Equip enhance reply. It rebuilds the bag list and then refreshes the upgrade, choose and
        /// equip frames, but only when the upgrade frame is open. The hero information and
        /// hero-to-battle frames are refreshed on their own checks.
        /// </summary>
        public static void HandleEquipEnhanceResponse(PBBaseMessage msg)
        {
            PBEquipEnhanceMessage body = msg.equipEnhance;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                sysItem.ReBuildBagList();

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_UPGRADE_FRAME))
                {
                    // The static view equip is replaced by the current object for the same id,
                    // which is looked up after the rebuild so that the frames below receive the
                    // enhanced values. m_ViewPbEquip must be non-null whenever the upgrade frame
                    // is active, because its id is read here.
                    EquipUpgradeFrame.m_ViewPbEquip = sysItem.GetEquip(EquipUpgradeFrame.m_ViewPbEquip.id);
                    LittleEmpire2.GameLogic.UI.EquipUpgradeFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_UPGRADE_FRAME) as LittleEmpire2.GameLogic.UI.EquipUpgradeFrame;
                    // The upgrade frame receives m_ChangeViewPbEquip, not the refreshed
                    // m_ViewPbEquip.
                    frame.CallWapperFunction("OnUpgradeFromServer", EquipUpgradeFrame.Instance.m_ChangeViewPbEquip);

                    // This check and the equip frame check are nested in the upgrade-frame block,
                    // so those frames are not updated by an enhance made while the upgrade frame
                    // is closed.
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_CHOOSE_FRAME))
                    {
                        EquipChooseFrame frame1 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_CHOOSE_FRAME) as EquipChooseFrame;
                        frame1.CallWapperFunction("UpdateItem", EquipUpgradeFrame.m_ViewPbEquip);
                    }

                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_FRAME))
                    {
                        EquipFrame frame2 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_FRAME) as EquipFrame;
                        frame2.CallWapperFunction("UpdateItem", EquipUpgradeFrame.m_ViewPbEquip);
                    }
                }

                // This check sits outside the upgrade-frame block, so it runs on every successful
                // enhance.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_INFORMATION_FRAME))
                {
                    HeroInformationFrame.Instance.Refresh();
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_TO_BATTLE_FRAME))
                {
                    HeroToBattleFrame.Inst.Refresh();
                }
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Equip decompose reply. Unlike the other handlers, the callback runs on both branches,
        /// after the success or error handling.
        /// </summary>
        public static void HandleEquipDecomposeResponse(PBBaseMessage msg)
        {
            PBEquipDecomposeMessage body = msg.equipDecompose;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }

            if (EquipDecomposeResponseDelegate != null)
            {
                // body.response.rewards is read only on success. A failed reply gives (false,
                // null), so the callback has to handle a null list.
                EquipDecomposeResponseDelegate(body.commonResponse.success, body.commonResponse.success ? body.response.rewards : null);
                // The field is cleared after the call returns, so a delegate that the callback
                // itself assigns is wiped as well.
                EquipDecomposeResponseDelegate = null;
            }
        }

        /// <summary>
        /// Equip upgrade reply. The new equip is taken straight from the response instead of being
        /// looked up in the bag data, and the bag list is not rebuilt in this handler.
        /// </summary>
        public static void HandleEquipUpgradeMessageResponse(PBBaseMessage msg)
        {
            PBEquipUpgradeMessage body = msg.equipUpgrade;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                EquipInformationFrame.mEquip = body.response.newEquip;
                // EquipInformationFrame.Instance is used without an IsActive check, so it is
                // expected to exist when this reply arrives.
                EquipInformationFrame.Instance.CallWapperFunction("InitUI", EquipInformationFrame.mEquip);

                // The evolve confirm frame opens only after the information frame has been
                // re-initialized with the new equip.
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_EVOLVE_CONFIRM_FRAME);

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_FRAME))
                    EquipFrame.Instance.CallWapperFunction("RefreshTable", null);

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_TO_BATTLE_FRAME))
                {
                    HeroToBattleFrame.Inst.Refresh();
                }

                // Sent on every successful upgrade, whichever frames are open.
                App.CurGame.EventMgr.SendEvent(new GameEvent.NorGameEvent("UpdateHeroToBattleIndicator"));
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Gem synthesis reply. After the rebuild, the information frame is re-initialized with its
        /// stored mEquip, which is not fetched again, and the gem stack frame is notified.
        /// </summary>
        public static void HandleGemSynthesisResponse(PBBaseMessage msg)
        {
            PBGemSynthesisMessage body = msg.gemSynthesis;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                sysItem.ReBuildBagList();

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_INFORMATION_FRAME))
                {
                    EquipInformationFrame.Instance.CallWapperFunction("InitUI", EquipInformationFrame.mEquip);
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME))
                {
                    GemAcquireStatckFrame.Instance.CallWapperFunction("OnSynthesisSuccess", null);
                }
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Gem fragment synthesis reply. It refreshes the same frames as gem synthesis and, in
        /// addition, the equip fragment frame. The toast is shown only when that fragment frame is
        /// active.
        /// </summary>
        public static void HandleGemFragmentSynthesisResponse(PBBaseMessage msg)
        {
            PBgemFragmentSynthesisMessage body = msg.gemFragmentSynthesis;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                // 刷新背包数据
                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                sysItem.ReBuildBagList();

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_FRAGMENT_FRAME))
                {
                    EquipFragmentFrame.Instance.Refresh();
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1049"));
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME))
                {
                    GemAcquireStatckFrame.Instance.CallWapperFunction("OnSynthesisSuccess", null);
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_INFORMATION_FRAME))
                {
                    EquipInformationFrame.Instance.CallWapperFunction("InitUI", EquipInformationFrame.mEquip);
                }
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Gem inlay reply. The information frame is updated unconditionally through GetFrame, and
        /// then the choose, equip and hero-to-battle frames are updated if they are active.
        /// </summary>
        public static void HandleGemInlayResponse(PBBaseMessage msg)
        {
            PBGemInlayMessage body = msg.gemInlay;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                // The stored equip is swapped for the object that GetEquip returns for the same
                // id. This requires EquipInformationFrame.mEquip to be non-null, since its id is
                // read.
                EquipInformationFrame.mEquip = sysItem.GetEquip(EquipInformationFrame.mEquip.id);
                EquipInformationFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_INFORMATION_FRAME) as LittleEmpire2.GameLogic.UI.EquipInformationFrame;
                frame.CallWapperFunction("InitUI", EquipInformationFrame.mEquip);

                sysItem.ReBuildBagList();

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_CHOOSE_FRAME))
                {
                    EquipChooseFrame frame1 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_CHOOSE_FRAME) as EquipChooseFrame;
                    // The choose frame receives GemInlayFrame.mEquip here, while the equip frame
                    // below receives EquipInformationFrame.mEquip.
                    frame1.CallWapperFunction("UpdateItem", GemInlayFrame.mEquip);
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_FRAME))
                {
                    EquipFrame frame2 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_FRAME) as EquipFrame;
                    frame2.CallWapperFunction("UpdateItem", EquipInformationFrame.mEquip);
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_TO_BATTLE_FRAME))
                {
                    HeroToBattleFrame.Inst.Refresh();
                }

                // The newbie guide moves on only while its current arrow step carries the message
                // "Inlay". The null check comes first in the && expression, so mArrowDesc is never
                // read when no guide is running.
                if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.message == "Inlay")
                    App.CurGame.NewbieGuideManager.NextStep();

                App.CurGame.EventMgr.SendEvent(new GameEvent.NorGameEvent("UpdateHeroToBattleIndicator"));
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Gem removal reply. The gem choose frame is closed first. Its static mEquip stays
        /// readable after that, and it is re-fetched and passed to whichever frame CategoryType
        /// names.
        /// </summary>
        public static void HandleGemUnInlayResponse(PBBaseMessage msg)
        {
            PBGemUnInlayMessage body = msg.gemUnInlay;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                // The second argument to DeActive is passed as false; its meaning lies in
                // GUIFrameMgr.
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_CHOOSE_FRAME, false);

                DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                GemChooseFrame.mEquip = sysItem.GetEquip(GemChooseFrame.mEquip.id);
                // CategoryType holds a GUIFrameID. Only the inlay and information frames are
                // handled; any other value skips the switch, and the handler carries on with the
                // rebuild.
                switch (GemChooseFrame.CategoryType)
                {
                    case GUIFrameID.EQUIP_INLAY_FRAME:
                        // The inlay frame's own static equip is refreshed too, yet the frame is
                        // handed GemChooseFrame.mEquip.
                        EquipInlayFrame.mEquip = sysItem.GetEquip(EquipInlayFrame.mEquip.id);
                        EquipInlayFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_INLAY_FRAME) as EquipInlayFrame;
                        frame.CallWapperFunction("OnUnInlaySuccess", GemChooseFrame.mEquip);
                        break;

                    case GUIFrameID.EQUIP_INFORMATION_FRAME:
                        EquipInformationFrame.mEquip = sysItem.GetEquip(EquipInformationFrame.mEquip.id);
                        EquipInformationFrame frame1 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_INFORMATION_FRAME) as EquipInformationFrame;
                        // As in the inlay case, GemChooseFrame.mEquip is passed here rather than
                        // the EquipInformationFrame.mEquip that was refreshed just above.
                        frame1.CallWapperFunction("InitUI", GemChooseFrame.mEquip);
                        break;
                }
                sysItem.ReBuildBagList();
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_FRAME))
                {
                    EquipFrame frame2 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_FRAME) as EquipFrame;
                    frame2.CallWapperFunction("UpdateItem", GemInlayFrame.mEquip);
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_TO_BATTLE_FRAME))
                {
                    HeroToBattleFrame.Inst.Refresh();
                }

                App.CurGame.EventMgr.SendEvent(new GameEvent.NorGameEvent("UpdateHeroToBattleIndicator"));

                sysItem.ReBuildBagList();
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Gem decompose reply. The callback is invoked inside each branch, and
        /// body.response.reward is read only when the reply succeeded.
        /// </summary>
        public static void HandleGemDecomposeResponse(PBBaseMessage msg)
        {
            PBGemDecomposeMessage body = msg.gemDecompose;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);
                if (GemDecomposeDelegate != null)
                {
                    GemDecomposeDelegate(true, body.response.reward);
                    GemDecomposeDelegate = null;
                }

            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
                if (GemDecomposeDelegate != null)
                {
                    GemDecomposeDelegate(false, null);
                    GemDecomposeDelegate = null;
                }
            }
        }

        /// <summary>
        /// Golden finger reply. The info frame is refreshed first, then its gold and
        /// godTitleDuration fields are set from the response, and then SetEffect is called.
        /// </summary>
        public static void HandleGoldFingerResponse(PBBaseMessage msg)
        {
            Logger.Log("HandleGoldFingerResponse");
            PBUseGoldenFingerMessage body = msg.useGoldenFinger;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.GOLDFINGER_INFO_FRAME))
                {
                    GoldfingerInfoFrame.Instance.Refresh();
                    // Only the first entry of golds is read. While the info frame is active, the
                    // list needs at least one entry, since indexing an empty list throws.
                    GoldfingerInfoFrame.Instance.gold = body.response.golds[0].gold;
                    GoldfingerInfoFrame.Instance.godTitleDuration = body.response.golds[0].multiple;
                    GoldfingerInfoFrame.Instance.SetEffect();
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SHOP_FRAME))
                {
                    // The shop is refreshed for its current category with a fixed item id, not
                    // with the id of any item in this reply.
                    ShopFrame.Instance.Refresh(ShopFrame.Instance._shopCategory, 50000007);
                }
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Buy reply. Handling stops early in two cases: when the shop frame is open, and when
        /// ShopCountFrame is in BUY_MONEY state for an item other than the instance reset item.
        /// Otherwise a run of independent frame checks updates the common dialog values. The
        /// handler then ends with exactly one toast or message box, chosen by the final if /
        /// else-if / else chain.
        /// </summary>
        public static void HandleBuyItemResponse(PBBaseMessage msg)
        {
            Logger.Log("HandleBuyItemResponse");
            PBItemBuyMessage body = msg.itemBuy;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                // When the shop frame is active, nothing below this block runs, not even the final
                // toast.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SHOP_FRAME))
                {
                    ShopFrame.Instance.Refresh(ShopFrame.Instance._shopCategory, HttpItemSender.BuyItemGid);
                    ShopCountFrame.Instance.ShowBuyResultTips();
                    return;
                }

                // Buying the instance reset item skips this block even in BUY_MONEY state, so it
                // falls through to the reset-item messages below.
                if (ShopCountFrame.Instance._state == ShopCountFrame.BUY_MONEY && 
                    HttpItemSender.BuyItemGid != App.CurGame.ConfigManager.PbConf.globalConf.instanceResetItemId)
                {
                    ShopCountFrame.Instance.ShowBuyGoldTips();
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BISTRO_LOTTERY_FRAME))
                    {
                        BistroLotteryFrame.Instance.CallWapperFunction("UpdateResourceUIValue", null);
                    }

                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_RESULT_FRAME))
                    {
                        DataSysItem bagData1 = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                        // SetValue2 always receives the unused count of the item just bought, read
                        // from the bag data.
                        CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", bagData1.GetUnUsedItemCount(HttpItemSender.BuyItemGid).ToString());

                        // SetValue1 is set only when the bought item is the stamina shop item.
                        if (HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid)
                        {
                            DataSysShop shopMgr = App.CurGame.DataSysMgr.GetDataSys(
                                DataSysID.Shop) as DataSysShop;
                            int curMojo1 = shopMgr.CalSingleShopItemMojo(App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid);
                            CommonDialogFrame.m_Instance.CallWapperFunction("SetValue1", curMojo1.ToString());
                        }
                    }

                    return;
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FUND_FRAME))
                {
                    FundFrame.Instance.Refresh();
                }

                // These blocks write to CommonDialogFrame.m_Instance whenever their own frame is
                // active. Only the two adventure blocks below also check that COMMON_DIALOG_FRAME
                // is active.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOOT_FRAME))
                {
                    DataSysItem bagData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", bagData.GetUnUsedItemCount(HttpItemSender.BuyItemGid).ToString());
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_REPORT_FRAME))
                {
                    DataSysItem bagData2 = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", bagData2.GetUnUsedItemCount(HttpItemSender.BuyItemGid).ToString());
                }

                // Trace: buying the stamina item outside BUY_MONEY state while the battle result
                // frame is open sets SetValue2 to its unused count and SetValue1 to its computed
                // mojo. The adventure frame is not active and the item is not the reset item, so
                // the chain below ends in the message box.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_RESULT_FRAME))
                {
                    DataSysItem bagData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", bagData.GetUnUsedItemCount(HttpItemSender.BuyItemGid).ToString());

                    if (HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid)
                    {
                        DataSysShop shopMgr = App.CurGame.DataSysMgr.GetDataSys(
                            DataSysID.Shop) as DataSysShop;
                        int curMojo = shopMgr.CalSingleShopItemMojo(App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid);
                        CommonDialogFrame.m_Instance.CallWapperFunction("SetValue1", curMojo.ToString());
                    }
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_LIST_FRAME))
                {
                    DataSysShop shopMgr = App.CurGame.DataSysMgr.GetDataSys(
                        DataSysID.Shop) as DataSysShop;
                    // The battle list dialog always shows the count and mojo of the same fixed
                    // item id, whatever item was bought.
                    int curMojo = shopMgr.CalSingleShopItemMojo(50000004);
                    DataSysItem bagData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", 
                        bagData.GetUnUsedItemCount(50000004).ToString());
                    CommonDialogFrame.m_Instance.CallWapperFunction("SetValue1", curMojo.ToString());
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EVENT_ADVENTURE_DIFFICULTY_FRAME))
                {
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.COMMON_DIALOG_FRAME))
                    {
                        DataSysItem bagData = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
                        CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", bagData.GetUnUsedItemCount(HttpItemSender.BuyItemGid).ToString());
                    }

                    if (HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid)
                    {
                        DataSysShop shopMgr = App.CurGame.DataSysMgr.GetDataSys(
                            DataSysID.Shop) as DataSysShop;
                        int curMojo1 = shopMgr.CalSingleShopItemMojo(App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid);
                        CommonDialogFrame.m_Instance.CallWapperFunction("SetValue1", curMojo1.ToString());
                    }
                }

                // The adventure level info check takes priority over the two branches below it, so
                // the battle result toast and the message box are reached only when this frame is
                // inactive.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME))
                {
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.COMMON_DIALOG_FRAME))
                    {
                        DataSysItem bagData1 = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
                        // With the dialog open, the reset item gets toast text_971. Any other item
                        // gets toast text_820, after first updating SetValue1 if it is the stamina
                        // item. In both cases SetValue2 is then set to the bought item's unused
                        // count.
                        if (HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.instanceResetItemId)
                        {
                            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_971"));

                        }
                        else
                        {

                            if (HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid)
                            {
                                DataSysShop shopMgr = App.CurGame.DataSysMgr.GetDataSys(
                                    DataSysID.Shop) as DataSysShop;
                                int curMojo1 = shopMgr.CalSingleShopItemMojo(App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid);
                                CommonDialogFrame.m_Instance.CallWapperFunction("SetValue1", curMojo1.ToString());
                            }

                            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_820"));
                        }
                        CommonDialogFrame.m_Instance.CallWapperFunction("SetValue2", bagData1.GetUnUsedItemCount(HttpItemSender.BuyItemGid).ToString());
                    }
                    else if (HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.instanceResetItemId)
                    {
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_971"));
                    }
                    else
                    {
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_820"));
                    }
                }
                else if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_RESULT_FRAME) && HttpItemSender.BuyItemGid == App.CurGame.ConfigManager.PbConf.globalConf.instanceResetItemId)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_971"));
                }
                else
                {
                    // This is the fallback for every other successful purchase that reaches this
                    // point, and it uses a message box instead of a toast.
                    UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_820"));
                }
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }

        }

        /// <summary>
        /// Item use reply. The feedback to the user depends on BagFrame.maskText and on whether the
        /// response carries generated rewards, and the bag list is rebuilt only when the bag or
        /// adventure level info frame is open.
        /// </summary>
        public static void HandlePBItemUseMessage(PBBaseMessage msg)
        {
            PBItemUseMessage body = msg.itemUse;
            if (body.commonResponse.success)
            {
                CommonResponseHandle.Handle(body.commonResponse);

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BAG_FRAME) 
                    || App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME))
                {
                    // BagFrame.maskText is set before the use request is sent. A non-empty value
                    // means the user expects feedback. When the reply carries generated rewards,
                    // the reward frame takes the place of the tip.
                    if (!(string.IsNullOrEmpty(BagFrame.maskText)))
                    { // there is tip
                        // Trace: with a non-empty maskText and two generated rewards, the reward
                        // frame opens and no toast is shown. With zero rewards, maskText is shown
                        // as a toast. With an empty maskText, neither appears.
                        if (body.response.generateRewards.Count > 0)
                        { //show reward frame
                            ReceiveRewardFrame rewardFrame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
                            // The rewards are assigned before Active, so the list is already on
                            // the frame when it is activated.
                            rewardFrame.rewardViews = body.response.generateRewards;
                            App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
                        }
                        else
                        {
                            UICommon.ShowToast(BagFrame.maskText);
                        }
                    }

                    // Cleared on every success inside this branch, whether or not a tip or reward
                    // frame was shown.
                    BagFrame.maskText = string.Empty;

                    DataSysItem reBuildDataSys = App.CurGame.DataSysMgr.GetDataSys(
                        DataSysID.Item) as DataSysItem;
                    reBuildDataSys.ReBuildBagList();

                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BAG_FRAME))
                    {
                        BagFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BAG_FRAME) as BagFrame;
                        // The rebuild above runs for the adventure level info frame as well, but
                        // only the bag frame receives the new list.
                        frame.CallWapperFunction("UpdateBag", reBuildDataSys.GetItemList());
                    }
                }
                else if (!(string.IsNullOrEmpty(BagFrame.maskText)))
                {
                    UICommon.ShowToast(BagFrame.maskText);
                }

                // This check is independent of the frames above. The toast formats the power of a
                // fixed item id's config into text_528, regardless of which item was used.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_LIST_FRAME))
                {
                    PBItemConf itemConfig = App.CurGame.ConfigManager.GetItemConf(50000004);
                    UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_528"),itemConfig.power));
                }

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOOT_FRAME))
                {
                    // For update stamina count
                    LootFrame.m_Instance.CallWapperFunction("RefreshStamina", null);
                }
            }
            else
            {
                Logger.Log("error code:" + body.commonResponse.error);
                UICommon.ShowNetErrorCode(body.commonResponse.error, null);
            }
        }
    }
}
