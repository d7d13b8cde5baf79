/*
 * Most message handlers just activate another frame by id. A few switch the game state or read
 * player data first, and other code reaches the frame through the static Instance set in its
 * constructor. The menu layout is kept as the name of a wrapper function in menuState.
 * NormalState, ContractState and CreateState store that name and call the function at once, and
 * Active calls it again. A screen that shows anew therefore restores the last layout before
 * UpdateMainUIValue refreshes its values.
 */
using com.zenmera.highlordserver.proto.userconfigs;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI.Utils;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The city's main screen. The city switches its menus between normal, contracted (a building
    /// is selected) and create (a building is being placed); each state and refresh is passed on
    /// to the wrapper on the prefab under the same name. Its buttons open the other screens.
    /// </summary>
    class MainUIFrame : GUIFrame
    {
        /// <summary>
        /// Reassigned by every construction, so after a second BuildGlobalUI it points at the
        /// newest MainUIFrame.
        /// </summary>
        public static MainUIFrame Instance;
        /// <summary>
        /// The bag button's indicator; opening the bag clears it.
        /// </summary>
        public static bool NeedShowBagIndicator;
        /// <summary>
        /// The menus' state last asked for: a hidden screen takes it when it shows again.
        /// </summary>
        string menuState = "NormalState";

        public MainUIFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
        }

        /// <summary>
        /// Each name is hashed with SysUtil.StringToHash. GUIMsgMgr delivers a message to every
        /// handler combined under that hash, so another frame that registers one of these names
        /// also gets the message.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CreateBuildingFrameMsg"), HandleCreateBuildingFrameMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("OpenInstanceMsg"), HandleOpenInstanceMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonHeroMsg"), HandleButtonHeroMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("OpenTaskListMsg"), HandleOpenTaskListMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("GiftMenuMsg"), HandleGiftMenuMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("SignInMsg"), HandleSignInMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("FirstLevelUpMsg"), HandleFirstLevelUpMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("FirstBuyDiamondMsg"), HandleFirstBuyDiamondMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ActivationCodeMsg"), HandleActivationCodeMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("FundMsg"), HandleFundMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonMailMsg"), HandleButtonMailMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonFriendsMsg"), HandleButtonFriendsMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonBagMsg"), HandleButtonBagMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonShopMsg"), HandleButtonShopMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonBuyDiamondMsg"), HandleButtonBuyDiamondMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonVipMsg"), HandleButtonVipMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonSettingMsg"), HandleButtonSettingMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonPlayerInfoMsg"), HandleButtonPlayerInfoMsg);
        }

        /// <summary>
        /// Must remove the same hashes and methods that RegisterHandlers added. GUIMsgMgr drops a
        /// hash's entry once its last handler is removed.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CreateBuildingFrameMsg"), HandleCreateBuildingFrameMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("OpenInstanceMsg"), HandleOpenInstanceMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonHeroMsg"), HandleButtonHeroMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("OpenTaskListMsg"), HandleOpenTaskListMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("GiftMenuMsg"), HandleGiftMenuMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("SignInMsg"), HandleSignInMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("FirstLevelUpMsg"), HandleFirstLevelUpMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("FirstBuyDiamondMsg"), HandleFirstBuyDiamondMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ActivationCodeMsg"), HandleActivationCodeMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("FundMsg"), HandleFundMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonMailMsg"), HandleButtonMailMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonFriendsMsg"), HandleButtonFriendsMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonBagMsg"), HandleButtonBagMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonShopMsg"), HandleButtonShopMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonBuyDiamondMsg"), HandleButtonBuyDiamondMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonVipMsg"), HandleButtonVipMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonSettingMsg"), HandleButtonSettingMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonPlayerInfoMsg"), HandleButtonPlayerInfoMsg);
        }

        public override void Active()
        {
            base.Active();
            // Calls the wrapper function named in menuState; for example, if ContractState was the
            // last layout set, the screen comes back contracted.
            CallWapperFunction(menuState);
            UpdateMainUIValue();
        }

        /// <summary>
        /// The building list takes the bottom of the screen while it is open.
        /// </summary>
        void HandleCreateBuildingFrameMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BUILDING_LIST_FRAME);
            // Because ContractState also stores the layout in menuState, reactivating the frame
            // while the list is open keeps the contracted menus.
            ContractState();
        }

        /// <summary>
        /// The adventure's chapters, in normal mode, as a task's link opens them.
        /// </summary>
        void HandleOpenInstanceMsg(GUIMsg msg)
        {
            App.Sound.Play(AudioResources.build_placing);
            // The move goes through the SWITCH state, whose parameter carries the target scene,
            // the target state and that state's own parameters, shown with the Fan style.
            SwitchingStateParam param = new SwitchingStateParam();
            param.m_scene = "InstanceChapterSelectScene";
            param.m_state = GameStateID.ADVENTURE_CHAPTER;
            param.m_NextStateParams = new AdventureChapterStateParam(0, false, -1, AdventureChapterState.AdventureMode.Normal);
            param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);
        }

        /// <summary>
        /// The player's own heroes, not a visited or reported player's.
        /// </summary>
        void HandleButtonHeroMsg(GUIMsg msg)
        {
            // Set before Active, so the frame opens with IsGroup false whatever an earlier opener
            // left on the shared instance.
            HeroToBattleFrame.Inst.IsGroup = false;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_TO_BATTLE_FRAME);
        }

        void HandleOpenTaskListMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.TASK_LIST_FRAME);
        }

        /// <summary>
        /// Shows the activities' menu; its background's GiftMenu hides it again.
        /// </summary>
        void HandleGiftMenuMsg(GUIMsg msg)
        {
            // The path is relative to rootObject, so renaming any node along it in the prefab
            // stops this button from finding the menu.
            rootObject.transform.Find("Camera/TopRightActivity/GiftMenu").gameObject.SetActive(true);
        }

        void HandleSignInMsg(GUIMsg msg)
        {
            OpenActivity(1001);
        }

        void HandleFirstLevelUpMsg(GUIMsg msg)
        {
            OpenActivity(1003);
        }

        /// <summary>
        /// The rewards of the player's activity of that type (ActivityRewardFrameWrapper: 1001 sign
        /// in, 1003 new level).
        /// </summary>
        void OpenActivity(int type)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Picks the first stored config whose type matches. If none matches, conf is null and
            // no frame opens, so the button does nothing.
            PBActivityConf conf = user.StoreActConfigs.Find(c => c.type == type);
            if (conf != null)
            {
                // ActivityId is written before Active so that the reward frame already has the
                // activity when it opens.
                ActivityRewardFrame.Instance.ActivityId = conf.id;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ACTIVITY_REWARD_FRAME);
            }
        }

        void HandleFirstBuyDiamondMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.FIRST_BUY_DIAMOND_FRAME);
        }

        /// <summary>
        /// Its button shows while the server says the player has a code to use (MainUIWrapper).
        /// </summary>
        void HandleActivationCodeMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.CHARGE_REWARD_FRAME);
        }

        void HandleFundMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.FUND_FRAME);
        }

        void HandleButtonMailMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.MAIL_UI_FRAME);
        }

        void HandleButtonFriendsMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.FRIENDS_FRAME);
        }

        void HandleButtonBagMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BAG_FRAME);
        }

        void HandleButtonShopMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.SHOP_FRAME);
        }

        void HandleButtonBuyDiamondMsg(GUIMsg msg)
        {
            // Opens the purchase screen through UIUtils rather than activating a frame id here.
            UIUtils.ShowBuyDiamondFrame();
        }

        void HandleButtonVipMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.VIP_INFO_FRAME);
        }

        void HandleButtonSettingMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.SETTING_FRAME);
        }

        void HandleButtonPlayerInfoMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.PLAYER_INFO_FRAME);
        }

        public void NormalState()
        {
            SetMenuState("NormalState");
        }

        public void ContractState()
        {
            SetMenuState("ContractState");
        }

        public void CreateState()
        {
            SetMenuState("CreateState");
        }

        /// <summary>
        /// The single path for all three layouts. Writing menuState before calling the wrapper
        /// keeps Active's replay in step with what was shown last.
        /// </summary>
        void SetMenuState(string state)
        {
            menuState = state;
            CallWapperFunction(state);
        }

        public void UpdateMainUIValue()
        {
            CallWapperFunction("UpdateMainUIValue");
        }

        public void UpdateGold()
        {
            CallWapperFunction("UpdateGold");
        }

        /// <summary>
        /// GUIFrameMgr calls these when a top-most frame shows or hides the resource bar.
        /// </summary>
        public void SetResBarTop()
        {
            CallWapperFunction("SetResBarTop");
        }

        public void SetResBarNormal()
        {
            CallWapperFunction("SetResBarNormal");
        }
    }
}
