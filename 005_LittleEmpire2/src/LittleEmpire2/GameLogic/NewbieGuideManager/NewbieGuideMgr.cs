/*
 * Builds and runs step-by-step tutorial guides. Init fills AllGuides with one ordered list of
 * NewbieGuide steps per guide id; each step names a game state, a UI frame or scene object, an
 * object path and a message, plus a scenario id read from config. ActiveGuides picks one list as
 * CurrentGuides and can park one id in PendingGuideId while a forced guide runs. SetCurrentGuides
 * resets the counters and calls TryStartStep, and NextStep then walks CurrentStep from -1 through
 * the list, advancing only while the game state matches the shown step's uiID. FinishWholeGuides
 * ends the run and starts any pending guide, PassMessage lets matching UI messages advance a step,
 * and a NewbiewOnGUI component on App.Root is enabled while a step is shown.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.NewbieGuideManager
{
    public class NewbieGuideMgr
    {
        /// <summary>
        /// The step now on screen. ActivateGuide sets it to CurrentGuides[CurrentStep], and
        /// FinishCurrentGuide sets it back to null after calling its Exit. A null value therefore
        /// means no step is showing, even while a guide list is selected and waiting at step -1.
        /// </summary>
        public NewbieGuide CurrentGuide;

        /// <summary>
        /// Ordered steps of the running guide. SetCurrentGuides assigns the list stored in
        /// AllGuides, so this is the same List object and not a copy; anything done to it also
        /// changes the entry in AllGuides. FinishWholeGuides and Shutdown set it to null, and a
        /// null value is what lets ActiveGuides start a new guide without reading the forced flag.
        /// </summary>
        public List<NewbieGuide> CurrentGuides;

        /// <summary>
        /// Index into CurrentGuides of the shown step, or -1 while a guide is selected but has not
        /// started. NextStep treats -1 as "activate index 0" and Count - 1 as "finish". For a
        /// six-step list the value runs -1, 0, 1, 2, 3, 4, 5, and the NextStep call made at 5 ends
        /// the guide instead of moving on.
        /// </summary>
        public int CurrentStep = -1;

        /// <summary>
        /// True only when a guide list is selected and its first step has not yet been activated.
        /// Right after SetCurrentGuides, CurrentGuides is set and CurrentStep is -1, so this is
        /// true; after ActivateGuide(0), CurrentStep is 0 and it turns false. TryStartStep relies
        /// on it so that calling TryStartStep again cannot skip a step.
        /// </summary>
        public bool IsReadyToStart
        {
            get
            {
                return (CurrentGuides != null && CurrentStep == -1);
            }
        }

        /// <summary>
        /// Tells callers whether the shown step belongs to the game state now running. It compares
        /// the step's uiID with the m_nID of the state manager's current state. It is false once
        /// the guide has finished, and false between steps because CurrentGuide is null then.
        /// </summary>
        public bool IsGuideInCurrentState
        {
            get
            {
                return (!IsFinished && CurrentGuide != null && CurrentGuide.uiID == App.CurGame.GameStateMgr.CurrentState.m_nID);
            }
        }

        /// <summary>
        /// Id of the guide whose list is in CurrentGuides. It is 0 after FinishWholeGuides or
        /// Shutdown. ActiveGuides compares each new request with it, and it also uses this id to
        /// read the running guide's forced flag from config.
        /// </summary>
        public int CurrentGuideId;

        /// <summary>
        /// Set by FinishWholeGuides after the last step and cleared by SetCurrentGuides. While it
        /// is true, NextStep and Update return at once, so a finished guide can be neither advanced
        /// nor ticked until another guide is selected.
        /// </summary>
        public bool IsFinished;

        /// <summary>
        /// Set to true whenever SetCurrentGuides selects a list. In this class it goes back to
        /// false only in Shutdown; finishing a guide leaves it true.
        /// </summary>
        public bool IsGuiding;

        /// <summary>
        /// Guide id mapped to its ordered steps. Init and the Init* builders fill it, and Shutdown
        /// empties it. Each builder returns early if its id is already a key, so the list for an id
        /// is built once and the same NewbieGuide objects are reused each time that guide runs.
        /// </summary>
        public Dictionary<int, List<NewbieGuide>> AllGuides = new Dictionary<int, List<NewbieGuide>>();

        /// <summary>
        /// A single slot for a guide requested while a forced guide is running; 0 means nothing is
        /// waiting. A later request made while one is already waiting overwrites it, so only the
        /// most recent id survives. FinishWholeGuides starts the id held here once the running
        /// guide ends.
        /// </summary>
        public int PendingGuideId;

        private int reservedId;

        /// <summary>
        /// Rebuilds the whole table. The Clear call drops lists from any earlier run, so every
        /// builder's ContainsKey guard passes and ids 1 to 22 are registered in order. A builder
        /// can serve several ids. Each call still creates its own NewbieGuide objects and passes
        /// its own id to GetGuideDetailConf, so steps that look alike can carry different scenario
        /// ids. ConfigManager must already be loaded, because every step queries it here.
        /// </summary>
        public void Init()
        {
            AllGuides.Clear();
            InitNewbieGuideArena(1);
            InitNewbieGuideGetHero(2);
            InitNewbieGuideHeroToBattle(3);
            InitNewbieGuideArena2(4);
            InitNewbieGuideHeroUpgrade(5);
            InitNewbieGuideTask(6);
            InitNewbieGuideArenaNoForce(7);
            InitNewbieGuideActivity(8);
            InitNewbieGuideHeroSoul(9);
            InitEquipNewbieGuide(10);
            InitNewbieGuideRob(11);
            InitNewGuideEquipArt(12);
            // Id 13 reuses the one-step builder of id 7. The new step targets the same button and
            // message; only the scenario id read for 13 can differ.
            InitNewbieGuideArenaNoForce(13);
            InitNewbieGuideGem(14);
            InitNewbieGuideArenaNoForce(15);
            // InitBuilding serves both 16 and 18. The two lists hold the same three targets but in
            // separate objects, so running or releasing one list does not touch the other.
            InitBuilding(16);
            InitNewbieGuideBattleList(17);
            InitBuilding(18);
            InitNewbieguideCamp(19);
            InitNewbieguideSoldier(20);
            InitNewbieguideTerrain(21);
            InitNewbieguideAirwar(22);
        }

        /// <summary>
        /// Copies only the config's scenarioId into the step's mMissionid; nothing else on the step
        /// is set here. A null conf returns without change, and the callers still add the step to
        /// their list, so a step with no config row keeps NewbieGuide's default mMissionid.
        /// </summary>
        void SetTextAndModel(NewbieGuide guide, com.zenmera.highlordserver.proto.config.PBGuideDetailConf conf)
        {
            if (conf == null)
            {
                return;
            }

            guide.mMissionid = conf.scenarioId;
        }

        /// <summary>
        /// Builds a one-step guide on the name-creation frame in the building state. Its target is
        /// "NoTarget" and its message is "Pass", so PassMessage never advances it; the step only
        /// moves on when other code calls NextStep. Every builder begins with the same guard,
        /// because Dictionary.Add throws on a duplicate key, and the early return keeps the list
        /// built first.
        /// </summary>
        void InitChooseHero(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();


            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.CREATE_NAME_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "NoTarget";
            guide.mArrowDesc.message = "Pass";
            // The config row is looked up by the guide id and the number passed here; the first
            // step passes 1. When GetGuideDetailConf finds nothing, SetTextAndModel leaves the
            // step without a scenario id.
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // The list is stored only after all of its steps are built, so AllGuides never holds a
            // half-filled list for this id.
            AllGuides.Add(guideId, guides);
        }


        /// <summary>
        /// Builds two steps on the main UI in the building state: first the gift button at the top
        /// right, then the sign-in entry inside the gift menu. Both steps name a message, so each
        /// advances when PassMessage receives the hash of its message while that step is shown and
        /// the state is still BUILDING. Both steps use arrow style 1, unlike most builders below.
        /// </summary>
        void InitNewbieGuideSignIn(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/TopRightActivity/Gift";
            guide.mArrowDesc.message = "GiftMenuMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // The local is pointed at a fresh NewbieGuide. The first step stays in the list
            // because Add stored a reference to that object, and reassigning the local does not
            // change it. Every builder repeats this pattern for each further step.
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/TopRightActivity/GiftMenu/qiandao";
            guide.mArrowDesc.message = "SignInMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds five steps in the building state. It opens the gift menu and the first-level-up
        /// entry as in the sign-in guide, then points at the first reward's get button, then at the
        /// received-reward content, then at the reward frame's close button. The steps move between
        /// three UI frames, while uiID stays BUILDING throughout.
        /// </summary>
        void InitNewbieGuideActivity(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/TopRightActivity/Gift";
            guide.mArrowDesc.message = "GiftMenuMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/TopRightActivity/GiftMenu/firstLevelUp";
            guide.mArrowDesc.message = "FirstLevelUpMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            // This step names ACTIVITY_REWARD_FRAME instead of the main UI and has an empty
            // message. PassMessage skips empty messages, so this step waits for another NextStep
            // call.
            guide.mArrowDesc.parent = UI.GUIFrameID.ACTIVITY_REWARD_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Grid/item0/get";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            // The X offset scales 300 by the screen width over 960. The int product 300 *
            // Screen.width is computed first and then divided by 960f. At 1280 pixels wide that
            // gives 384000 / 960 = 400; at 960 pixels it gives 300.
            guide.mArrowDesc.offsetX = 300 * UnityEngine.Screen.width / 960f;
            guide.mArrowDesc.parent = UI.GUIFrameID.RECEIVE_REWARD_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Content";
            guide.mArrowDesc.message = "OnReceiveRewardCloseBtn";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // The last step waits for "CloseActiviyRewardMsg" exactly as spelled. PassMessage
            // compares hashes of the whole string, so the button must send a message with this
            // same spelling.
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ACTIVITY_REWARD_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Close";
            guide.mArrowDesc.message = "CloseActiviyRewardMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }


        /// <summary>
        /// Builds five steps in the building state. The first targets a hero-bar building in the
        /// scene, the next opens the building menu's fourth feature, and the rest move through the
        /// soul list and hero information frames. Only the first two steps use arrow style 1. The
        /// last two steps wait for close messages, so the guide ends when the soul list's close
        /// message arrives while the state is BUILDING.
        /// </summary>
        void InitNewbieGuideHeroSoul(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            // 点击武将栏的灵魂
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            // Parent 0 and mPassType 2 go together in the steps here that target a building or
            // model by object name rather than a UI frame path. These steps also carry an empty
            // message, so PassMessage does not advance them.
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_020_herobar_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature4";
            guide.mArrowDesc.message = "BuildingFeature4Msg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 打开英技图纸
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_SOUL_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            // "Pass" keeps PassMessage from advancing this step. The click on the first soul item
            // has to lead to a NextStep call elsewhere.
            guide.mArrowDesc.instancename = "Panel/GridImprint/item0/SoulItem";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 关闭详情
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Close";
            guide.mArrowDesc.message = "CloseHeroInformation";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 关闭英技图纸
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_SOUL_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Close";
            guide.mArrowDesc.message = "CloseSoulHeroList";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds five steps for the tavern in the building state: select the building, open its
        /// first feature, click the first entry on the bistro frame, confirm on the lottery frame,
        /// then close the bistro frame. Except for the scene-object step, every step belongs to a
        /// UI frame and stays in BUILDING, so no game-state change is needed while the guide runs.
        /// </summary>
        void InitNewbieGuideGetHero(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_006_tavern_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature";
            guide.mArrowDesc.message = "BuildingFeatureMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击人物图鉴
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BISTRO_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Right/Root/1";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 关闭提示
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BISTRO_LOTTERY_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Buttons/Confirm";
            guide.mArrowDesc.message = "CloseUI";
            // This fourth step reads config number 5 and the next one reads 6. The config number
            // follows the value passed here, not the step's position in the list.
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 关闭招募
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BISTRO_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Right/Root/ButtonClose";
            guide.mArrowDesc.message = "CloseHeroRecruit";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds four steps in the building state: the hero button, the guide-marked hero item in
        /// the list, a clone item on the hero choose frame, and the close button. The choose step
        /// waits for "HeroToFightMsg", so PassMessage advances it. The first three steps use arrow
        /// style 1.
        /// </summary>
        void InitNewbieGuideHeroToBattle0(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonHero";
            guide.mArrowDesc.message = "ButtonHeroMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroListPanel/Grid/HeroItemNewbieGuide";
            guide.mArrowDesc.message = "ActiveHeroMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_CHOOSE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Grid/ChooseHeroItem(Clone)";
            guide.mArrowDesc.message = "HeroToFightMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ButtonClose";
            guide.mArrowDesc.message = "HeroToBattleClose";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds a single step on the instance button. With Count 1, NextStep at -1 activates
        /// index 0; the next call finds CurrentStep 0 equal to Count - 1 and finishes, provided the
        /// state is still BUILDING. An "OpenInstanceMsg" arriving through PassMessage before the
        /// state changes therefore ends the guide.
        /// </summary>
        void InitNewbieGuideArenaNoForce(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);
            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds five steps that go from the building state into the adventure chapter and then
        /// into battle. The only change between uses is levelIndex, which picks the level button's
        /// object name. Each step's uiID tells NextStep which state must be current before that
        /// step can be passed, so the steps change from BUILDING to ADVENTURE_CHAPTER to BATTLE_3D
        /// as the player moves.
        /// </summary>
        void InitNewbieGuideArenaNormal(int guideId, int levelIndex)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            // mPassType 4 with parent 0 marks steps whose target is a path under "UI Root" in the
            // chapter scene, not a GUIFrame path. This step has an empty message, so it is not
            // advanced by PassMessage.
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/ChapterButtonSet/ChapterButton81000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            // The name is built by plain string concatenation. levelIndex 1 gives
            // "LevelBtn89000001" and 3 gives "LevelBtn89000003"; a two-digit index appends both
            // digits, so 12 gives "LevelBtn890000012".
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn8900000" + levelIndex.ToString();
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            // NextStep checks the uiID of the shown step, not the next one. This fight step must
            // therefore be passed while ADVENTURE_CHAPTER is still current; the BATTLE_3D step
            // that follows then waits until battle starts, because its own check only passes in
            // that state.
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            // uiID is set after the path here, unlike in most steps. The order has no effect,
            // since these are independent field assignments.
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds six steps for the first adventure level: the instance button, the chapter and
        /// level buttons, the fight button, a soldier slot in battle, and the battle confirm. The
        /// soldier step is the only one in this file with mPassType 3 and an mDelay. The guide ends
        /// when the confirm step is passed while BATTLE_3D is current.
        /// </summary>
        void InitNewbieGuideArena(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/ChapterButtonSet/ChapterButton81000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 3;
            // mDelay is set to 2 only on this step. The step also has an empty message, so
            // PassMessage skips it and it waits for a NextStep call from elsewhere.
            guide.mDelay = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/SoldierBoard/AnchorBottom/WarriorItem1";
            guide.mArrowDesc.message = string.Empty;
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds four steps in the building state: the hero button, the artifact slot on the hero
        /// frame, the first item on the artifact wear frame, and the hero frame's close button. The
        /// third step is "Pass", so choosing the artifact must lead to a NextStep call elsewhere;
        /// the other three advance through PassMessage.
        /// </summary>
        void InitNewGuideEquipArt(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonHero";
            guide.mArrowDesc.message = "ButtonHeroMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroEquip/Artifact";
            guide.mArrowDesc.message = "ChangeArtifactMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_WEAR_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ScrollView/Grid/item0/ListItem(Clone)";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ButtonClose";
            guide.mArrowDesc.message = "HeroToBattleClose";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds six steps that cover equipping and then strengthening a weapon. Steps two and
        /// four point at the same weapon slot with the same message, with the equip choose frame
        /// between them. The last two steps move to the equipment information and upgrade frames,
        /// and the guide ends when "UpgradeEquip" arrives while the state is BUILDING.
        /// </summary>
        void InitEquipNewbieGuide(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 1;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonHero";
            guide.mArrowDesc.message = "ButtonHeroMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroEquip/Weapon";
            guide.mArrowDesc.message = "ChangeWeaponMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_CHOOSE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Grid/item0/EquipChooseItem";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // This repeats the second step's target and message as a new object. PassMessage only
            // checks the shown step, so a "ChangeWeaponMsg" sent during the second step moves the
            // guide to the third step and cannot skip past this one.
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroEquip/Weapon";
            guide.mArrowDesc.message = "ChangeWeaponMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/ButtonRoot/ButtonStrength";
            guide.mArrowDesc.message = "EquipInfo_Strength";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_UPGRADE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "EquipInfo/Button";
            guide.mArrowDesc.message = "UpgradeEquip";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }
        /// <summary>
        /// Builds six steps for the second level button: the instance button, the chapter, the
        /// level, fight, then the auto-load formation button and confirm inside battle. Both battle
        /// steps have uiID BATTLE_3D, so "AutoFormation" and "BattleConfirmButton" only advance the
        /// guide while the battle state is current.
        /// </summary>
        void InitNewbieGuideArena2(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/ChapterButtonSet/ChapterButton81000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000002";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorRight/Root/SmallBoard/AutoLoad";
            guide.mArrowDesc.message = "AutoFormation";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }



        /// <summary>
        /// Builds ten steps that play two adventure levels in a row. The first battle clears the
        /// formation, auto-loads it and confirms; then, back in the chapter, a second level button
        /// is pressed and fought. The chapter button appears only once, because after the first
        /// battle the guide goes straight to the next level button.
        /// </summary>
        void InitNewbieGuideArena3(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/ChapterButtonSet/ChapterButton81000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000005";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorRight/Root/SmallBoard/Clear";
            guide.mArrowDesc.message = "ClearFormation";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorRight/Root/SmallBoard/AutoLoad";
            guide.mArrowDesc.message = "AutoFormation";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // After this confirm step, the next step's uiID is ADVENTURE_CHAPTER. The confirm
            // message must arrive while BATTLE_3D is still current; the following level-button
            // step then waits until the chapter state returns.
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 7);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000006";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 8);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 9);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 10);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds eight steps for two adventure levels fought in sequence, each with a level
        /// button, the fight button and the battle confirm. No formation step is shown. Each battle
        /// confirm has uiID BATTLE_3D and each level step has ADVENTURE_CHAPTER, so the guide
        /// follows the player out of and back into battle.
        /// </summary>
        void InitNewbieGuideArena4(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/ChapterButtonSet/ChapterButton81000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000007";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);


            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000008";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 7);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 8);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds nine steps for two adventure levels. The first battle includes an auto-load
        /// formation step before confirm; the second battle only confirms. The list ends on a
        /// BATTLE_3D step, so the final NextStep must come while the second battle is still the
        /// current state.
        /// </summary>
        void InitNewbieGuideArena5(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomLeft/ButtonInstance";
            guide.mArrowDesc.message = "OpenInstanceMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/ChapterButtonSet/ChapterButton81000001";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000009";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorRight/Root/SmallBoard/AutoLoad";
            guide.mArrowDesc.message = "AutoFormation";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 4;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "UI Root/LevelCanvas/LevelBtn89000010";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 7);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME;
            guide.uiID = GameState.GameStateID.ADVENTURE_CHAPTER;
            guide.mArrowDesc.instancename = "TweenRoot/FightButton";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 8);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 9);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds six steps in the building state: the hero button, then the list-then-choose pair
        /// twice, then the close button. The two choose steps are "Pass", so each choice must lead
        /// to a NextStep call elsewhere, while the list steps advance on "ActiveHeroMsg". Each pair
        /// is made of separate objects, so the guide goes through list and choose two times.
        /// </summary>
        void InitNewbieGuideHeroToBattle(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonHero";
            guide.mArrowDesc.message = "ButtonHeroMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroListPanel/Grid/HeroItemNewbieGuide";
            guide.mArrowDesc.message = "ActiveHeroMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_CHOOSE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Grid/ChooseHeroItem(Clone)";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroListPanel/Grid/HeroItemNewbieGuide";
            guide.mArrowDesc.message = "ActiveHeroMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_CHOOSE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Grid/ChooseHeroItem(Clone)";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ButtonClose";
            guide.mArrowDesc.message = "HeroToBattleClose";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds eight steps in the building state. It opens a hero from the hero frame, presses
        /// the advance button and closes the evolve confirmation, then switches to the skill tab,
        /// adds a skill point and closes both frames. The "Pass" steps, the advance and the skill
        /// add, must be moved on by the code their clicks lead to.
        /// </summary>
        void InitNewbieGuideHeroUpgrade(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonHero";
            guide.mArrowDesc.message = "ButtonHeroMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroModelPanel/Grid/HeroModelItem(Clone)";
            guide.mArrowDesc.message = "ClkHeroToBattleMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/bg/shuxing/Data/AdvButton";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_EVOLVE_CONFORM_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Close";
            guide.mArrowDesc.message = "ClosePromoteHeroConform";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);


            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            // Unlike the activity guide, this divides first: Screen.width / 960f is a float ratio
            // that is then multiplied by 110. At 1920 pixels wide the ratio is 2 and the offset
            // 220; at 1280 it is about 1.333 and the offset about 146.7.
            guide.mArrowDesc.offsetX = 110 * (UnityEngine.Screen.width / 960f);
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/bg/tabSkill";
            guide.mArrowDesc.message = "TabSkillMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/bg/jineng/cost/Add";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Close";
            guide.mArrowDesc.message = "CloseHeroInformation";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 7);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ButtonClose";
            guide.mArrowDesc.message = "HeroToBattleClose";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 8);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds four steps in the building state: open the task list, pick the first task,
        /// confirm on the task complete frame with a screen-scaled X offset, then close the task
        /// list. The pick step is "Pass", so selecting a task must lead to a NextStep call
        /// elsewhere.
        /// </summary>
        void InitNewbieGuideTask(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonTask";
            guide.mArrowDesc.message = "OpenTaskListMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.TASK_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Grid/item0";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            // 300 times the width ratio, as in the skill-tab step: at 1280 pixels wide, 1280 / 960
            // is about 1.333 and the offset is 400.
            guide.mArrowDesc.offsetX = 300 * (UnityEngine.Screen.width/ 960f);
            guide.mArrowDesc.parent = UI.GUIFrameID.TASK_COMPLETE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/waikuang";
            guide.mArrowDesc.message = "TaskCompleteOkMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.TASK_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/TaskListClose";
            guide.mArrowDesc.message = "TaskListCloseMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds six steps with the skill part of the hero upgrade guide alone: open the hero,
        /// switch to the skill tab with the same scaled offset, add a skill point, and close the
        /// information and hero frames. The advance and evolve steps are left out, so the third
        /// step here is the skill tab.
        /// </summary>
        void InitNewbieGuideHeroSkillUpgrade(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonHero";
            guide.mArrowDesc.message = "ButtonHeroMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "HeroModelPanel/Grid/HeroModelItem(Clone)";
            guide.mArrowDesc.message = "ClkHeroToBattleMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 110 * (UnityEngine.Screen.width / 960f);
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/bg/tabSkill";
            guide.mArrowDesc.message = "TabSkillMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/bg/jineng/cost/Add";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Close";
            guide.mArrowDesc.message = "CloseHeroInformation";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.HERO_TO_BATTLE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ButtonClose";
            guide.mArrowDesc.message = "HeroToBattleClose";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds two steps in the building state: a scene model with mPassType 2 and then the
        /// first entry on the expand-terrain frame. Both steps have no advancing message (empty,
        /// then "Pass"), so every advance comes from NextStep calls made elsewhere; the call made
        /// on the second step ends the guide.
        /// </summary>
        void InitNewbieguideTerrain(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            // 点击魔兽先遣队
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "h_039_model_01(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EXPAND_TERRAIN_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/guanka1";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds a single scene-object step aimed at "Commandpost". With one step and an empty
        /// message, the first NextStep starts it and the next NextStep, made while the state is
        /// BUILDING, finishes the guide.
        /// </summary>
        void InitNewbieguideAirwar(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Commandpost";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds five steps. The first three match InitBuilding: create button, the guide-marked
        /// building in the list, and confirm. Then the new building is selected in the scene and
        /// its second feature opened. The guide ends when "BuildingFeature2Msg" arrives while
        /// BUILDING is current.
        /// </summary>
        void InitNewbieguideSoldier(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonCreate";
            guide.mArrowDesc.message = "CreateBuildingFrameMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BuildingBoard/panel_bgup/Panel/Grid/NewGuideBuilding";
            guide.mArrowDesc.message = "CreateBuildingMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_CREATE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonCreateOk";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // This scene-object step follows the create confirm, so the target building has to
            // exist in the scene by the time the step is activated.
            guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_010_elfhouse_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature2";
            guide.mArrowDesc.message = "BuildingFeature2Msg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds two steps in the building state: select the camp building in the scene, then open
        /// its first feature. With two steps, "BuildingFeatureMsg" received on the second step
        /// finds CurrentStep equal to Count - 1 and finishes the guide.
        /// </summary>
        void InitNewbieguideCamp(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            // 选择军团营地
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_018_campingground_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击公会
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature";
            guide.mArrowDesc.message = "BuildingFeatureMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds three steps in the building state: the main UI create button, the guide-marked
        /// entry in the building list, and the create-confirm button. The last step is "Pass", so
        /// the guide finishes only when other code calls NextStep after the confirm click.
        /// </summary>
        void InitBuilding(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.MAIN_UI_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BottomRight/ButtonCreate";
            guide.mArrowDesc.message = "CreateBuildingFrameMsg";
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Panel/BuildingBoard/panel_bgup/Panel/Grid/NewGuideBuilding";
            guide.mArrowDesc.message = "CreateBuildingMsg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_CREATE_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonCreateOk";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);




            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds five steps for the treasure box: select it in the scene, open its third feature,
        /// press confirm on the synthesis frame, close the artifact information frame, then close
        /// the synthesis frame. Config numbers 9 and 3 are read for the last two steps, following
        /// the passed values rather than the list position.
        /// </summary>
        void InitNewbieGuideCombineArc(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            //选择藏宝箱
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_017_treasurebox_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature3";
            guide.mArrowDesc.message = "BuildingFeature3Msg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击兑换宝物
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ConfirmButton";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 满了之后的关闭
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_INFO_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Close";
            guide.mArrowDesc.message = "OnArtifactInfoCloseBtn";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 9);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 关闭UI
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Close";
            guide.mArrowDesc.message = "CloseLootUI";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);




            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds fourteen steps that start at the treasure box, click two fragment pieces and go
        /// to looting. The guide then fights a loot battle (auto-load and confirm in BATTLE_3D),
        /// returns to the building state, and confirms, closes and confirms again on the synthesis
        /// and information frames. Several steps reuse config numbers 3 and 4.
        /// </summary>
        void InitNewbieGuideRob(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();

            //选择藏宝箱
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_017_treasurebox_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature3";
            guide.mArrowDesc.message = "BuildingFeature3Msg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            //点击魔石1
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "middle/PanelCombine/ArtifactCombineItem/NewguideFragmentPiece0";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            //点击魔石2
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "middle/PanelCombine/ArtifactCombineItem/NewguideFragmentPiece2";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击前往掠夺
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ComposeButton";
            guide.mArrowDesc.message = "GoToLoot";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击掠夺地点
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.LOOT_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            // This loot-list step has an empty message and uiID BUILDING. It must be passed before
            // the state changes, and the next step then waits for BATTLE_3D.
            guide.mArrowDesc.instancename = "Region/Grid/Item(Clone)/icon";
            guide.mArrowDesc.message = string.Empty;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 5);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorRight/Root/SmallBoard/AutoLoad";
            guide.mArrowDesc.message = "AutoFormation";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 6);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BATTLE_MAIN_FRAME;
            guide.mArrowDesc.instancename = "MainUIS/MainPanel/AnchorBottomRight/Confirm";
            guide.mArrowDesc.message = "BattleConfirmButton";
            guide.uiID = GameState.GameStateID.BATTLE_3D;
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 7);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 返回
            guide = new NewbieGuide();
            // After the battle confirm this step returns to uiID BUILDING. The confirm before it
            // must be passed while BATTLE_3D is current, and this close button only advances once
            // the building state is back.
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "CloseBtn";
            guide.mArrowDesc.message = "OnArtifactAdventureListCloseBtn";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 4);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击兑换宝物
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ConfirmButton";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 10);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击关闭UI
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.SCROLL_SHOW_INFO_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "CloseBtn";
            guide.mArrowDesc.message = "CloseUI";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 11);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "ConfirmButton";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 12);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 满了之后的关闭
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_INFO_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Panel/Close";
            guide.mArrowDesc.message = "OnArtifactInfoCloseBtn";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 13);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 关闭UI
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.ARTIFACT_SYNTHESIS_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Close";
            guide.mArrowDesc.message = "CloseLootUI";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 14);
            SetTextAndModel(guide, conf);
            guides.Add(guide);




            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds thirteen steps for the smithy in the building state. It selects the building,
        /// opens its second feature, picks the first equipment, then fills three gem slots, each
        /// followed by the inlay confirm. It then presses upgrade, closes the evolve confirmation
        /// and closes the information and equipment frames. Apart from the upgrade and evolve close
        /// steps, the messages are "Pass" or empty, so most advances come from NextStep calls
        /// elsewhere.
        /// </summary>
        void InitNewbieGuideGem(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_005_smithy_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature2";
            guide.mArrowDesc.message = "BuildingFeature2Msg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 装备列表点击第一个装备
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Contents/All/Grid/item0/EquipItem";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/touxiang/GemParent/Gem0";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // Each of the three inlay steps is its own object with the same frame and target.
            // Because CurrentStep only moves by one per NextStep, each inlay is shown once,
            // between the gem slot before it and the next slot.
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.GEM_INLAY_CONFIRM_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Inlay";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/touxiang/GemParent/Gem1";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.GEM_INLAY_CONFIRM_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Inlay";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/touxiang/GemParent/Gem2";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.GEM_INLAY_CONFIRM_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Inlay";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            // 点击强化
            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/ButtonRoot/ButtonUpgrade";
            guide.mArrowDesc.message = "EquipInfo_Upgrade";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_EVOLVE_CONFIRM_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Close";
            guide.mArrowDesc.message = "CloseUI";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_INFORMATION_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/Close";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.EQUIP_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Close";
            guide.mArrowDesc.message = "Pass";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 3);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Builds two steps: select the war base in the scene, then open its second feature. The
        /// second step is the last, so "BuildingFeature2Msg" received while BUILDING is current
        /// ends the guide.
        /// </summary>
        void InitNewbieGuideBattleList(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                return;
            }
            var guides = new List<NewbieGuide>();
            var guide = new NewbieGuide();
            guide.mPassType = 2;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = 0;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "b_019_warbase_1(Clone)";
            guide.mArrowDesc.message = string.Empty;
            var conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 1);
            SetTextAndModel(guide, conf);
            guides.Add(guide);

            guide = new NewbieGuide();
            guide.mPassType = 1;
            guide.mArrowDesc.style = 0;
            guide.mArrowDesc.offsetY = 0;
            guide.mArrowDesc.offsetX = 0;
            guide.mArrowDesc.parent = UI.GUIFrameID.BUILDING_MENU_SELECT_FRAME;
            guide.uiID = GameState.GameStateID.BUILDING;
            guide.mArrowDesc.instancename = "Camera/Anchor/Panel/MenuPos/ButtonFeature2";
            guide.mArrowDesc.message = "BuildingFeature2Msg";
            conf = App.CurGame.ConfigManager.GetGuideDetailConf(guideId, 2);
            SetTextAndModel(guide, conf);
            guides.Add(guide);



            AllGuides.Add(guideId, guides);
        }

        /// <summary>
        /// Requests a guide by id and ignores ids that are not in AllGuides. With no guide selected
        /// it starts the new one at once. If a different guide is running, the running guide's
        /// forced flag decides: a non-forced guide is replaced, and a forced one keeps running
        /// while the new id waits in PendingGuideId. A request for the id already running does
        /// nothing; for example, asking for 4 while 4 is selected leaves CurrentStep unchanged.
        /// </summary>
        public void ActiveGuides(int guideId)
        {
            if (AllGuides.ContainsKey(guideId))
            {
                if (CurrentGuides == null)
                {
                    SetCurrentGuides(guideId);
                }
                else if (guideId != CurrentGuideId)
                {
                    // The flag is read for the guide already running (CurrentGuideId), not for the
                    // one being requested.
                    var conf = App.CurGame.ConfigManager.GetGuideConf(CurrentGuideId);
                    // 不是强制引导，抛弃
                    if (!conf.isForce)
                    {
                        SetCurrentGuides(guideId);
                    }
                    else
                    {
                        // 把本次引导放入队列等待
                        PendingGuideId = guideId;
                    }
                }
            }
        }

        /// <summary>
        /// Selects a list and resets the counters, then tries to start it. The fields are set
        /// before TryStartStep because NextStep reads IsFinished, CurrentGuides and CurrentStep,
        /// and IsReadyToStart needs CurrentStep to be -1. The previous step, if any, keeps its
        /// place as CurrentGuide until ActivateGuide(0) calls its Exit. If the start is blocked,
        /// the old step stays set until a later start.
        /// </summary>
        void SetCurrentGuides(int guideId)
        {
            CurrentGuideId = guideId;
            // The indexer throws for an unknown id; ActiveGuides checks ContainsKey before calling
            // this.
            CurrentGuides = AllGuides[guideId];
            IsFinished = false;
            CurrentStep = -1;
            IsGuiding = true;

            TryStartStep();

        }

        /// <summary>
        /// Starts the first step only while BuildingState is the current state and the selected
        /// guide still waits at step -1. Because it is public and does nothing once a guide has
        /// started, it can be called again after a state change to start a guide that
        /// SetCurrentGuides could not start.
        /// </summary>
        public void TryStartStep()
        {
            if (App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.BuildingState)
            {
                if (IsReadyToStart)
                {
                    NextStep();
                }
            }
        }

        /// <summary>
        /// Moves the guide on by exactly one step per call. A finished guide, an empty list or an
        /// open scenario frame drops the call rather than deferring it, so the caller has to call
        /// again later. The first call, at -1, closes other frames and shows step 0. Later calls go
        /// on only when the shown step's uiID matches the current state: the last step then
        /// finishes the whole guide, and any other step activates the next one.
        /// </summary>
        public void NextStep()
        {
            if (IsFinished)
            {
                return;
            }

            if (CurrentGuides == null || CurrentGuides.Count == 0)
            {
                return;
            }

            if (App.CurGame.GUIFrameMgr.IsActive(UI.GUIFrameID.SCENARIO_FRAME))
            {
                return;
            }

            if (CurrentStep == -1)
            {
                // Other frames are closed only before the first step. Later steps open and close
                // frames as part of the guide itself.
                App.CurGame.GUIFrameMgr.CloseNonNiewbieFrames();
                ActivateGuide(0);
            }
            else if (CurrentStep == CurrentGuides.Count - 1)
            {
                // This compares the shown step's state, not the next step's. A BATTLE_3D confirm
                // step, for example, can only end the guide while the battle state is current.
                if (CurrentGuide.uiID != App.CurGame.GameStateMgr.CurrentState.m_nID)
                {
                    return;
                }

                FinishWholeGuides();
            }
            else
            {
                if (CurrentGuide.uiID != App.CurGame.GameStateMgr.CurrentState.m_nID)
                {
                    return;
                }

                ActivateGuide(CurrentStep + 1);
            }
        }

        /// <summary>
        /// Ends the running guide and, if an id is waiting, starts it. The step is exited and
        /// CurrentGuides set to null before ActiveGuides runs, so the pending id goes straight
        /// through SetCurrentGuides without checking any forced flag. The slot is cleared after
        /// that call, and an id missing from AllGuides is dropped without effect.
        /// </summary>
        public void FinishWholeGuides()
        {
            FinishCurrentGuide();
            IsFinished = true;
            CurrentStep = -1;
            CurrentGuides = null;
            CurrentGuideId = 0;

            if (PendingGuideId != 0)
            {
                ActiveGuides(PendingGuideId);
                PendingGuideId = 0;
            }
        }

        /// <summary>
        /// A step that waits for a button's message moves on when the button sends it, before the
        /// message's handlers run (they may leave the step's state). "Pass" steps and steps with
        /// no message are moved on by the code their click leads to.
        /// </summary>
        public void PassMessage(int msgType)
        {
            // The four conditions skip a missing step and the empty and "Pass" messages, then
            // compare StringToHash of the step's message with msgType. The hash is computed on
            // every call, and only an exact match advances the guide, through NextStep with its
            // state check.
            if (CurrentGuide != null && !string.IsNullOrEmpty(CurrentGuide.mArrowDesc.message) && CurrentGuide.mArrowDesc.message != "Pass"
                && LittleEmpire2.Base.Util.SysUtil.StringToHash(CurrentGuide.mArrowDesc.message) == msgType)
            {
                NextStep();
            }
        }

        /// <summary>
        /// Exits and clears the shown step and disables the OnGUI component. It does nothing when
        /// no step is shown, so ActivateGuide and Shutdown can call it before knowing whether a
        /// step is active.
        /// </summary>
        void FinishCurrentGuide()
        {
            if (CurrentGuide != null)
            {
                CurrentGuide.Exit();
                CurrentGuide = null;

                EnableOnGUI(false);
            }
        }

        /// <summary>
        /// The previous step exits before the new one starts, so at most one step has been started
        /// without exit at any time. CurrentStep is set before indexing; callers pass 0 or
        /// CurrentStep + 1, which NextStep keeps below Count.
        /// </summary>
        void ActivateGuide(int step)
        {
            FinishCurrentGuide();
            CurrentStep = step;
            CurrentGuide = CurrentGuides[CurrentStep];
            CurrentGuide.Start();
            EnableOnGUI(true);
        }

        /// <summary>
        /// Looks for NewbiewOnGUI on App.Root and adds one only when enabling; disabling when no
        /// component exists does nothing. mgr is set only on the component this method creates, so
        /// a component already on App.Root keeps whatever mgr it had.
        /// </summary>
        void EnableOnGUI(bool enable)
        {
            NewbiewOnGUI onGui = App.Root.GetComponent<NewbiewOnGUI>();
            if (onGui == null && enable)
            {
                onGui = App.Root.AddComponent<NewbiewOnGUI>();
                onGui.mgr = this;
            }

            // 怕被销毁了
            if (onGui != null)
            {
                onGui.enabled = enable;
            }
        }

        /// <summary>
        /// Ends the shown step, calls Release on every step of every guide, and empties the table.
        /// Init must run again before ActiveGuides can find any id. CurrentGuides is the same list
        /// as one of the AllGuides entries, so clearing it empties that released list as well.
        /// CurrentStep, IsFinished and PendingGuideId keep their values.
        /// </summary>
        public void Shutdown()
        {
            FinishCurrentGuide();

            foreach (var list in AllGuides.Values)
            {
                foreach (var guide in list)
                {
                    guide.Release();
                }
            }
            AllGuides.Clear();
            if (CurrentGuides != null)
            {
                CurrentGuides.Clear();
            }

            CurrentGuideId = 0;
            CurrentGuides = null;
            IsGuiding = false;
        }

        /// <summary>
        /// Forwards the frame tick to the shown step and does nothing once the guide has finished
        /// or while no step is shown, including the wait at step -1.
        /// </summary>
        public void Update()
        {
            if (IsFinished)
            {
                return;
            }

            if (CurrentGuide != null)
            {
                CurrentGuide.Update();
            }
        }
    }
}
