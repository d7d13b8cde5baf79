/*
 * Runs the city-building game state. Enter registers handlers for the server's building and soul
 * events. It then sets up the camera, GUI, terrain, arena, pathfinding and one logic object per
 * building held in the buildings data system. Exit removes the handlers and closes every frame.
 * Each handler keeps the data systems (buildings, soldier recruitment, soldier upgrade, user
 * population) in step with the scene's logic objects, and moves those objects' state machines on.
 * The normal, create and translate modes work by installing a different OperationMgr on the scene
 * and recording the mode in Bm, and static fields carry a frame to reopen across state entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using UnityEngine;
using LittleEmpire2.GameLogic.Operation;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.Base.InputManager;
using Assets.Scripts.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BuildingState : GameState
    {
        /// <summary>
        /// Which placement mode the city is in; only the To...Operation methods and Enter change
        /// it, each alongside swapping the scene's OperationMgr.
        /// </summary>
        public enum BuildingMode
        {
            create,
            translate,
            normal,
        };

        /// <summary>
        /// Building type ids compared against PBViewBuilding.type; barrack and archer tower get
        /// soldier recruitment units, army camp and construction site get soldier upgrade info.
        /// </summary>
        private const int BUILDINGTYPE_GOLDMINE = 10000002;
        private const int BUILDINGTYPE_FARM = 10000003;
        private const int BUILDINGTYPE_BARRACK = 10000008;
        private const int BUILDINGTYPE_ARCHER_TOWER = 10000010;
        private const int BUILDINGTYPE_ARMYCAMP = 10000011;
        private const int BUILDINGTYPE_CONSTRUCTIONSITE = 10000013;
        /// <summary>
        /// BUILDINGTYPE_FARM_FIRST to BUILDINGTYPE_FARM_LAST is an inclusive range of 14 type ids;
        /// together with BUILDINGTYPE_FARM they are the types whose creation or removal triggers a
        /// max population recount.
        /// </summary>
        private const int BUILDINGTYPE_FARM_FIRST = 10100001;
        private const int BUILDINGTYPE_FARM_LAST = 10100014;

        /// <summary>
        /// Values of PBViewBuilding.status that BuildingUpdate dispatches on; a status outside
        /// these four only gets its data stored and no scene change.
        /// </summary>
        public const int BUILDING_STATUS_IDLE = 0;
        public const int BUILDING_STATUS_CONSTRUCTING = 1;
        public const int BUILDING_STATUS_PRODUCING = 2;
        public const int BUILDING_STATUS_UPGRADING = 4;

        /// <summary>
        /// Reward type ids that CanContinueBuild checks against the user's gold and mojo instead of
        /// the item inventory.
        /// </summary>
        private const int PROPERTY_GID_GOLD = 98000001;
        private const int PROPERTY_GID_MOJO = 98000002;

        /// <summary>
        /// CreateBuilding sets the factory's probe flag when either map coordinate has an absolute
        /// value of this or more.
        /// </summary>
        private const float MAX_MAP_XZ = 23.0f;
        private const float CAMERA_STEP_FACTOR = 2.5f;
        /// <summary>
        /// Scene path of the create confirm button; BuildingCreate advances the newbie guide only
        /// when the current guide arrow points at it.
        /// </summary>
        private const string CREATE_OK_BUTTON_PATH = "Camera/Anchor/Panel/MenuPos/ButtonCreateOk";

        public readonly BuildingOperationSoundMgr buildingOperationSoundMgr = 
            new BuildingOperationSoundMgr();

        /// <summary>
        /// Frame to open once the building GUI is up; 0 and -1 both mean none, and OpenCachedFrame
        /// resets it to 0 after use.
        /// </summary>
        public static int UIFrameIDToOpenAfterBuildingFrame;

        // The battle result's hero buttons: 0 sent the player to evolve, 1 to the skills.
        public static int LastEnterFromHeroGuideType;

        /// <summary>
        /// Hero id handed to HeroInformationFrame when the cached frame is the hero information
        /// frame; -1 means none.
        /// </summary>
        public static int CachedFriendHeroGid = -1;

        /// <summary>
        /// Set by InitCam on every Enter; OnFirstInitiated, Exit and the CG code all require it to
        /// be non-null.
        /// </summary>
        public GameObject MainCameraGo;

        public GameObject CgGo;

        /// <summary>
        /// Countdown for the beach music; Enter sets it and Update lowers it by the game clock's
        /// delta.
        /// </summary>
        public float CgTime;

        public PathfindingManager Pm;

        public bool ChangeToBeachSceneMusic;

        public BuildingMode Bm = BuildingMode.normal;

        public bool IsEnabled = true;

        public BuildingState(int id) : base(id)
        {
        }

        /// <summary>
        /// Opens the frame queued in UIFrameIDToOpenAfterBuildingFrame. InitGUI calls it last,
        /// after it has already rebuilt the restore stack. It clears both static fields, so the
        /// frame opens on one entry only.
        /// </summary>
        void OpenCachedFrame()
        {
            if (UIFrameIDToOpenAfterBuildingFrame == 0 ||
                UIFrameIDToOpenAfterBuildingFrame == -1)
            {
                return;
            }

            //Open Frame Backward.
            if (CachedFriendHeroGid != -1 && UIFrameIDToOpenAfterBuildingFrame == (int)GUIFrameID.HERO_INFORMATION_FRAME)
            {
                HeroInformationFrame.HeroId = CachedFriendHeroGid;
            }

            App.CurGame.GUIFrameMgr.Active(UIFrameIDToOpenAfterBuildingFrame);

            // A crusade battle leaves the camera AI in crusade mode, so it is stopped once the
            // frame is back.
            if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
            {
                NormalCamAI normalCamAi = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                if (normalCamAi != null)
                    normalCamAi.StopCrusade();
            }

            UIFrameIDToOpenAfterBuildingFrame = 0;
            CachedFriendHeroGid = -1;
        }

        /// <summary>
        /// Building operation on server response corresponding Events.
        /// </summary>
        private void BuildingCreate(GameEvent.Event e)
        {
            Logger.Log("BuildingCreate");

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;

            // One building per create response is expected; a larger list is only logged, and
            // every entry is still processed.
            if (dataSysUser.serverUser.buildings.Count > 1)
            {
                Logger.LogError("how can do that???");
            }

            PBViewBuilding pbBuilding = null;
            LogicObj logicObj = null;

            foreach (PBViewBuilding building in dataSysUser.serverUser.buildings)
            {
                // Kept after the loop: the decisions below use the last building in the list.
                pbBuilding = building;

                sysBuildings.Buildings.Add(building);

                if (!(App.CurGame.LogicSceneMgr.OperationMgr is CreateBuildingOperation))
                {
                    continue;
                }

                // m_cacheDestroyObj is the same object as m_creatingBuilding set in
                // ToCreateBuildingOperation, so the placed preview becomes the real building here.
                logicObj = (App.CurGame.LogicSceneMgr.OperationMgr as CreateBuildingOperation).m_cacheDestroyObj;
                if (logicObj == null)
                {
                    continue;
                }

                logicObj.ServerID = building.key;
                DataSysSoldierRecruitment dataSysSr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                dataSysSr.SelectedBuildingId = logicObj.ServerID;

                SampleBuildingDataComp dataComp = logicObj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
                dataComp.ServerBuilding = building;

                // The new building starts in the countdown state; it leaves it when a later update
                // reports the idle status, which HarvestResponse handles as construction done.
                logicObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_COUNTDOWN);
                if (building.type == BUILDINGTYPE_BARRACK || building.type == BUILDINGTYPE_ARCHER_TOWER)
                {
                    dataSysSr.AddUnitSoldierInfo(logicObj.ServerID);
                }

                if (building.type == BUILDINGTYPE_ARMYCAMP ||
                    building.type == BUILDINGTYPE_CONSTRUCTIONSITE)
                {
                    DataSysSoldierUpgrade dataSysSu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierUpgrade) as DataSysSoldierUpgrade;
                    dataSysSu.InitSoldierUpgradeInfo(building.key);
                }

                // A building whose timeLeft is zero or less is already finished, so it gets the
                // fall sound instead of the build-up sound.
                if (building.timeLeft <= 0)
                {
                    App.Sound.Play(AudioResources.build_fall, false, false, 1);
                }
                else
                {
                    App.Sound.Play(AudioResources.build_up, false, false, 1);
                }
            }

            // The chain to the next placement goes through the current game state rather than
            // this, so it only takes effect while a BuildingState is current.
            if (CanContinueBuild(pbBuilding.type))
            {
                (App.CurGame.GameStateMgr.CurrentState as BuildingState).ToCreateBuildingOperation(pbBuilding.type);
            }
            else
            {
                if (App.CurGame.NewbieGuideManager.CurrentGuide != null &&
                    App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == CREATE_OK_BUTTON_PATH)
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }

                PBBuildingConf bconf = App.CurGame.ConfigManager.GetBuildingConf(pbBuilding.type);

                NormalCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;

                // Mode -1 needs ChangeView first, and a surrounding center is cached for it; in
                // any other mode the surrounding effect plays at once. Both steps happen only when
                // the building config's buildCamera is 1.
                if (ai.Mode == -1)
                {
                    ai.ChangeView();

                    if (bconf.buildCamera == 1)
                    {
                        ai.SetCacheSurroundingCenterPosition(logicObj.GameObj.transform.position);
                    }
                }
                else
                {
                    if (bconf.buildCamera == 1)
                    {
                        ai.PlaySurroundingEffect(logicObj.GameObj.transform.position, null);
                    }
                }
          
                (App.CurGame.GameStateMgr.CurrentState as BuildingState).ToNormalOperation();
            }

            // Runs on both branches so population and forbidden areas include the building that
            // was just added.
            dataSysUser.SetMaxPopulation(App.CurGame.LogicSceneMgr.GetMaxPopulation());
            App.CurGame.LogicSceneMgr.ResetForbiddenBuilding();
        }

        /// <summary>
        /// Handles UserBuildingDelete. For each building in DeleteUser.buildings it destroys the
        /// matching scene object, drops its recruitment unit and removes it from the buildings data
        /// system. Buildings with no scene object are skipped with no data change.
        /// </summary>
        private void BuildingDelete(GameEvent.Event e)
        {
            Logger.Log("BuildingDelete");

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;

            foreach (PBViewBuilding building in dataSysUser.DeleteUser.buildings)
            {
                LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(building.key);
                if (logicObj == null)
                {
                    continue;
                }

                // The object is destroyed immediately, but the C# reference still holds ServerID
                // for the recruitment cleanup below.
                App.CurGame.LogicSceneMgr.DestroyLogicObjImm(logicObj.ID);
                DataSysSoldierRecruitment dataSysSr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                dataSysSr.DeleteUnit(logicObj.ServerID);

                sysBuildings.DelBuilding(building);

                // Population is recounted after the destroy, and only for farm types, since those
                // are the types this file ties to max population.
                if (building.type == BUILDINGTYPE_FARM || 
                    (building.type >= BUILDINGTYPE_FARM_FIRST &&
                     building.type <= BUILDINGTYPE_FARM_LAST))
                {
                    dataSysUser.SetMaxPopulation(App.CurGame.LogicSceneMgr.GetMaxPopulation());
                }
            }
        }

        /// <summary>
        /// Decides whether placement can continue with another building of the same type. It starts
        /// from true, and each failing check sets false. No later check sets true again, so all
        /// checks must pass. Example: 500 gold against a gold reward count of 800 gives false, and
        /// a building count equal to the level cap also gives false.
        /// </summary>
        private bool CanContinueBuild(int type)
        {
            bool res = true;

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

            // The level-0 upgrade entry supplies both the build cost (via GetReward) and the
            // required user level.
            PBBuildingUpgradeConf bUpgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(type, 0);

            //检测物品消耗是否足够
            DataSysItem itemDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;


            PBConfReward reward = App.CurGame.ConfigManager.GetReward(bUpgradeConf);
            if (reward != null)
            {
                // A reward type matching a currency id is compared with the user's mojo or gold;
                // any other type is looked up as an item count.
                if (reward.type == PROPERTY_GID_MOJO)
                {
                    //宝石
                    res = dataSysUser.MainUser.mojo >= reward.count;
                }
                else if (reward.type == PROPERTY_GID_GOLD)
                {
                    //金币
                    res = dataSysUser.MainUser.gold >= reward.count;
                }
                else
                {
                    res = itemDataSys.GetItemCount(reward.type) >= reward.count;
                }
            }

            //检测该建筑是否达到数量限制
            com.zenmera.highlordserver.proto.config.PBBuildingCountConf bCountConf = App.CurGame.ConfigManager.GetBuildingCountConf(type, dataSysUser.MainUser.level);

            // Example: with bCountConf.count 3 for the user's level and 3 of this type already in
            // the scene, no further one may be placed.
            if (App.CurGame.LogicSceneMgr.GetBuildingCount(type) >= bCountConf.count)
            {
                res = false;
            }

            if (dataSysUser.MainUser.level < bUpgradeConf.userLevel)
            {
                res = false;
            }

            if (!App.CurGame.LogicSceneMgr.CanPlaceNewBuilding(type))
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Handles UserBuildingUpdate. It stores each updated building in the data system and then
        /// dispatches on its new status: idle means something just finished, producing and
        /// upgrading restart the scene state, and constructing needs only the stored data.
        /// Forbidden areas are reset once after the loop.
        /// </summary>
        private void BuildingUpdate(GameEvent.Event e)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;

            foreach (PBViewBuilding building in dataSysUser.UpdateUser.buildings)
            {
                sysBuildings.UpdateBuilding(building);

                // Idle is the one status whose meaning depends on the previous one, so
                // HarvestResponse reads the old status from the scene object.
                if (building.status == BUILDING_STATUS_IDLE)
                {
                    HarvestResponse(building);
                    continue;
                }

                if (building.status == BUILDING_STATUS_CONSTRUCTING)
                {

                    continue;
                }

                if (building.status == BUILDING_STATUS_PRODUCING)
                {
                    ProduceResponse(building);
                    continue;
                }

                if (building.status == BUILDING_STATUS_UPGRADING)
                {
                    UpgradeResponse(building);
                    continue;
                }
            }

            App.CurGame.LogicSceneMgr.ResetForbiddenBuilding();
        }

        /// <summary>
        /// Moves a building into the produce state with its new server data. A null building, a
        /// missing scene object or a missing data component ends the call with no change.
        /// </summary>
        private void ProduceResponse(PBViewBuilding building)
        {
            if (building == null)
            {
                return;
            }

            LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(building.key);
            if (logicObj == null)
            {
                return;
            }

            SampleBuildingDataComp dataComp = logicObj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
            if (dataComp == null)
            {
                return;
            }

            dataComp.ServerBuilding = building;

            logicObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_PRODUCE);

            // Only barracks and archer towers have recruitment units, so only they are flagged as
            // producing.
            if (building.type == BUILDINGTYPE_BARRACK || building.type == BUILDINGTYPE_ARCHER_TOWER)
            {
                DataSysSoldierRecruitment dataSysSr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                SoldierRecruitmentUnit srUnit = dataSysSr.GetUnit(building.key);
                srUnit.IsProducing = true;
            }
        }

        /// <summary>
        /// Rebinds the scene object to the new data and restarts the countdown state, the same
        /// state a new building starts in.
        /// </summary>
        private void UpgradeResponse(PBViewBuilding building)
        {
            LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(building.key);
            SampleBuildingDataComp dataComp = logicObj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;

            dataComp.ServerBuilding = building;

            logicObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_COUNTDOWN);
        }

        /// <summary>
        /// Handles a building that became idle. The switch reads the status stored on the scene
        /// object before it is overwritten, so it knows whether an upgrade, a construction or a
        /// production has finished. Each branch then stores the new data, and the object ends in
        /// the normal state.
        /// </summary>
        private void HarvestResponse(PBViewBuilding building)
        {
            LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(building.key);
            SampleBuildingDataComp dataComp = logicObj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;

            switch (dataComp.ServerBuilding.status)
            {
                case BUILDING_STATUS_UPGRADING:
                    dataComp.ServerBuilding = building;
                    // An upgrade replaces the scene object, so logicObj is reassigned to make the
                    // final state change apply to the new object and not the destroyed one.
                    logicObj = HarvestUpgradeResponse(building);
                    break;

                case BUILDING_STATUS_CONSTRUCTING:
                    dataComp.ServerBuilding = building;
                    HarvestConstructResponse(building);
                    break;

                case BUILDING_STATUS_PRODUCING:
                    dataComp.ServerBuilding = building;
                    HarvestProduceResponse(building);
                    break;

                default:
                    dataComp.ServerBuilding = building;

                    // Harvesting a gold mine whose scene state is produce-complete shows an
                    // effect, a floating gold label and a coin sound.
                    if (dataComp.ServerBuilding.type == BUILDINGTYPE_GOLDMINE &&
                        logicObj.StateMgr.mCurState is SampleBuildingProduceCompleteState)
                    {
                        GameObject fxs010Go = UnityEngine.Object.Instantiate(App.Resource.LoadRes("fxs010")) as GameObject;
                        Vector3 v3Pos = logicObj.GameObj.transform.position;
                        // The effect is raised 3 units above the building, and the Deleter
                        // component is added to it.
                        v3Pos.y += 3.0f;
                        fxs010Go.transform.position = v3Pos;
                        fxs010Go.AddComponent<Deleter>();

                        GameObject goldNumGo = UnityEngine.Object.Instantiate(App.Resource.LoadRes("HarvestGoldNum")) as GameObject;
                        goldNumGo.transform.parent = logicObj.GameObj.transform;
                        BoxCollider boxCollider = logicObj.GameObj.GetComponent<BoxCollider>();
                        float scaleY = logicObj.GameObj.transform.localScale.y;
                        // The label sits 2 units above the collider's top edge; example: collider
                        // height 4 and scale y 1.5 give 4 × 1.5 + 2 = 8 units above the building's
                        // position.
                        goldNumGo.transform.position = logicObj.GameObj.transform.position + new Vector3(0, boxCollider.size.y * scaleY + 2.0f, 0);
                        // The label is parented to the building, so dividing by the parent's y
                        // scale keeps its world size; example: scale y 1.5 gives local 0.02, which
                        // is 0.03 in the world.
                        goldNumGo.transform.localScale = new Vector3(0.03f / scaleY, 0.03f / scaleY, 1.0f);
                        // Matching the camera's forward turns the label's face toward the view.
                        goldNumGo.transform.forward = App.CurGame.LogicSceneMgr.GameCamera.camera.transform.forward;

                        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                        goldNumGo.GetComponent<HarvestGoldNum>().GoldNum.text = dataSysUser.AddGold.ToString();

                        App.Sound.Play(AudioResources.coins_collect, false, false, 1);
                    }
                    break;
            }

            logicObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_NORMAL);
        }

        /// <summary>
        /// Ends a finished production for a barrack or archer tower. It clears the unit's queue and
        /// flag, then deletes the unit and adds it again so its soldier info is rebuilt from
        /// scratch.
        /// </summary>
        private void HarvestProduceResponse(PBViewBuilding building)
        {
            if (building.type == BUILDINGTYPE_BARRACK || building.type == BUILDINGTYPE_ARCHER_TOWER)
            {
                DataSysSoldierRecruitment dataSysSr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                SoldierRecruitmentUnit srUnit = dataSysSr.GetUnit(building.key);
                srUnit.IsProducing = false;
                srUnit.ProduceList.Clear();

                dataSysSr.DeleteUnit(building.key);
                dataSysSr.AddUnitSoldierInfo(building.key);
            }
        }

        /// <summary>
        /// A finished farm construction changes capacity, so max population is recounted; other
        /// types need nothing beyond the data already stored.
        /// </summary>
        private void HarvestConstructResponse(PBViewBuilding building)
        {
            if (building.type == BUILDINGTYPE_FARM ||
                (building.type >= BUILDINGTYPE_FARM_FIRST &&
                 building.type <= BUILDINGTYPE_FARM_LAST))
            {
                DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                dataSysUser.SetMaxPopulation(App.CurGame.LogicSceneMgr.GetMaxPopulation());
            }
        }

        /// <summary>
        /// Swaps the upgraded building for a fresh object built from the new data, and returns it
        /// so the caller's final state change applies to it. The old recruitment unit is removed
        /// first. CreateBuilding adds a new one for barracks and archer towers, and create info and
        /// population are then recomputed.
        /// </summary>
        private LogicObj HarvestUpgradeResponse(PBViewBuilding building)
        {
            LogicObj logicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(building.key);

            BuildingOperationMgr bOpMgr = App.CurGame.LogicSceneMgr.OperationMgr as BuildingOperationMgr;
            if (bOpMgr != null)
            {
                //升级的建筑处于选择状态，需要强制取消选中，否则会出现升级过程中无法删除状态
                if (bOpMgr._buildingObj == logicObj)
                {
                    bOpMgr.SelectBuilding(null);
                }
            }

            SampleBuildingDataComp dataComp = logicObj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;

            // The old object is destroyed before CreateBuilding runs, so only one object for this
            // server key is in the scene at a time.
            App.CurGame.LogicSceneMgr.DestroyLogicObjImm(logicObj.ID);

            //删除兵营
            DataSysSoldierRecruitment dataSysSr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
            dataSysSr.DeleteUnit(logicObj.ServerID);

            logicObj = CreateBuilding(building);

            DataSysBuildingCreate dsBuildingCreate = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;
            dsBuildingCreate.InitBuildingCreateInfo();

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser.SetMaxPopulation(App.CurGame.LogicSceneMgr.GetMaxPopulation());

            return logicObj;
        }

        /// <summary>
        /// Sets up the state in a fixed order. InitCam must come before InitGUI, because the
        /// crusade branch there casts the camera AI that InitCam installs. InitBuildings runs after
        /// the BuildingOperationMgr is installed. Either the CG intro or the newbie guide with city
        /// music follows.
        /// </summary>
        public override void Enter(GameStateParam param)
        {
            Logger.Log("Building State Begin...");

            // Each handler registered here has a matching unregister in Exit; all three soul
            // events share UserSoulUpdate.
            App.CurGame.EventMgr.RegisterHandler("UserBuildingCreate", new GameEvent.EventMgr.EventHandler(BuildingCreate));
            App.CurGame.EventMgr.RegisterHandler("UserBuildingDelete", new GameEvent.EventMgr.EventHandler(BuildingDelete));
            App.CurGame.EventMgr.RegisterHandler("UserBuildingUpdate", new GameEvent.EventMgr.EventHandler(BuildingUpdate));
            App.CurGame.EventMgr.RegisterHandler("UserSoulCreate", new GameEvent.EventMgr.EventHandler(UserSoulUpdate));
            App.CurGame.EventMgr.RegisterHandler("UserSoulUpdate", new GameEvent.EventMgr.EventHandler(UserSoulUpdate));
            App.CurGame.EventMgr.RegisterHandler("UserSoulDelete", new GameEvent.EventMgr.EventHandler(UserSoulUpdate));

            InputMgr.InControlOfGame = false;

            OperationMgr op = new BuildingOperationMgr();
            App.CurGame.LogicSceneMgr.SetOpMgr(op);

            DataSysAdventure advSys = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            advSys.ResetNewlyOpenLevel();

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

            // The city level decides which terrain pieces are removed and which level pathfinding
            // is set up for.
            int level = dataSysUser.MainUser.cityLevel;

            InitCam();

            InitGUI();

            InitTerrain(level);

            InitArena();

            InitPathfinding(level);

            InitBuildings();

            Bm = BuildingMode.normal;

            ShowTerrainExpand();

            // The CG runs on its own camera, so the main camera is hidden until OnCgOver turns it
            // back on.
            if (App.CurGame.NeedShowCg)
            {
                CgGo = UnityEngine.Object.Instantiate(Resources.Load("CityCG")) as GameObject;
                GameObject tmpGo = GameObject.Find("CGCamera");
                if (tmpGo != null)
                {
                    tmpGo.GetComponent<PathController>().mainCamera = MainCameraGo;
                }

                MainCameraGo.SetActive(false);

                App.Sound.Play(AudioResources.beach, true, false, 1.0f);

                ChangeToBeachSceneMusic = true;
                // The beach loop plays during the CG; Update switches to city music when this
                // countdown runs out.
                CgTime = 9.0f;
            }
            else
            {
                App.CurGame.NewbieGuideManager.TryStartStep();

                App.Sound.PlayBkMusic(MusicResources.city);

                ChangeToBeachSceneMusic = false;
            }
        }

        /// <summary>
        /// True when any soul fragment stack has reached its recruit cost and the user does not yet
        /// own the hero it recruits. Fragments with no config are skipped, and an empty list gives
        /// false.
        /// </summary>
        public bool NeedShowRedMarkSoul()
        {
            DataSysUser sysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

            foreach(PBViewSoulFragment soul in sysUser.MainUser.soulFragments)
            {
                PBSoulFragmentConf pbSoulConf = App.CurGame.ConfigManager.GetSoulConf(soul.gid);
                if (pbSoulConf != null && soul.count >= pbSoulConf.recruitCost)
                {
                    int index = sysUser.MainUser.heroes.FindIndex(e => { return e.gid == pbSoulConf.recruitHeroId; });
                    if (index == -1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// True as soon as any equip fragment count reaches its synthesis count; an empty list
        /// gives false.
        /// </summary>
        public bool NeedShowRedMarkEquipFragment()
        {
            DataSysUser sysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

            foreach (PBViewEquipFragment equipFragment in sysUser.MainUser.equipFragments)
            {
                PBEquipFragmentConf pbFragment = App.CurGame.ConfigManager.GetEquipFragmentConf(equipFragment.gid);

                if (equipFragment.count >= pbFragment.synthesisCount)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Create, update and delete of souls all send the same indicator event, carrying the
        /// current soul red-mark result.
        /// </summary>
        void UserSoulUpdate(GameEvent.Event e)
        {
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(10000014, NeedShowRedMarkSoul(), 3));
        }

        /// <summary>
        /// Adds the monster, the worker avatars and the two camera components. It needs
        /// MainCameraGo, so it must run after Enter, and Exit removes the same two components.
        /// </summary>
        public void OnFirstInitiated()
        {
            InitMonster();
            CreateAvatars();

            MainCameraGo.AddComponent<SoldierGoHome>();
            MainCameraGo.AddComponent<HeroWandering>();
        }

        /// <summary>
        /// Turns off every MeshCollider found on any GameObject in the scene, logging each owner's
        /// name as an error.
        /// </summary>
        void DisabelMeshCollider()
        {
            GameObject[] gos = System.Linq.Enumerable.Cast<GameObject>(UnityEngine.Object.FindObjectsOfType(typeof(GameObject))).ToArray();

            foreach (GameObject go in gos)
            {
                MeshCollider col = go.GetComponent<MeshCollider>();

                if (col != null)
                {
                    Logger.LogError(go.name);
                    col.enabled = false;
                }
            }
        }

        void InitNameFrame()
        {
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.CREATE_NAME_FRAME);
        }

        void ChooseHero(bool bEnter)
        {
            Http_Login_Sender.SendChooseHeroRequest();
        }

        /// <summary>
        /// Shows the expansion success hint once after a city level rise. IsNeedExpand is cleared
        /// even when no config or hint exists. LastCityLevel is updated only when the hint frame
        /// actually opens.
        /// </summary>
        void ShowTerrainExpand()
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            bool bNeedExpand = dataSysUser.IsNeedExpand;
            if (bNeedExpand)
            {
                PBEnlargeInstanceConf pbEnlargeConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(dataSysUser.LastCityLevel + 1, 5);

                if (pbEnlargeConf != null)
                {
                    if (!string.IsNullOrEmpty(pbEnlargeConf.sucessHintID))
                    {
                        ExpandTerrainWinFrame.Instance.m_SpeContent = App.Multilanguage.GetMutiText(pbEnlargeConf.sucessHintID);
                        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.EXPAND_TERRAIN_FRAME);
                        dataSysUser.LastCityLevel = dataSysUser.MainUser.cityLevel;
                    }
                }

                dataSysUser.IsNeedExpand = false;
            }
        }

        /// <summary>
        /// Spawns the monster for the next city level at the user's enlarge progress, built from
        /// its level-0 warrior config. A missing config at either step spawns nothing.
        /// </summary>
        public void InitMonster()
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBEnlargeInstanceConf enlargeConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(dataSysUser.MainUser.cityLevel + 1,
                                                                                                dataSysUser.MainUser.enlargeProgress);

            if (enlargeConf == null)
            {
                return;
            }

            com.zenmera.highlordserver.proto.config.PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(enlargeConf.mapMasterId, 0);
            if (warriorConf == null)
            {
                Logger.LogError(enlargeConf.mapMasterId);
                Logger.LogError("WConf is null");
                return;
            }

            LogicObjFactory.CreateMonster(SysUtil.GenId(),
                                          warriorConf.model,
                                          warriorConf.texture,
                                          warriorConf.sceneSize,
                                          warriorConf.shadowX,
                                          warriorConf.shadowY,
                                          warriorConf.effectDetailList
                                        );
        }

        /// <summary>
        /// Terrain pieces are scene objects named "m" plus an index. Every piece up to the city
        /// level is destroyed as already opened. Example: level 3 removes m1, m2 and m3, and m4
        /// becomes a terrain logic object.
        /// </summary>
        public void InitTerrain(int level)
        {
            for (int i = 1; i < level + 1; i++)
            {
                GameObject terrainGO = GameObject.Find("m" + i);
                if (terrainGO != null)
                {
                    GameObject.Destroy(terrainGO);
                }
            }

            // The next piece still closed is the terrain a tap on opens the expansion.
            GameObject closedGO = GameObject.Find("m" + (level + 1));
            if (closedGO != null)
            {
                LogicObjFactory.CreateTerrain(closedGO);
            }
        }

        public void InitArena()
        {
            GameObject arena = GameObject.Find("Commandpost");
            LogicObjFactory.CreateArena(arena);
        }

        /// <summary>
        /// Spawns the two worker avatars at twice their scale.
        /// </summary>
        public void CreateAvatars()
        {
            LogicObj obj = LogicObjFactory.CreateSampleAvatar(SysUtil.GenId(), "NewWorker1");
            obj.GameObj.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);
            obj = LogicObjFactory.CreateSampleAvatar(SysUtil.GenId(), "NewWorker2");
            obj.GameObj.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);
        }

        /// <summary>
        /// Builds the building GUI and decides which frames come back. During a guide, the restore
        /// stack is cleared and the cached frame is dropped. During a pending expansion, only the
        /// restore stack is cleared. Otherwise, a cached frame reduces results to the main UI
        /// alone, and with none the stored frames are popped back.
        /// </summary>
        void InitGUI()
        {
            GUIFrameFact.BuildBuildingUI();

            // While the CG is shown, the main UI is not opened here; OnCgOver goes on to the name
            // frame instead.
            if (!App.CurGame.NeedShowCg)
            {
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.MAIN_UI_FRAME);
                MainUIFrame.Instance.NormalState();
            }

            if (App.CurGame.NewbieGuideManager.IsGuiding)
            {
                App.CurGame.GUIFrameMgr.ClearFrameNeedRestoreStack();
                UIFrameIDToOpenAfterBuildingFrame = 0;
            }

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            bool bNeedExpand = dataSysUser.IsNeedExpand;
            if (bNeedExpand)
            {
                App.CurGame.GUIFrameMgr.ClearFrameNeedRestoreStack();
            }
            else
            {
                if (UIFrameIDToOpenAfterBuildingFrame != 0 &&
                    UIFrameIDToOpenAfterBuildingFrame != -1)
                {
                    //Clear If Background Frame Is Specified.
                    App.CurGame.GUIFrameMgr.results.Clear();
                    App.CurGame.GUIFrameMgr.results.Add((int)GUIFrameID.MAIN_UI_FRAME);
                }
                else
                {
                    App.CurGame.GUIFrameMgr.PopStoreFrame();
                }

                // A crusade frame restored from the stack needs the camera AI back in crusade
                // mode.
                if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.CRUSADE_FRAME))
                {
                    NormalCamAI normalCamAi = (NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI;
                    normalCamAi.StartCrusade(true);
                }
            }

            OpenCachedFrame();
        }

        void DestoryGui()
        {
            App.CurGame.GUIFrameMgr.CloseAllActiveFrm();
        }

        /// <summary>
        /// Creates a scene object for every building in the data system, then builds the create
        /// info and max population from that full set.
        /// </summary>
        void InitBuildings()
        {
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;

            foreach (PBViewBuilding building in sysBuildings.Buildings)
            {
                CreateBuilding(building);
            }

            DataSysBuildingCreate dsBuildingCreate = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BuildingCreate) as DataSysBuildingCreate;
            dsBuildingCreate.InitBuildingCreateInfo();

            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser.SetMaxPopulation(App.CurGame.LogicSceneMgr.GetMaxPopulation());
        }

        /// <summary>
        /// Creates one building's scene object from server data and rebuilds its soldier data
        /// systems. Server centerX and centerY map to world x and z at height 0; for example,
        /// centerX 24 is at or beyond MAX_MAP_XZ, so probe is true.
        /// </summary>
        static LogicObj CreateBuilding(PBViewBuilding building)
        {
            Vector3 pos = new Vector3(building.centerX, 0, building.centerY);
            bool probe = (Math.Abs(pos.x) >= MAX_MAP_XZ || Math.Abs(pos.z) >= MAX_MAP_XZ);

            LogicObj logicObj = LogicObjFactory.CreateSampleBuilding(SysUtil.GenId(),
                                                                     pos, 
                                                                     building.type,
                                                                     building.level,
                                                                     building,
                                                                     probe
                                                                    );

            if (building.type == BUILDINGTYPE_BARRACK || building.type == BUILDINGTYPE_ARCHER_TOWER)
            {
                DataSysSoldierRecruitment dataSysSr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;

                dataSysSr.AddUnitSoldierInfo(building.key);

                // A building loaded mid-production has its queue rebuilt from the server list, and
                // the remaining time fixes progress on the first entry.
                if (building.status == BUILDING_STATUS_PRODUCING)
                {
                    float totalTime = 0.0f;

                    //计算总的生产所需时间
                    SoldierRecruitmentUnit srUnit = dataSysSr.GetUnit(building.key);
                    srUnit.IsProducing = false;
                    srUnit.ProduceList.Clear();

                    foreach (PBViewBuilding.PBViewBuildingProduction pBuildingProd in building.productions)
                    {
                        DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                        int level = dataSysWarrior.GetSoldierProductLevel(pBuildingProd.production);

                        SoldierProduceInfo produceInfo = new SoldierProduceInfo();

                        PBBuildingProductionConf productionConf = App.CurGame.ConfigManager.GetBuildingProductionConf(building.type, level, pBuildingProd.production);

                        produceInfo.TotalCount = pBuildingProd.productionCount;
                        // Each entry's total is unit time times count; example: useTime 10 and
                        // count 3 give 30.
                        produceInfo.TotalTime = productionConf.useTime * produceInfo.TotalCount;
                        produceInfo.CurrentTime = productionConf.useTime;
                        produceInfo.UnitTime = productionConf.useTime;
                        totalTime += produceInfo.TotalTime;
                        produceInfo.WarriorId = pBuildingProd.production;
                        produceInfo.BuildingServerId = building.key;
                        produceInfo.WarriorLevel = level;

                        PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(produceInfo.WarriorId, 0);
                        // WarriorType is filled from the warrior config's population value.
                        produceInfo.WarriorType = warriorConf.population;
                        srUnit.ProduceList.Add(produceInfo);
                    }

                    if (srUnit.ProduceList.Count > 0)
                    {
                        // Elapsed time is total minus timeLeft, charged to the first entry.
                        // Example: entries of 30 and 10 give totalTime 40. With timeLeft 35, 5 has
                        // elapsed, so the first entry's CurrentTime is 10 − 5 = 5.
                        srUnit.ProduceList[0].CurrentTime = srUnit.ProduceList[0].UnitTime - (totalTime - building.timeLeft);
                        srUnit.IsProducing = true;
                    }
                }
            }

            if (building.type == BUILDINGTYPE_ARMYCAMP ||
                building.type == BUILDINGTYPE_CONSTRUCTIONSITE)
            {
                DataSysSoldierUpgrade dataSysSu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierUpgrade) as DataSysSoldierUpgrade;
                dataSysSu.InitSoldierUpgradeInfo(building.key);
            }

            return logicObj;
        }

        GameObject FindMainCameraGo()
        {
            return GameObject.Find("Main Camera");
        }

        GameObject FindCgCameraGo()
        {
            return GameObject.Find("CGCamera");
        }

        /// <summary>
        /// Builds a disabled overlay camera copied from the game camera. Depth 100 orders it after
        /// lower-depth cameras, and a depth-only clear keeps their image. It draws only the
        /// HighLight layer, and it is parented to the game camera so it follows it.
        /// </summary>
        private void InitHighLightCam()
        {
            GameObject go = new GameObject("HighLightCamera");
            UnityEngine.Camera cam = go.AddComponent<UnityEngine.Camera>();
            cam.CopyFrom(App.CurGame.LogicSceneMgr.GameCamera.camera);
            cam.depth = 100;
            cam.clearFlags = CameraClearFlags.Depth;
            cam.cullingMask = 1 << LayerMask.NameToLayer("HighLight");
            cam.enabled = false;
            cam.transform.parent = App.CurGame.LogicSceneMgr.GameCamera.camera.gameObject.transform;

            App.CurGame.LogicSceneMgr.HighlightCamera = cam;
        }

        /// <summary>
        /// Binds the scene's game camera to "Main Camera" and starts the path camera AI with its
        /// current pose and clip planes, then sets the AI's mode to 1.
        /// </summary>
        void InitCam()
        {
            MainCameraGo = FindMainCameraGo();

            UICamera uiCam = MainCameraGo.AddComponent<UICamera>();
            int blayer = LayerMask.NameToLayer("BuildingMenu");
            // The UI camera component receives events only from the BuildingMenu layer.
            uiCam.eventReceiverMask = 1 << blayer;

            App.CurGame.LogicSceneMgr.GameCamera.camera = MainCameraGo.GetComponent<UnityEngine.Camera>();

            NormalCamAIParam inData = new NormalCamAIParam();
            inData.refSightPos = MainCameraGo.transform.localPosition;
            inData.refRotation = MainCameraGo.transform.localRotation;
            inData.nearClip = App.CurGame.LogicSceneMgr.GameCamera.camera.nearClipPlane;
            inData.farClip = App.CurGame.LogicSceneMgr.GameCamera.camera.farClipPlane;
            inData.ZoomSpeed = 30.0f;
            inData.CameraSpeed = CAMERA_STEP_FACTOR;
            inData.Crusade = false;

            App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI((int)CamAID.PATH, inData);
            // The same parameters go to both the activate and the update call on the path camera
            // AI.
            App.CurGame.LogicSceneMgr.GameCamera.UpdateCameraAI((int)CamAID.PATH, inData);

            NormalCamAI normalCamAi = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            normalCamAi.Mode = 1;
        }

        /// <summary>
        /// Needs a "PathFinding" object in the scene with a PathfindingManager on it, and initiates
        /// it for the city level.
        /// </summary>
        void InitPathfinding(int level)
        {
            GameObject pathfindGo = GameObject.Find("PathFinding");
            Pm = pathfindGo.GetComponent<PathfindingManager>();
            Pm.enabled = true;

            Pm.Initiate(level);
        }

        /// <summary>
        /// Ends the intro. It hides the CG camera, restores the main camera, clears NeedShowCg and
        /// destroys the CG object, then opens the name frame and stops the beach loop. The music
        /// switch in Update runs on its own timer.
        /// </summary>
        public void OnCgOver()
        {
            GameObject goCg = FindCgCameraGo();
            if (goCg != null)
            {
                goCg.SetActive(false);
            }

            MainCameraGo.SetActive(true);

            App.CurGame.NeedShowCg = false;

            if (CgGo != null)
            {
                GameObject.Destroy(CgGo);
                CgGo = null;
            }

            InitNameFrame();

            App.Sound.StopLoop(AudioResources.beach);
        }

        /// <summary>
        /// Only the CG music countdown runs here; once it is at zero or below, city music starts
        /// and the flag stops further checks.
        /// </summary>
        public override void Update()
        {
            if (ChangeToBeachSceneMusic)
            {
                if (CgTime > 0)
                {
                    CgTime -= App.GameClock.DeltaTime;
                }
                else
                {
                    App.Sound.PlayBkMusic(MusicResources.city);
                    ChangeToBeachSceneMusic = false;
                }
            }
        }

        /// <summary>
        /// Reverses Enter: it removes the handlers and the components OnFirstInitiated added, and
        /// sends the building transform change request. It then hides the main UI and closes all
        /// active frames.
        /// </summary>
        public override void Exit()
        {
            App.CurGame.EventMgr.UnRegisterHandler("UserBuildingCreate", new GameEvent.EventMgr.EventHandler(BuildingCreate));
            App.CurGame.EventMgr.UnRegisterHandler("UserBuildingDelete", new GameEvent.EventMgr.EventHandler(BuildingDelete));
            App.CurGame.EventMgr.UnRegisterHandler("UserBuildingUpdate", new GameEvent.EventMgr.EventHandler(BuildingUpdate));
            App.CurGame.EventMgr.UnRegisterHandler("UserSoulCreate", new GameEvent.EventMgr.EventHandler(UserSoulUpdate));
            App.CurGame.EventMgr.UnRegisterHandler("UserSoulUpdate", new GameEvent.EventMgr.EventHandler(UserSoulUpdate));
            App.CurGame.EventMgr.UnRegisterHandler("UserSoulDelete", new GameEvent.EventMgr.EventHandler(UserSoulUpdate));

            Radical.RemoveComponent(MainCameraGo, typeof(SoldierGoHome));
            Radical.RemoveComponent(MainCameraGo, typeof(HeroWandering));

            Http_Building_Sender.SendBuildingTransformChangeRequest();

            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.MAIN_UI_FRAME, false);

            DestoryGui();
        }

        /// <summary>
        /// Starts placing a new building of the given type. It reuses an active
        /// CreateBuildingOperation or installs a new one, and creates a preview object at level 0
        /// with no server data. The preview is placed at a free spot or under the camera.
        /// BuildingCreate later binds the server result to this object through m_cacheDestroyObj.
        /// </summary>
        public void ToCreateBuildingOperation(int type)
        {
            OperationMgr op = App.CurGame.LogicSceneMgr.OperationMgr;

            CreateBuildingOperation cbOp = null;
            if (!(op is CreateBuildingOperation))
            {
                cbOp = new CreateBuildingOperation();
                App.CurGame.LogicSceneMgr.SetOpMgr(cbOp);
            }
            else
            {
                cbOp = op as CreateBuildingOperation;
            }

            cbOp.m_creatingBuilding = cbOp.m_cacheDestroyObj = LogicObjFactory.CreateSampleBuilding(SysUtil.GenId(),
                                                                                            Vector3.zero, 
                                                                                            type, 0, null, false);
            Vector3 freePos = App.CurGame.LogicSceneMgr.FindFreeBuildingPos(cbOp.m_creatingBuilding);
            // A result of Vector3.zero is read as no free spot found; m_originalPos is set only
            // when a spot was found.
            if (freePos != Vector3.zero)
            {
                SampleBuildingDataComp tmpComp = cbOp.m_creatingBuilding.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
                tmpComp.m_originalPos = freePos;
            }
            else
            {
                Ray cameraRay = new Ray(App.CurGame.LogicSceneMgr.GameCamera.camera.transform.position,
                                        App.CurGame.LogicSceneMgr.GameCamera.camera.transform.forward);
                freePos = App.CurGame.LogicSceneMgr.GetTerrainInsect(cameraRay);
                // The casts truncate x and z toward zero; example: a hit at (3.7, y, -2.4) becomes
                // (3, y, -2).
                freePos = new Vector3((int)freePos.x, freePos.y, (int)freePos.z);
            }

            cbOp.m_creatingBuilding.Pos = freePos;

            SampleBuildingCreatingState createState = cbOp.m_cacheDestroyObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_CREATING) as SampleBuildingCreatingState;
            // A blocked position can still be moved, but MoveCamTCreatingBuilding is only set when the spot is
            // free.
            if (App.CurGame.LogicSceneMgr.IsForbidenBuild(freePos, cbOp.m_creatingBuilding))
            {
                createState.Enable = false;
            }
            else
            {
                createState.Enable = true;
                createState.MoveCamTCreatingBuilding = true;
            }

            Bm = BuildingMode.create;

            MainUIFrame mainUI = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.MAIN_UI_FRAME) as MainUIFrame;
            mainUI.CreateState();
        }

        /// <summary>
        /// Enters translate mode. Positions are stored first so RestoreAllBuildingPos can undo the
        /// moves. All building grounds are shown, the given building (if any) becomes movable, and
        /// the main UI is swapped for the city main UI.
        /// </summary>
        public void ToTranslateOperation(LogicObj obj)
        {
            Bm = BuildingMode.translate;

            StoreAllBuildingPos();

            ShowAllBuildingsGrounds();

            // Without a building (the building list's move button) the player picks one by tapping.
            TranslateBuildingOperation tbOp = new TranslateBuildingOperation(obj);
            App.CurGame.LogicSceneMgr.SetOpMgr(tbOp);
            if (obj != null)
            {
                obj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING);
            }

            CityMainUIFrame ui = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.CITY_MAIN_UI_FRAME) as CityMainUIFrame;
            ui.TransformState();

            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BUILDING_MENU_SELECT_FRAME, false);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.MAIN_UI_FRAME, false);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.CITY_MAIN_UI_FRAME);
        }

        /// <summary>
        /// Returns to normal mode with a fresh BuildingOperationMgr, hides building grounds and
        /// swaps the city main UI for the main UI.
        /// </summary>
        public void ToNormalOperation()
        {
            Bm = BuildingMode.normal;

            OperationMgr op = new BuildingOperationMgr();
            App.CurGame.LogicSceneMgr.SetOpMgr(op);

            HideAllBuildingsGrounds();

            MainUIFrame mainUI = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.MAIN_UI_FRAME) as MainUIFrame;
            mainUI.NormalState();

            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.MAIN_UI_FRAME);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CITY_MAIN_UI_FRAME, false);
        }

        /// <summary>
        /// Takes the first building in buildingSelectedListInBox out of the bag into the normal
        /// state; each call takes one, and an empty list only logs.
        /// </summary>
        public void OutOfBag()
        {
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            if (sysBuildings.buildingSelectedListInBox.Count > 0)
            {
                LogicObj obj = sysBuildings.buildingSelectedListInBox[0];
                obj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                sysBuildings.buildingSelectedListInBox.Remove(obj);
            }
            else
            {
                Logger.Log("Bag is empty");
            }
        }

        public override void OnGUI()
        {

        }

        /// <summary>
        /// Records the world position of every RES-type object, keyed by its ID. The dictionary is
        /// cleared first, so a second call does not hit duplicate keys.
        /// </summary>
        public void StoreAllBuildingPos()
        {
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            sysBuildings.buildingDicList.Clear();

            List<LogicObj> loList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
            foreach (LogicObj obj in loList)
            {
                sysBuildings.buildingDicList.Add(obj.ID, obj.GameObj.transform.position);
            }
        }

        /// <summary>
        /// Puts each recorded object back at its stored position, skipping IDs whose object is
        /// gone, then empties the record.
        /// </summary>
        public void RestoreAllBuildingPos()
        {
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            foreach (long id in sysBuildings.buildingDicList.Keys)
            {
                LogicObj lo = App.CurGame.LogicSceneMgr.GetObj(id);
                if (lo != null)
                {
                    lo.GameObj.transform.position = sysBuildings.buildingDicList[id];
                }
            }
            sysBuildings.buildingDicList.Clear();
        }

        /// <summary>
        /// Shows the build ground under every RES-type object; HideAllBuildingsGrounds undoes it.
        /// </summary>
        public void ShowAllBuildingsGrounds()
        {
            List<LogicObj> loList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
            foreach (LogicObj obj in loList)
            {
                SampleBuildingDataComp dataComp = obj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
                dataComp.ShowGround((int)SampleBuildingDataComp.GROUND_BUILD);
            }
        }

        public void HideAllBuildingsGrounds()
        {
            List<LogicObj> loList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
            foreach (LogicObj obj in loList)
            {
                SampleBuildingDataComp dataComp = obj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
                dataComp.HideGround();
            }
        }

        /// <summary>
        /// Only while translating: every building not in the bag state becomes movable, and the
        /// city UI shows the all-transform state.
        /// </summary>
        public void AllObjToTransformState()
        {
            if (App.CurGame.LogicSceneMgr.OperationMgr is TranslateBuildingOperation)
            {
                List<LogicObj> loList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
                foreach (LogicObj obj in loList)
                {
                    if (!(obj.StateMgr.mCurState is SampleBuildingToBagState))
                    {
                        obj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING);
                    }
                }

                CityMainUIFrame ui = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.CITY_MAIN_UI_FRAME) as CityMainUIFrame;
                ui.ToAllTransformState();
            }
        }

        /// <summary>
        /// Only while translating: it makes movable each building not in the bag that shares the
        /// selected building's x or z position and its type. The selected building itself matches
        /// on both.
        /// </summary>
        public void ToSelectRowState()
        {
            if (App.CurGame.LogicSceneMgr.OperationMgr is TranslateBuildingOperation)
            {
                LogicObj op_select_lo = (App.CurGame.LogicSceneMgr.OperationMgr as TranslateBuildingOperation).selectObj;
                SampleBuildingDataComp op_select_dataComp = op_select_lo.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;

                List<LogicObj> loList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
                foreach (LogicObj obj in loList)
                {
                    if (!(obj.StateMgr.mCurState is SampleBuildingToBagState))
                    {
                        SampleBuildingDataComp dataComp = obj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;

                        // The skip happens only when x and z both differ, so a match on either
                        // axis counts as the same row.
                        if (op_select_lo.GameObj.transform.position.x != obj.GameObj.transform.position.x && 
                            op_select_lo.GameObj.transform.position.z != obj.GameObj.transform.position.z)
                        {
                            continue;
                        }

                        if (op_select_dataComp.ServerBuilding.type == dataComp.ServerBuilding.type)
                        {
                            obj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING);
                        }
                    }
                }

                CityMainUIFrame ui = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.CITY_MAIN_UI_FRAME) as CityMainUIFrame;
                ui.ToSelectRowState();
            }
        }

        /// <summary>
        /// Rebuilds the buildings data list from the scene. Each object's x and z are written back
        /// to its server data as centerX and centerY, the reverse of the mapping in CreateBuilding.
        /// </summary>
        private void SaveLocalBuildingData()
        {
            List<LogicObj> loList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.RES);
            DataSysBuildings sysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            sysBuildings.Buildings.Clear();
            foreach (LogicObj obj in loList)
            {
                SampleBuildingDataComp dataComp = obj.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
                dataComp.ServerBuilding.centerX = obj.GameObj.transform.position.x;
                dataComp.ServerBuilding.centerY = obj.GameObj.transform.position.z;
                sysBuildings.Buildings.Add(dataComp.ServerBuilding);
            }
        }
    };
}//namespace	LittleEmpire2.GameLogic.GameState
