/*
 * Shows the enhance panel for one piece of equipment and turns its two button messages into
 * enhance requests. The equipment is held in the static m_ViewPbEquip, which must be set before
 * the frame is activated: Active hands it to the wrapper's InitUI, and both handlers read its gid,
 * level and id. Both handlers run the same three checks in the same order. First, an enhance entry
 * must exist for the current level. Second, the user must have enough gold for it. Third, the
 * equipment level must be below the user level. The handlers differ only in the level argument
 * they send to HttpItemSender.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class EquipStrengthenFrame : GUIFrame
    {
        public static EquipStrengthenFrame Instance;
        /// <summary>
        /// Static, so every instance shares it and it keeps its value after the frame closes;
        /// whoever opens the frame assigns it first.
        /// </summary>
        public static PBViewEquip m_ViewPbEquip;
        public static int m_NowPageIndex = 1;
        public EquipStrengthenFrame(int f)
            : base(f)
        {
            // Instance points at the most recently constructed frame.
            Instance = this;
            m_canOpenMultiTimes = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            // Message names are hashed with SysUtil.StringToHash, so these strings must match the
            // ones UnRegisterHandlers hashes, or the handlers stay registered after the frame
            // closes.
            handler.RegisterHandler(SysUtil.StringToHash("EquipStrengthen"), HandleEquipStrengtheng);
            handler.RegisterHandler(SysUtil.StringToHash("OneKeyEquipStrengthen"), HandleOneKeyEquipStrengtheng);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("EquipStrengthen"), HandleEquipStrengtheng);
            handler.UnRegisterHandler(SysUtil.StringToHash("OneKeyEquipStrengthen"), HandleOneKeyEquipStrengtheng);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", m_ViewPbEquip);
        }

     

        /// <summary>
        /// Enhances by exactly one level. It checks that the current level has a gold cost, then
        /// that cost, then the cap that keeps equipment level below the user level.
        /// </summary>
        private void HandleEquipStrengtheng(GUIMsg msg)
        {
            DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var equipConfig = App.CurGame.ConfigManager.GetEquipConf(m_ViewPbEquip.gid);
            var lvUpConfig = App.CurGame.ConfigManager.GetEquipEnhanceConf(equipConfig.type, m_ViewPbEquip.level);
            // Cost comes from the enhance entry for the equipment type at its current level, the
            // level about to be left; a level with no entry is the last one.
            if (lvUpConfig == null)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
            }
            else if (lvUpConfig.enhanceGold > userData.MainUser.gold)
            {
                // With too little gold, control goes to the shop frame's insufficient-gold
                // handling and no request is sent; the level cap is not checked in this case.
                ShopFrame.Instance.DealInsufficientGold();
            }else if (m_ViewPbEquip.level >= userData.MainUser.level)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
            }
            else
            {
                Logger.Log(" viewEquip.level " + m_ViewPbEquip.level + "   userdata.ViewUser.level" + userData.MainUser.level);
                // Asks for exactly the next level: with level 7 the request carries the equipment
                // id, 8, and 0 as the third argument.
                HttpItemSender.SendEquipEnhanceRequset(m_ViewPbEquip.id, m_ViewPbEquip.level + 1, 0);
            }                 
        }

        /// <summary>
        /// Runs the same checks as HandleEquipStrengtheng, including the gold check against the
        /// cost of the next single level; only the request sent at the end differs.
        /// </summary>
        private void HandleOneKeyEquipStrengtheng(GUIMsg msg)
        {
            DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var equipConfig = App.CurGame.ConfigManager.GetEquipConf(m_ViewPbEquip.gid);
            var lvUpConfig = App.CurGame.ConfigManager.GetEquipEnhanceConf(equipConfig.type, m_ViewPbEquip.level);
            if (lvUpConfig == null)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
            }
            else if (lvUpConfig.enhanceGold > userData.MainUser.gold)
            {
                ShopFrame.Instance.DealInsufficientGold();
            }
            else if (m_ViewPbEquip.level >= userData.MainUser.level)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
            }
            else
            {
                Logger.Log(" viewEquip.level " + m_ViewPbEquip.level + "   userdata.ViewUser.level" + userData.MainUser.level);
                // Sends -1 where the single-step path sends level + 1, so no target level is
                // computed here; the last argument is 0 as in the single-step path.
                HttpItemSender.SendEquipEnhanceRequset(m_ViewPbEquip.id, -1, 0);
            }  
        }
    }
}
