/*
 * Builds the game's screen objects and hands each one to the current game's GUIFrameMgr, split
 * into four methods: the frames needed from the start, the bundle and version frames, the global
 * screens and the city's building menus. Each method fetches App.CurGame.GUIFrameMgr itself and
 * calls Register once per frame. Every frame is given its GUIFrameID constant, and other code
 * later passes that same constant to GUIFrameMgr.Active and DeActive. Constructing a frame runs
 * its constructor at once, so frames that store themselves in a static Instance, such as
 * MainUIFrame and HeroChooseFrame, can be reached through it from then on. The groups depend on
 * one another: MainUIFrame, built in BuildGlobalUI, opens BUILDING_LIST_FRAME from
 * BuildBuildingUI, so that button relies on both methods having run.
 */
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Creates and registers the frames. Registering an id twice keeps the first frame, so the
    /// city's frames may be built on every entry into the city.
    /// </summary>
    public class GUIFrameFact
    {
        /// <summary>
        /// Frames needed from the start: dialogs, notices and the wait indicator.
        /// </summary>
        public static void BuildUndeadGUI()
        {
            // The manager is read from App.CurGame on each call rather than kept, so the frames go
            // to whichever game is current when the method runs; the other three methods do the
            // same.
            GUIFrameMgr mgr = App.CurGame.GUIFrameMgr;
            // The GUIFrameID constant passed to each constructor is the id that other frames later
            // give to GUIFrameMgr.Active and DeActive, so a frame that is opened by id must be
            // built here with exactly that constant.
            mgr.Register(new MessageBoxFrame(GUIFrameID.MESSAGE_BOX_FRAME));
            mgr.Register(new LoadingFrame(GUIFrameID.LOADING_FRAME));
            mgr.Register(new NetWaitUIFrame(GUIFrameID.NET_WAIT_UI_FRAME));
            mgr.Register(new TipFrame(GUIFrameID.TIP_FRAME));
            mgr.Register(new ServerNoticeFrame(GUIFrameID.SERVER_NOTICE_FRAME));
            mgr.Register(new CommonDialogFrame(GUIFrameID.COMMON_DIALOG_FRAME));
            mgr.Register(new DescriptionDialogFrame(GUIFrameID.DESCRIPTION_DIALOG_FRAME));
        }

        /// <summary>
        /// Registers these two frames as their own group, apart from BuildUndeadGUI and
        /// BuildGlobalUI, so they can be built without constructing the rest of the screens.
        /// </summary>
        public static void BuildBundleGUI()
        {
            GUIFrameMgr mgr = App.CurGame.GUIFrameMgr;
            mgr.Register(new BundleDownloadFrame(GUIFrameID.BUNDLE_DOWNLOAD_FRAME));
            mgr.Register(new VersionUpdateFrame(GUIFrameID.VERSION_UPDATE_FRAME));
        }

        /// <summary>
        /// Every screen outside the city's own menus, login included.
        /// </summary>
        public static void BuildGlobalUI()
        {
            // Calling this method again constructs a fresh object for every frame below.
            // Constructors that store this in a static, like MainUIFrame's and
            // HeroInformationFrame's, then point that static at the new object, whatever Register
            // does with the repeated id.
            GUIFrameMgr mgr = App.CurGame.GUIFrameMgr;
            // The login reply's tasks refresh the main screen before the city is entered.
            mgr.Register(new MainUIFrame(GUIFrameID.MAIN_UI_FRAME));
            mgr.Register(new MailUIFrame(GUIFrameID.MAIL_UI_FRAME));
            mgr.Register(new ArenaFrame(GUIFrameID.ARENA_FRAME));
            mgr.Register(new SysMailContentFrame(GUIFrameID.SYS_MAIL_CONTENT_FRAME));
            mgr.Register(new PlayerMailContentFrame(GUIFrameID.PLAYER_MAIL_CONTENT_FRAME));
            mgr.Register(new MailComposeFrame(GUIFrameID.MAIL_COMPOSE_FRAME));
            mgr.Register(new SocialDialogFrame(GUIFrameID.SOCIAL_DIALOG_FRAME));
            mgr.Register(new FriendsFrame(GUIFrameID.FRIENDS_FRAME));
            mgr.Register(new VisitUserMainFrame(GUIFrameID.VISIT_USER_MAIN_FRAME));
            mgr.Register(new HelpSpeedUpFrame(GUIFrameID.HELP_SPEED_UP_FRAME));
            mgr.Register(new PlayerInteractionFrame(GUIFrameID.PLAYER_INTERACTION_FRAME));
            mgr.Register(new FindUserFrame(GUIFrameID.FIND_USER_FRAME));
            mgr.Register(new ExtendFriendFrame(GUIFrameID.EXTEND_FRIEND_FRAME));
            mgr.Register(new FightHeroFrame(GUIFrameID.FIGHT_HERO_FRAME));
            mgr.Register(new BattleListFrame(GUIFrameID.BATTLE_LIST_FRAME));
            mgr.Register(new ChallengeFrame(GUIFrameID.CHALLENGE_FRAME));
            mgr.Register(new TaskListFrame(GUIFrameID.TASK_LIST_FRAME));
            mgr.Register(new CastleFrame(GUIFrameID.CASTLE_FRAME));
            mgr.Register(new ShopFrame(GUIFrameID.SHOP_FRAME));
            mgr.Register(new TaskCompleteFrame(GUIFrameID.TASK_COMPLETE_FRAME));
            mgr.Register(new ExpandTerrainFrame(GUIFrameID.EXPAND_TERRAIN_FRAME));
            mgr.Register(new ChangeHeadFrame(GUIFrameID.CHANGE_HEAD_FRAME));
            mgr.Register(new ArtifactFrame(GUIFrameID.ARTIFACT_FRAME));
            mgr.Register(new ArtifactInfoFrame(GUIFrameID.ARTIFACT_INFO_FRAME));
            mgr.Register(new ArtifactEnhanceFrame(GUIFrameID.ARTIFACT_ENHANCE_FRAME));
            mgr.Register(new ArtifactEnhanceSelectionFrame(GUIFrameID.ARTIFACT_ENHANCE_SELECTION_FRAME));
            mgr.Register(new PlayerInfoFrame(GUIFrameID.PLAYER_INFO_FRAME));
            mgr.Register(new SettingFrame(GUIFrameID.SETTING_FRAME));
            mgr.Register(new HeroAttrDetailFrame(GUIFrameID.HERO_ATTR_DETAIL_FRAME));
            mgr.Register(new ExpandTerrainWinFrame(GUIFrameID.EXPAND_TERRAIN_WIN_FRAME));
            mgr.Register(new AdventureLevelInfoFrame(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME));
            mgr.Register(new BattleReportFrame(GUIFrameID.BATTLE_REPORT_FRAME));
            mgr.Register(new AdventureRewardFrame(GUIFrameID.ADVENTURE_REWARD_FRAME));
            mgr.Register(new ReceiveRewardFrame(GUIFrameID.RECEIVE_REWARD_FRAME));
            mgr.Register(new AdventureSweepResultFrame(GUIFrameID.ADVENTURE_SWEEP_RESULT_FRAME));
            mgr.Register(new ScenarioFrame(GUIFrameID.SCENARIO_FRAME));
            mgr.Register(new EventAdventureFrame(GUIFrameID.EVENT_ADVENTURE_FRAME));
            mgr.Register(new EventAdventureLevelInfoFrame(GUIFrameID.EVENT_ADVENTURE_LEVEL_INFO_FRAME));
            mgr.Register(new ArtifactWearFrame(GUIFrameID.ARTIFACT_WEAR_FRAME));
            mgr.Register(new BuyDiamondFrame(GUIFrameID.BUY_DIAMOND_FRAME));
            mgr.Register(new VipInfoFrame(GUIFrameID.VIP_INFO_FRAME));
            mgr.Register(new FirstBuyDiamondFrame(GUIFrameID.FIRST_BUY_DIAMOND_FRAME));
            mgr.Register(new ArtifactAdventureListFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME));
            // MainUIFrame writes ActivityId through ActivityRewardFrame.Instance and then
            // activates ACTIVITY_REWARD_FRAME, so the sign-in and level-up buttons lead here.
            mgr.Register(new ActivityRewardFrame(GUIFrameID.ACTIVITY_REWARD_FRAME));
            mgr.Register(new NewFeatureFrame(GUIFrameID.NEW_FEATURE_FRAME));
            mgr.Register(new ChargeRewardFrame(GUIFrameID.CHARGE_REWARD_FRAME));
            mgr.Register(new MonthCardFrame(GUIFrameID.MONTH_CARD_FRAME));
            mgr.Register(new FundFrame(GUIFrameID.FUND_FRAME));
            mgr.Register(new EliteAdventureLevelInfoFrame(GUIFrameID.ELITE_ADVENTURE_LEVEL_INFO_FRAME));
            mgr.Register(new FindFriendFrame(GUIFrameID.FIND_FRIEND_FRAME));
            mgr.Register(new RequestListFrame(GUIFrameID.REQUEST_LIST_FRAME));
            mgr.Register(new ArtifactMaterialFrame(GUIFrameID.ARTIFACT_MATERIAL_FRAME));
            mgr.Register(new FriendToWarFrame(GUIFrameID.FRIEND_TO_WAR_FRAME));
            mgr.Register(new EventAdventureDifficultyFrame(GUIFrameID.EVENT_ADVENTURE_DIFFICULTY_FRAME));
            mgr.Register(new ArtifactMaterialInfoFrame(GUIFrameID.ARTIFACT_MATERIAL_INFO_FRAME));
            mgr.Register(new SpeakerTestFrame(GUIFrameID.SPEAKER_TEST_FRAME));
            mgr.Register(new GoldfingerInfoFrame(GUIFrameID.GOLDFINGER_INFO_FRAME));
            // The login and account frames are in the same group as the in-game screens, so one
            // call to this method constructs both.
            mgr.Register(new QuickLoginFrame(GUIFrameID.QUICK_LOGIN_FRAME));
            mgr.Register(new AccountLoginFrame(GUIFrameID.ACCOUNT_LOGIN_FRAME));
            mgr.Register(new AccountChangePasswordFrame(GUIFrameID.ACCOUNT_CHANGE_PASSWORD_FRAME));
            mgr.Register(new AccountRegisterFrame(GUIFrameID.ACCOUNT_REGISTER_FRAME));
            mgr.Register(new ServerSelectFrame(GUIFrameID.SERVER_SELECT_FRAME));
            mgr.Register(new LoginedAccountListFrame(GUIFrameID.LOGINED_ACCOUNT_LIST_FRAME));
            mgr.Register(new BistroFrame(GUIFrameID.BISTRO_FRAME));
            // HeroInformationFrame sets HeroInformationFrame.Instance in its constructor. Its
            // skill tab fills SkillLevelUpFrame's static fields and activates
            // SKILL_LEVEL_UP_FRAME, which this method registers a few lines below.
            mgr.Register(new HeroInformationFrame(GUIFrameID.HERO_INFORMATION_FRAME));
            mgr.Register(new HeroListFrame(GUIFrameID.HERO_LIST_FRAME));
            // HeroInheritFrame reads its static heroId in Active, so an opener sets heroId before
            // activating it; its confirm message sends the promote request for heroId and the
            // picked s_lastId.
            mgr.Register(new HeroInheritFrame(GUIFrameID.HERO_INHERIT_FRAME));
            // HeroEvolveConformFrame is built as a popup. Apart from closing itself, it only asks
            // its wrapper for InitHeroInfoUI on each activation.
            mgr.Register(new HeroEvolveConformFrame(GUIFrameID.HERO_EVOLVE_CONFORM_FRAME));
            mgr.Register(new EquipInformationFrame(GUIFrameID.EQUIP_INFORMATION_FRAME));
            mgr.Register(new RecuritPreviewFrame(GUIFrameID.RECURIT_PREVIEW_FRAME));
            mgr.Register(new RecruitHeroFrame(GUIFrameID.RECRUIT_HERO_FRAME));
            mgr.Register(new RecruitSoulFrame(GUIFrameID.RECRUIT_SOUL_FRAME));
            // MainUIFrame's hero button sets IsGroup to false on HeroToBattleFrame.Inst and then
            // activates the HERO_TO_BATTLE_FRAME registered here.
            mgr.Register(new HeroToBattleFrame(GUIFrameID.HERO_TO_BATTLE_FRAME));
            // HeroChooseFrame's constructor stores it in HeroChooseFrame.Instance and marks it as
            // a popup. In reset mode a pick goes to HeroAltarFrame.Instance, so HeroAltarFrame,
            // registered further down in this method, has to exist before a reset pick is made.
            mgr.Register(new HeroChooseFrame(GUIFrameID.HERO_CHOOSE_FRAME));
            mgr.Register(new BistroLotteryFrame(GUIFrameID.BISTRO_LOTTERY_FRAME));
            // SkillLevelUpFrame gets its hero, slot, skill id and level through static fields that
            // are written just before it is activated, so, like every other frame, it takes only
            // its id here.
            mgr.Register(new SkillLevelUpFrame(GUIFrameID.SKILL_LEVEL_UP_FRAME));
            mgr.Register(new EquipUpgradeFrame(GUIFrameID.EQUIP_UPGRADE_FRAME));
            mgr.Register(new EquipInlayFrame(GUIFrameID.EQUIP_INLAY_FRAME));
            mgr.Register(new HeroSoulListFrame(GUIFrameID.HERO_SOUL_LIST_FRAME));
            mgr.Register(new GemInlayConfirmFrame(GUIFrameID.GEM_INLAY_CONFIRM_FRAME));
            mgr.Register(new GemAcquireStatckFrame(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME));
            mgr.Register(new EquipEvolveConfirmFrame(GUIFrameID.EQUIP_EVOLVE_CONFIRM_FRAME));
            mgr.Register(new BattleMainFrame(GUIFrameID.BATTLE_MAIN_FRAME));
            mgr.Register(new BattleResultFrame(GUIFrameID.BATTLE_RESULT_FRAME));
            mgr.Register(new EnemyWarriorTipsFrame(GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME));
            mgr.Register(new FormationFrame(GUIFrameID.FORMATION_FRAME));
            mgr.Register(new FormationSetNameFrame(GUIFrameID.FORMATION_SET_NAME_FRAME));
            mgr.Register(new EliteInstanceInfoFrame(GUIFrameID.ELITE_INSTANCE_INFO_FRAME));
            mgr.Register(new BagFrame(GUIFrameID.BAG_FRAME));
            mgr.Register(new ItemConfirmFrame(GUIFrameID.ITEM_CONFIRM_FRAME));
            mgr.Register(new EquipStrengthenFrame(GUIFrameID.EQUIP_STRENGTHEN_FRAME));
            mgr.Register(new EquipDecomposeFrame(GUIFrameID.EQUIP_DECOMPOSE_FRAME));
            mgr.Register(new GemSynthesisFrame(GUIFrameID.GEM_SYNTHESIS_FRAME));
            mgr.Register(new GemInlayFrame(GUIFrameID.GEM_INLAY_FRAME));
            mgr.Register(new EquipFrame(GUIFrameID.EQUIP_FRAME));
            mgr.Register(new GemFrame(GUIFrameID.GEM_FRAME));
            mgr.Register(new EquipChooseFrame(GUIFrameID.EQUIP_CHOOSE_FRAME));
            mgr.Register(new GemChooseFrame(GUIFrameID.GEM_CHOOSE_FRAME));
            mgr.Register(new EquipSelectFrame(GUIFrameID.EQUIP_SELECT_FRAME));
            mgr.Register(new EquipDecompose2Frame(GUIFrameID.EQUIP_DECOMPOSE2_FRAME));
            mgr.Register(new GemDecomposeFrame(GUIFrameID.GEM_DECOMPOSE_FRAME));
            mgr.Register(new GemSelectFrame(GUIFrameID.GEM_SELECT_FRAME));
            mgr.Register(new GemManFrame(GUIFrameID.GEM_MAN_FRAME));
            mgr.Register(new AllianceMainFrame(GUIFrameID.ALLIANCE_MAIN_FRAME));
            mgr.Register(new AllianceListFrame(GUIFrameID.ALLIANCE_LIST_FRAME));
            mgr.Register(new AllianceIconChooseFrame(GUIFrameID.ALLIANCE_ICON_CHOOSE_FRAME));
            mgr.Register(new AllianceInformationFrame(GUIFrameID.ALLIANCE_INFORMATION_FRAME));
            mgr.Register(new AllianceMemberInfoFrame(GUIFrameID.ALLIANCE_MEMBER_INFO_FRAME));
            mgr.Register(new AllianceCreateFrame(GUIFrameID.ALLIANCE_CREATE_FRAME));
            mgr.Register(new AllianceApplyListFrame(GUIFrameID.ALLIANCE_APPLY_LIST_FRAME));
            mgr.Register(new AllianceDonateFrame(GUIFrameID.ALLIANCE_DONATE_FRAME));
            mgr.Register(new LootFrame(GUIFrameID.LOOT_FRAME));
            mgr.Register(new ArtifactFragmentInfoFrame(GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME));
            mgr.Register(new LootListFrame(GUIFrameID.LOOT_LIST_FRAME));
            mgr.Register(new ArtifactSynthesisFrame(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME));
            mgr.Register(new ScrollShowInfoFrame(GUIFrameID.SCROLL_SHOW_INFO_FRAME));
            mgr.Register(new ShopCountFrame(GUIFrameID.SHOP_COUNT_FRAME));
            mgr.Register(new UseCountFrame(GUIFrameID.USE_COUNT_FRAME));
            mgr.Register(new PlayerUpgradeFrame(GUIFrameID.PLAYER_UPGRADE_FRAME));
            mgr.Register(new ItemInteractionUIFrame(GUIFrameID.ITEM_INTERACTION_UI_FRAME));
            mgr.Register(new HeroAltarFrame(GUIFrameID.HERO_ALTAR_FRAME));
            mgr.Register(new HeroAltarChooseFrame(GUIFrameID.HERO_ALTAR_CHOOSE_FRAME));
            mgr.Register(new EquipFragmentFrame(GUIFrameID.EQUIP_FRAGMENT_FRAME));
            mgr.Register(new MysteryShopFrame(GUIFrameID.MYSTERY_SHOP_FRAME));
            mgr.Register(new ArenaShopFrame(GUIFrameID.ARENA_SHOP_FRAME));
            mgr.Register(new CreateNameFrame(GUIFrameID.CREATE_NAME_FRAME));
            mgr.Register(new CrusadeFrame(GUIFrameID.CRUSADE_FRAME));
            mgr.Register(new CrusadeRewardFrame(GUIFrameID.CRUSADE_REWARD_FRAME));
            mgr.Register(new CrusadeConfirmFrame(GUIFrameID.CRUSADE_CONFIRM_FRAME));
            mgr.Register(new CrusadeResultFrame(GUIFrameID.CRUSADE_RESULT_FRAME));
            mgr.Register(new CrusadeWarriorReturnFrame(GUIFrameID.CRUSADE_WARRIOR_RETURN_FRAME));
        }

        /// <summary>
        /// The city's building menus.
        /// </summary>
        public static void BuildBuildingUI()
        {
            // Kept as its own group. On its create-building message, MainUIFrame activates
            // BUILDING_LIST_FRAME from this group and switches its menus to the contracted layout,
            // so that path depends on this method having run as well as BuildGlobalUI.
            GUIFrameMgr mgr = App.CurGame.GUIFrameMgr;
            mgr.Register(new BuildingMenuCreateFrame(GUIFrameID.BUILDING_MENU_CREATE_FRAME));
            mgr.Register(new BuildingMenuSelectFrame(GUIFrameID.BUILDING_MENU_SELECT_FRAME));
            mgr.Register(new HarvestMenuFrame(GUIFrameID.HARVEST_MENU_FRAME));
            mgr.Register(new BuildingListFrame(GUIFrameID.BUILDING_LIST_FRAME));
            mgr.Register(new SoldierRecruitmentFrame(GUIFrameID.SOLDIER_RECRUITMENT_FRAME));
            mgr.Register(new SoldierInformationFrame(GUIFrameID.SOLDIER_INFORMATION_FRAME));
            mgr.Register(new SoldierUpgradeFrame(GUIFrameID.SOLDIER_UPGRADE_FRAME));
            mgr.Register(new SoldierUpgradeInformationFrame(GUIFrameID.SOLDIER_UPGRADE_INFORMATION_FRAME));
            mgr.Register(new ScienceUpgradeFrame(GUIFrameID.SCIENCE_UPGRADE_FRAME));
            mgr.Register(new HeroScienceUpgradeFrame(GUIFrameID.HERO_SCIENCE_UPGRADE_FRAME));
            // CityMainUIFrame is built here with the building menus, apart from MainUIFrame, which
            // BuildGlobalUI builds.
            mgr.Register(new CityMainUIFrame(GUIFrameID.CITY_MAIN_UI_FRAME));
            mgr.Register(new BuildingUpgradeInfoFrame(GUIFrameID.BUILDING_UPGRADE_INFO_FRAME));
            mgr.Register(new BuildingSellInfoFrame(GUIFrameID.BUILDING_SELL_INFO_FRAME));
            mgr.Register(new SpeedUpBuildingFrame(GUIFrameID.SPEED_UP_BUILDING_FRAME));
            mgr.Register(new BuildingInfoFrame(GUIFrameID.BUILDING_INFO_FRAME));
            mgr.Register(new DecoBuildingInfoFrame(GUIFrameID.DECO_BUILDING_INFO_FRAME));
        }
    }
}
