/*
 * Builds and sends the bag, item, equipment and gem requests to the server over HTTP. Each static
 * method asks HttpMessageBuilder.Instance.BuildCommonMessage for a typed message and fills its
 * request fields. It then wraps the message in a PBBaseMessage whose action matches the payload
 * field it sets, hands it to HttpMgr.Instance.Request inside a HttpMsg, and logs the call. Two
 * senders first store a caller's callback in a static delegate on HttpItemHandle.
 * SendBuyItemRequset records the gid in BuyItemGid, and SendPBItemUseMessage sets
 * BagFrame.maskText, possibly returning before anything is sent. No method returns a value or
 * waits for the response.
 */
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    /// <summary>
    /// Has no instance state; every member is static, so callers use the methods directly without
    /// creating an object.
    /// </summary>
    class HttpItemSender
    {
        /// <summary>
        /// Public and static, so any code can read the gid of the last purchase sent through
        /// SendBuyItemRequset; it holds 0 until the first purchase.
        /// </summary>
        public static int BuyItemGid;

        public static void SendBagResortRequset(int categoryType)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBResortBagMessage>();
            // Only categoryType 1 selects Equipment; any other value, including 0 or a negative
            // number, sends Category.None.
            msg.request.category = categoryType == 1 ? PBResortBagMessage.Category.Equipment : PBResortBagMessage.Category.None;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.ResortBag;
            pbMessage.resortBag = msg;
            // The only sender here that passes a second argument, false, to the HttpMsg
            // constructor; the others use the one-argument form.
            HttpMgr.Instance.Request(new HttpMsg(pbMessage, false));
            Logger.Log("SendBagResortRequset");
        }

        /// <summary>
        /// 出售背包内物品
        /// </summary>
        public static void SendSellBagItemRequset(long itemId, int gid, int num)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBItemSellMessage>();
            // userItemId names the bag entry, gid its config id and count the quantity; none of
            // them are checked against the bag before sending.
            msg.request.userItemId = itemId;
            msg.request.gid = gid;
            msg.request.count = num;


            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.ItemSell;
            pbMessage.itemSell = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendSellBagItemRequset id:" + itemId + " gid:" + gid + " num:" + num);
        }

        /// <summary>
        /// 碎片合成装备
        /// </summary>
        /// <param name="gid">装备id</param>
        public static void SendEquipFragmentSynthesisRequset(int gid)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBSynthesisEquipMessage>();
            // Only the target equipment gid goes out; nothing here checks which fragments the
            // player holds.
            msg.request.gid = gid;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.SynthesisEquip;
            pbMessage.synthesisEquip = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendEquipFragmentSynthesisRequset: \t\t\tgid = " + gid);
        }

        /// <summary>
        /// 强化装备
        /// </summary>
        public static void SendEquipEnhanceRequset(long key, int level, int count = 0)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEquipEnhanceMessage>();
            msg.request.key = key;
            msg.request.level = level;
            // count is 0 when the caller leaves it out, and that 0 is sent as is.
            msg.request.count = count;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.EquipEnhance;
            pbMessage.equipEnhance = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendEquipEnhanceRequset id: " + key + "\tlevel: " + level + "\tcount: " + count);
        }

        /// <summary>
        /// 分解装备
        /// </summary>
        public static void SendEquipDecomposeRequset(long equipID, Action<bool, List<PBViewReward>> callback)
        {
            // The callback is stored before the request leaves. Assigning the field replaces
            // whatever was there, so a second decompose call made before the first reply
            // overwrites the first caller's callback.
            HttpItemHandle.EquipDecomposeResponseDelegate = callback;

            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEquipDecomposeMessage>();
            msg.request.id = equipID;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.EquipDecompose;
            pbMessage.equipDecompose = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));

            Logger.Log("SendEquipDecomposeRequset w/ ID: " + equipID);
        }

        /// <summary>
        /// 装备升级
        /// </summary>
        public static void SendEquipUpgradeMessageRequset(long id)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEquipUpgradeMessage>();
            // The equipment id travels in the request's key field, the same field name
            // SendEquipEnhanceRequset uses.
            msg.request.key = id;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.EquipUpgrade;
            pbMessage.equipUpgrade = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));

            Logger.Log("SendEquipUpgradeMessageRequset w/ ID: " + id);
        }

        /// <summary>
        /// 宝石合成
        /// </summary>
        public static void SendGemSynthesisRequset(int gid)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemSynthesisMessage>();
            msg.request.gid = gid;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.GemSynthesis;
            pbMessage.gemSynthesis = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendGemSynthesisRequset gid:" + gid);
        }


        /// <summary>
        /// 宝石碎片合成
        /// </summary>
        public static void SendGemFragmentSynthesisRequset(int gid)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBgemFragmentSynthesisMessage>();
            msg.request.gid = gid;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.GemFragmentSynthesis;
            pbMessage.gemFragmentSynthesis = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendGemFragmentSynthesisRequset gid:" + gid);
        }


        /// <summary>
        /// 宝石镶嵌
        /// </summary>
        public static void SendGemInlayRequset(long equipID, long gemID, int slot)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemInlayMessage>();
            msg.request.equipId = equipID;
            // gemId and slot are repeated fields, but a single pair is added, so each call inlays
            // one gem into one slot, with both values at index 0.
            msg.request.gemId.Add(gemID);
            msg.request.slot.Add(slot);

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.GemInlay;
            pbMessage.gemInlay = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendGemInlayRequset equipID:" + equipID);
        }

        /// <summary>
        /// 宝石脱卸
        /// </summary>
        public static void SendGemUnInlayRequset(long equipID, int slot)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemUnInlayMessage>();
            msg.request.equipId = equipID;
            // One slot is added per call, so unloading several gems takes one request each.
            msg.request.slot.Add(slot);

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.GemUnInlay;
            pbMessage.gemUnInlay = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendGemUnloadRequset :" + equipID + "  slot:" + slot);
        }

        /// <summary>
        /// 宝石分解 一批
        /// </summary>
        public static void SendGemDecomposeRequest(List<int> gids, List<int> gidCounts, Action<bool, PBViewReward> callback = null)
        {
            // callback defaults to null, and the null is still assigned, which clears any callback
            // left by an earlier call.
            HttpItemHandle.GemDecomposeDelegate = callback;

            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemDecomposeMessage>();
            // gids and gidCounts are appended as parallel lists: with gids [101, 102] and counts
            // [5, 2], index 0 pairs 101 with 5 and index 1 pairs 102 with 2. Their lengths are not
            // compared here.
            msg.request.gid.AddRange(gids);
            msg.request.gemCount.AddRange(gidCounts);

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.GemDecompose;
            pbMessage.gemDecompose = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));

            // Aggregate without a seed needs at least one element, so both lists must be non-empty
            // when this line runs; gids [101, 102] logs as "101, 102". The request has already
            // been handed to HttpMgr by this point.
            Logger.Log("SendGemDecomposeRequest w/ IDs: " + gids.Select(a => a.ToString()).Aggregate((a, b) => a + ", " + b) + ", Counts: " + gidCounts.Select(a => a.ToString()).Aggregate((a, b) => a + ", " + b));
        }

        /// <summary>
        /// 购买物品
        /// </summary>
        public static void SendBuyItemRequset(int gid, int level, int buyCount, long targetId = 0)
        {
            // Records the gid of the latest purchase in the shared static BuyItemGid, overwriting any
            // earlier value on each call.
            BuyItemGid = gid;
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBItemBuyMessage>();
            msg.request.gid = gid;
            msg.request.buyCount = buyCount;
            msg.request.level = level;
            // A targetId of 0 means no target: targetIdSpecified is cleared and targetId is left
            // unset. Any non-zero id, including a negative one, sets both.
            if (targetId != 0)
            {
                msg.request.targetIdSpecified = true;
                msg.request.targetId = targetId;
            }
            else
            {
                msg.request.targetIdSpecified = false;
            }

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.ItemBuy;
            pbMessage.itemBuy = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendBuyItemRequset");
        }

        /// <summary>
        /// 金手指
        /// </summary>
        public static void GoldFingerRequset()
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBUseGoldenFingerMessage>();
            // The count is fixed at 1, so each call uses the golden finger once.
            msg.request.count = 1;

            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.UseGoldenFinger;
            pbMessage.useGoldenFinger = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("GoldFingerRequset");
        }

        /// <summary>
        /// 使用物品
        /// </summary>
        public static void SendPBItemUseMessage(long id, int count, long targetId = 0)
        {
            // Stays null unless an owned item's id matches, and that null is what makes the method
            // stop below.
            PBItemConf itemConf = null;

            DataSysUser m_sysUser = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
            // Linear scan of the user's items by instance id; the first match wins and its gid
            // selects the config entry.
            foreach ( PBViewItem item in m_sysUser.MainUser.items )
            {
                if ( item.id == id )
                {
                    itemConf = App.CurGame.ConfigManager.GetItemConf( item.gid );
                    break;
                }
            }
            // When no owned item has this id, or the config lookup yields null, the method returns
            // without sending and leaves maskText unchanged.
            if ( null == itemConf )
            {
                return;
            }

            // The item type picks which success text is stored in BagFrame.maskText before
            // sending; types 1 to 4 fill the text with the matching amount from the config.
            if ( itemConf.type == 1)
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), itemConf.sp);
            }
            else if ( itemConf.type == 2 )
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_528"), itemConf.power);
            }
            else if (itemConf.type == 3)
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_529"), itemConf.gold);
            }
            else if (itemConf.type == 4)
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_530"), itemConf.mojo);
            }
            else if (itemConf.type == 5)
            {
                // Type 5 needs the item named by boxGid in the user's items. If it is missing, a
                // toast with that item's localized name is shown and the method returns without
                // sending or touching maskText.
                DataSysUser dataUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                if (dataUser.GetItem(itemConf.boxGid) == null)
                {
                    var boxItemConf = App.CurGame.ConfigManager.GetItemConf(itemConf.boxGid);
                    UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_531"), App.Multilanguage.GetMutiText(boxItemConf.nameId)));
                    return;
                }
                BagFrame.maskText = App.Multilanguage.GetMutiText("use_item_get_new_item");
            }
            else if (itemConf.type == 6)
            {

                DataSysUser dataUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                // Type 6 applies the same check to the item named by boxKey, with its own toast
                // text; again nothing is sent when that item is missing.
                if (dataUser.GetItem(itemConf.boxKey) == null)
                {
                    var boxItemConf = App.CurGame.ConfigManager.GetItemConf(itemConf.boxKey);
                    UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_532"), App.Multilanguage.GetMutiText(boxItemConf.nameId)));
                    return;
                }

                BagFrame.maskText = App.Multilanguage.GetMutiText("use_item_get_new_item");
            }
            else if (itemConf.type == 8)
            {
                // Type 8 gets a fixed text. Every type not matched above, such as 7 or 0, falls
                // through to the generic success text.
                BagFrame.maskText = App.Multilanguage.GetMutiText("text_674");
            }
            else
            {
                BagFrame.maskText = App.Multilanguage.GetMutiText("item_use_success");
            }


            // Every path that reaches this point has already written maskText, so the text exists
            // before the request is sent.
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBItemUseMessage>();
            msg.request.userItemId = id;
            msg.request.count = count;
            // Unlike the purchase request, targetId is always assigned, including 0 when omitted,
            // and no Specified flag is touched.
            msg.request.targetId = targetId;
            
            PBBaseMessage pbMessage = new PBBaseMessage();
            pbMessage.action = PBBaseMessage.Action.ItemUse;
            pbMessage.itemUse = msg;
            HttpMgr.Instance.Request(new HttpMsg(pbMessage));
            Logger.Log("SendPBItemUseMessage\t\tId = " + id + "\tCount = " + count + "\ttargetId = " + targetId);
        }
    }
}
