/*
 * Level-up pop-up. InitUI compares a level with the static s_localMaxUpgradeFlagLevel and opens
 * the frame only for a higher level, so each new level opens it at most once while that field
 * holds. Active turns the newbie guide's IsGuiding off and DeActive sets it on. The close handler
 * opens the new-feature frame when a guide is running and its config has pop text.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Storage;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI
{
    public class PlayerUpgradeFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor to the last frame built.
        /// </summary>
        public static PlayerUpgradeFrame Instance;
        /// <summary>
        /// Highest level the pop-up has been opened for. It starts at 0 and is also passed to the
        /// view's InitUI on Active.
        /// </summary>
        public static int s_localMaxUpgradeFlagLevel = 0;
        /// <summary>
        /// Written through SetShowUpgradeFlag and cleared on every DeActive.
        /// </summary>
        bool m_bShowUpgradeFlag = false;

        public PlayerUpgradeFrame(int id)
            : base(id)
        {
            Instance = this;
            bSupportReturnToCity = true;
            m_bShowUpgradeFlag = false;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", s_localMaxUpgradeFlagLevel);
            App.CurGame.NewbieGuideManager.IsGuiding = false;
        }

        public override void DeActive()
        {
            SetShowUpgradeFlag(false);
            base.DeActive();
            // Sets IsGuiding to true no matter what it held before Active.
            App.CurGame.NewbieGuideManager.IsGuiding = true;
        }

        public void SetShowUpgradeFlag( bool isShow )
        {
            m_bShowUpgradeFlag = isShow;
        }

        public bool GetShowUpgradeFlag()
        {
            return m_bShowUpgradeFlag;
        }

        public void InitUI()
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Uses the main user's current level from the user data system.
            InitUI(dataSysUser.MainUser.level);
        }

        public void InitUI( int level )
        {
            // Example: with a stored max of 3 and a level of 5, the max becomes 5 and the frame
            // opens. A later call with 5 or 4 does nothing.
            if (level > s_localMaxUpgradeFlagLevel)
            {
                s_localMaxUpgradeFlagLevel = level;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.PLAYER_UPGRADE_FRAME);
            }
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("PlayerUpgradeCloseMsg"), HandleCloseUpgradePlayerMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("PlayerUpgradeCloseMsg"), HandleCloseUpgradePlayerMsg);
        }

        public void HandleCloseUpgradePlayerMsg(GUIMsg s_msg)
        {
            //Handle New Feature
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.PLAYER_UPGRADE_FRAME, false);
            App.Sound.Play(AudioResources.bubble, false, false, 1f);
            // Only when a guide is running is its config looked up. The new-feature frame opens
            // with that config when popText is non-empty.
            if (App.CurGame.NewbieGuideManager.IsGuiding)
            {
                int guideID = App.CurGame.NewbieGuideManager.CurrentGuideId;
                PBGuideConf pbGuideConf = App.CurGame.ConfigManager.GetGuideConf(guideID);
                if (string.IsNullOrEmpty(pbGuideConf.popText) == false)
                {
                    NewFeatureFrame.Instance.curGuideInfo = pbGuideConf;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.NEW_FEATURE_FRAME);
                }
            }
        }
    }
}
