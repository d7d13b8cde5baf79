/*
 * Quantity picker popup for a shop item. ShowShopCountFrame stores the item ID and an upper limit,
 * then activates the frame, whose Active positions the view and passes itemId to
 * InitShopItemCount. Callers hook callback or oneIntCallback, which DeActive clears, so they must
 * be set again for each opening. After a purchase, ShowBuyResultTips toasts the bought count and
 * item name. Gold purchases go instead to ShowBuyGoldTips, which prices them from the gold item
 * config.
 */
using com.zenmera.highlordserver.proto.config;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    public class UseCountFrame : GUIFrame
    {
        public static UseCountFrame Instance;

        /// <summary>
        /// Possible values of itemType; ShowBuyGoldTips resets it to CLOSE_TIP_DELEGATE.
        /// </summary>
        public static readonly int CLOSE_TIP_DELEGATE = 1;
        public static readonly int SURE_BUY_DELEGATE = 2;
        public static readonly int RICK_BATTLE_TIP_DELEGATE = 3;
        public CallbackTwoInt callback;
        public CallbackOneInt oneIntCallback;
        public int itemId;
        /// <summary>
        /// Read by the tip methods as the bought count.
        /// </summary>
        public int currentNum;
        /// <summary>
        /// Defaults to int.MaxValue when ShowShopCountFrame gets no limit.
        /// </summary>
        public int maxNum;
        public int compareValue;
        public int itemType = CLOSE_TIP_DELEGATE;
        public delegate void CallbackTwoInt(int a, int b);
        public delegate void CallbackOneInt(int a);
        public UseCountFrame(int index)
            : base(index)
        {
            Instance = this;
            isHaveUISound = true;
            isHasMask = false;
            useResBarType = ENeedResBarType.eIgnore;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("CloseUseCountMsg".StringToHash(), HandleCloseShopCountMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("CloseUseCountMsg".StringToHash(), HandleCloseShopCountMsg);
        }
        public override void Active()
        {
            base.Active();
            CallWapperFunction("RevisePosition");
            CallWapperFunction("InitShopItemCount", itemId);
        }
        public void HandleCloseShopCountMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.USE_COUNT_FRAME, false);
            App.Sound.Play(AudioResources.bubble);
        }
        public override void DeActive()
        {
            base.DeActive();
            callback = null;
            oneIntCallback = null;
        }
        public void SetTotalCost(int cost)
        {
            CallWapperFunction("SetTotalCost", cost);
        }

        public void ShowBuyGoldTips()
        {
            PBItemConf goldConf = App.CurGame.ConfigManager.GetItemConf((int)GlobalType.GOLD);
            // Cost is the gold config's gold value times currentNum; for example 20 per unit and 5
            // units give 100.
            int totalCost = goldConf.gold * currentNum;
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_738"), totalCost.ToString()));
            itemType = CLOSE_TIP_DELEGATE;
        }

        public void ShowBuyResultTips()
        {
            DataSysShop dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            PBStoreConf conf = dataSysShop.GetShopItemById(itemId);
            // Gold purchases show the cost toast instead of the count-and-name toast.
            if (conf.itemGid == (int)GlobalType.GOLD)
            {
                ShowBuyGoldTips();
                return;
            }
            string name = ((GlobalType)conf.itemGid).GetName();
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_576"), currentNum.ToString(), name));
        }
        public void ShowShopCountFrame(int itemId, int maxValue = int.MaxValue)
        {
            // Both values are stored before Active, which reads itemId.
            this.itemId = itemId;
            maxNum = maxValue;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.USE_COUNT_FRAME);
        }
    }
}
