/*
 * Builds the scene's LogicObj kinds (terrain, level nodes, buildings, avatars, monsters, warriors
 * and walls). Each builder creates the matching loader with a LogicObjTypeID, attaches components
 * and states to the loader's logicObj, and then starts the load. Many builders read model,
 * texture, shadow offsets, scale and effect lists from App.CurGame.ConfigManager. Buildings and
 * terrain are also registered with App.CurGame.LogicSceneMgr, and buildings ask for their normal
 * state right away; if the object is not Ready yet, LogicObjStateMgr stores that request and
 * enters it on SetResReady. A temp warrior can later be promoted in place, and two helpers attach
 * per-bone effect prefabs and draw a line between the targets of a linked skill.
 */
using Assets.Scripts.GameLogic.LogicObjs.Avatar;
using Assets.Scripts.GameLogic.LogicObjs.Building;
using Assets.Scripts.GameLogic.LogicObjs.Component;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using VALRORIO;
using VALRORIO.Actions;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs.Adventure;
using LittleEmpire2.GameLogic.LogicObjs.Avatar;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.LogicObjs.RemoteBuilding;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Type ids passed to each loader alongside the object id. In this factory INDEX marks terrain,
    /// CONF the arena, RES local buildings, GAME_EVENT remote buildings, UI sample avatars and
    /// harvest, born and wonder heroes, AVATAR monsters, DUMMY temp warriors, WARROIR warriors and
    /// walls, and DATA level nodes. CreateWarroirByTempWarroir rewrites an object's Type from DUMMY
    /// to WARROIR.
    /// </summary>
    public class LogicObjTypeID
    {
        public const int INDEX = 0;
        public const int RES = 1;
        public const int GAME_EVENT = 2;
        public const int CONF = 3;

        public const int UI = 100;
        public const int AVATAR = 101;
        
        public const int EFFECT = 200;
        public const int CAMERA = 201;

        public const int WARROIR = 300;
        public const int GAME_COMMAND = 301;
        public const int DUMMY = 302;

        public const int DATA = 500;

    }
	/// <summary>
	/// Static builders only, with no instance state. Each returns the loader's logicObj after
	/// calling Load, and the returned object may not be Ready yet, which is why state changes go
	/// through the deferral in LogicObjStateMgr.
	/// </summary>
	class LogicObjFactory
    {
        /// <summary>
        /// Config ids of the road and wall pieces. In CreateSampleBuilding both road ids skip the
        /// BuildingAStar setup and get a ConnectionComp built from "PrefabRoadSide", while both
        /// wall ids keep BuildingAStar and get a ConnectionComp from "CityWallPrefab".
        /// </summary>
        private const int ROAD_ORIGINAL_ID = 10100001;
        private const int ROAD_ORIGINAL_LINK_ID = 10100002;
        private const int WALL_ORIGINAL_ID = 10100006;
        private const int WALL_ORIGINAL_LINK_ID = 10100007;

        public static LogicObj CreateLevelNode(GameObject node)
        {
            // Wraps an existing scene node as a DATA object under a freshly generated id. Unlike
            // CreateTerrain and CreateArena, the result is not added to LogicSceneMgr, so
            // registering it is left to the caller.
            LevelNodeObjLoader loader = new LevelNodeObjLoader(SysUtil.GenId(), LogicObjTypeID.DATA);
            loader.Load(new LevelNodeObjLoaderParam(node));
            return loader.logicObj;
        }

        public static LogicObj CreateSampleAvatar(long id, string path)
        {
            // Display-only avatar loaded from a single resource path. The idle state is registered
            // before Load, and AvatarStartStateComp records AVATAR_IDLE as the state to start in;
            // nothing here calls ChangeToState.
            AvatarLoader loader = new AvatarLoader(id, LogicObjTypeID.UI);
            LogicObj c = loader.logicObj;
            c.AddComp<AvatarDataComp>(LogicObjCompID.Trans, null);
            c.AddComp<AvatarStartStateComp>(LogicObjCompID.ParabolaMove, a => { a.StartState = LogicObjStateID.AVATAR_IDLE; });
            c.AddComp<Assets.Scripts.GameLogic.LogicObjs.Component.WanderWarriorComp>(LogicObjCompID.Follower, null);
            LogicObjState idle = new AvatarIdleState(LogicObjStateID.AVATAR_IDLE, c.StateMgr);
            c.StateMgr.AddState(idle);
            loader.Load(new SingleObjectLoaderParam(path));
            return c;
        }

        public static LogicObj CreateMonster(long id,
            
            string modelName, string texName, float sceneSize,
            float shadowX, float shadowY,

            List<PBSkillEffectDetailConf> suitList)
        {

            MonsterLoader loader = new MonsterLoader(id, LogicObjTypeID.AVATAR);
            LogicObj c = loader.logicObj;

            c.AddComp<AvatarDataComp>(LogicObjCompID.Trans, null);
            c.AddComp<AvatarStartStateComp>(LogicObjCompID.ParabolaMove, a => { a.StartState = LogicObjStateID.MONSTER_ATTACK; });
            c.AddCompDisable<AvatarPathComp>(LogicObjCompID.TrailRender, null);

            LogicObjState attack = new AvatarAttackState(LogicObjStateID.MONSTER_ATTACK, c.StateMgr);
            c.StateMgr.AddState(attack);

            // The loader's scale is three times the config scene size, e.g. sceneSize 0.5 gives
            // 1.5. Harvest soldiers, born heroes and wonder heroes use the same factor, while
            // CreateWarroir passes 1f.
            loader.Load(new CharacterLoaderParam(modelName, texName, sceneSize * 3.0f, shadowX, shadowY, suitList));
            return c;
        }

        public static LogicObj CreateHarvestSoldier(long id, int type, long bId, long headBuilding)
        {
            // The config is read at level 0 of the warrior type, and type is also handed to
            // AvatarFollowBuildingState together with the building key bId.
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(type, 0);
            if (conf == null)
            {
                Logger.LogError("HarvestSoldier no such type: " + type);
            }

            MonsterLoader loader = new MonsterLoader(id, LogicObjTypeID.UI);
            LogicObj o = loader.logicObj;

            o.AddComp<AvatarDataComp>(LogicObjCompID.Trans, null);
            o.AddComp<AvatarStartStateComp>(LogicObjCompID.ParabolaMove, c => { c.StartState = LogicObjStateID.HARVESTER_ATTACK; });

            // The fade-in state is tied to headBuilding and the follow state to bId. These three
            // states are built without an explicit state id, unlike the idle and attack states
            // elsewhere in this file.
            o.StateMgr.AddState(new AvatarFadeInState(o.StateMgr, headBuilding, 0, 2.5f));

            o.StateMgr.AddState(new AvatarFollowBuildingState(o.StateMgr, type, bId));

            o.StateMgr.AddState(new AvatarFadeOutState(o.StateMgr));

            loader.Load(new CharacterLoaderParam(conf.model, conf.texture, conf.sceneSize * 3.0f,
                conf.shadowX, conf.shadowY,
                conf.effectDetailList));

            return o;
        }

        public static LogicObj CreateBornHero(long id, int heroId, long bId, long headBuilding)
        {

            // Same build as CreateHarvestSoldier, keyed by a hero id. The config comes from
            // GetWarriorConf at level 0, not from GetHeroConf as in CreateWarroir.
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(heroId, 0);
            if (conf == null)
            {
                Logger.LogError("HarvestSoldier no such type: " + heroId);
            }

            MonsterLoader loader = new MonsterLoader(id, LogicObjTypeID.UI);
            LogicObj o = loader.logicObj;

            o.AddComp<AvatarDataComp>(LogicObjCompID.Trans, null);
            o.AddComp<AvatarStartStateComp>(LogicObjCompID.ParabolaMove, c => { c.StartState = LogicObjStateID.HARVESTER_ATTACK; });

            o.StateMgr.AddState(new AvatarFadeInState(o.StateMgr, headBuilding, 0, 2.5f));

            o.StateMgr.AddState(new AvatarFollowBuildingState(o.StateMgr, heroId, bId));

            o.StateMgr.AddState(new AvatarFadeOutState(o.StateMgr));

            loader.Load(new CharacterLoaderParam(conf.model, conf.texture, conf.sceneSize * 3.0f,
                conf.shadowX, conf.shadowY,
                conf.effectDetailList));

            return o;
        }

        public static LogicObj CreateArena(GameObject node)
        {
            // Arena and plain terrain share TerrainLoader and are both registered with
            // LogicSceneMgr; they differ only in type id, CONF here and INDEX in CreateTerrain.
            LogicObjLoader loader = new TerrainLoader(SysUtil.GenId(), LogicObjTypeID.CONF);
            LogicObj l = loader.logicObj;
            loader.Load(new TerrainLoaderParam(node));
            App.CurGame.LogicSceneMgr.AddLogicObj(l);

            return l;
        }

        /// <summary>
        /// A land piece of the scene that a tap selects (BuildingOperationMgr.SelectTerrain).
        /// </summary>
        public static LogicObj CreateTerrain(GameObject node)
        {
            LogicObjLoader loader = new TerrainLoader(SysUtil.GenId(), LogicObjTypeID.INDEX);
            loader.Load(new TerrainLoaderParam(node));
            App.CurGame.LogicSceneMgr.AddLogicObj(loader.logicObj);
            return loader.logicObj;
        }

        public static string GetBuildingMeshName(int confId, int confLvl)
        {
            PBBuildingUpgradeConf pbb = App.CurGame.ConfigManager.GetBuildingUpgradeConf(confId, confLvl);
            if (pbb == null)
            {
                // With no upgrade entry for confId at confLvl, the caller gets an empty mesh name
                // rather than null.
                return string.Empty;
            }
            return pbb.model;
        }

        public static string GetBuildingTexName(int confId, int confLvl)
        {
            // The texture comes from the level-0 upgrade entry of confId, so every level of a
            // building gets the same texture and the same lightmap name derived from it.
            PBBuildingUpgradeConf pbb = App.CurGame.ConfigManager.GetBuildingUpgradeConf(confId, 0);

            return pbb.texture;
        }

        /// <summary>
        /// 建筑加载完成后转到 normal state
        /// </summary>
        public static LogicObj CreateSampleBuilding(long id, Vector3 pos, int confId, int confLvl = 0, PBViewBuilding b = null, bool stand = false)
        {
            String meshName = LogicObjFactory.GetBuildingMeshName(confId, confLvl);
            String texName = LogicObjFactory.GetBuildingTexName(confId, confLvl);

            BuildingLoader loader = new BuildingLoader(id, LogicObjTypeID.RES, confId);
            LogicObj l = loader.logicObj;
            l.Pos = pos;
            // ServerID is set only when a server view is supplied; otherwise it keeps the LogicObj
            // default.
            if (b != null)
                l.ServerID = b.key;

            PBBuildingConf conf = App.CurGame.ConfigManager.GetBuildingConf(confId);
            // The data component's callback also adds the ground-effect component, so that
            // component is attached only as part of initiating the data component with this config
            // and level.
            l.AddComp<SampleBuildingDataComp>(LogicObjCompID.Navi, c =>
            {
                c.Initiate(conf, confLvl);
                c.ServerBuilding = b;
                l.AddCompDisable<SampleBuildingGroundEffectComp>(LogicObjCompID.Render, null);
            });
            l.AddCompDisable<SampleBuildingSelectedAnimComp>(LogicObjCompID.Sync, null);
            l.AddCompDisable<SampleBuildingSelectEffectComp>(LogicObjCompID.Projectile, null);
            l.AddCompDisable<SampleBuildingClrEffectComp>(LogicObjCompID.Move, null);
            l.AddCompDisable<SampleBuildingCountDownComp>(LogicObjCompID.MessageBox, null);
            l.AddCompDisable<SampleBuildingHelperComp>(LogicObjCompID.HPBar, null);

            // Every confId except the two road ids takes this branch, walls included. It requires
            // the current game state to be a BuildingState, because that state's Pm gets
            // WaitBuilding(true) before BuildingAStar is initiated with the building config.
            if (confId != ROAD_ORIGINAL_ID && confId != ROAD_ORIGINAL_LINK_ID)
            {
                BuildingState bs = App.CurGame.GameStateMgr.CurrentState as BuildingState;
                bs.Pm.WaitBuilding(true);
                l.AddComp<BuildingAStar>(LogicObjCompID.Vfx, c =>
                {
                    c.Initiate(conf);
                });
            }

            // Example: confId 10100001 (road) skips BuildingAStar and gets
            // ConnectionComp("PrefabRoadSide", 2, true); 10100006 (wall) gets BuildingAStar plus
            // ConnectionComp("CityWallPrefab", 3, false); any other id gets no ConnectionComp.
            if (confId == ROAD_ORIGINAL_ID || confId == ROAD_ORIGINAL_LINK_ID)
                l.AddComp<ConnectionComp>(LogicObjCompID.Motion, c =>
                {
                    c.Initiate("PrefabRoadSide", 2, true);
                });
            else if (confId == WALL_ORIGINAL_ID || confId == WALL_ORIGINAL_LINK_ID)
                l.AddComp<ConnectionComp>(LogicObjCompID.Motion, c =>
                {
                    c.Initiate("CityWallPrefab", 3, false);
                });
                
            // All eight building states are registered before the first ChangeToState, because
            // ChangeToState only finds states already added through AddState.
            LogicObjState normalState = new SampleBuildingNormalState(LogicObjStateID.SAMPLE_BUILDING_NORMAL, l.StateMgr);
            l.StateMgr.AddState(normalState);

            LogicObjState selectedState = new SampleBuildingSelectedState(LogicObjStateID.SAMPLE_BUILDING_SELECTED, l.StateMgr);
            l.StateMgr.AddState(selectedState);

            LogicObjState buildingState = new SampleBuildingCreatingState(LogicObjStateID.SAMPLE_BUILDING_CREATING, l.StateMgr);
            l.StateMgr.AddState(buildingState);

            LogicObjState transformingState = new SampleBuildingTransformingState(LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING, l.StateMgr);
            l.StateMgr.AddState(transformingState);

            LogicObjState countdownState = new SampleBuildingCountdownState(LogicObjStateID.SAMPLE_BUILDING_COUNTDOWN, l.StateMgr);
            l.StateMgr.AddState(countdownState);

            LogicObjState ToBagState = new SampleBuildingToBagState(LogicObjStateID.SAMPLE_BUILDING_TOBAG, l.StateMgr);
            l.StateMgr.AddState(ToBagState);

            LogicObjState produceState = new SampleBuildingProduceState(LogicObjStateID.SAMPLE_BUILDING_PRODUCE, l.StateMgr);
            l.StateMgr.AddState(produceState);

            LogicObjState produceCompleteState = new SampleBuildingProduceCompleteState(LogicObjStateID.SAMPLE_BUILDING_PRODUCE_COMPLETE, l.StateMgr);
            l.StateMgr.AddState(produceCompleteState);

            // The lightmap resource name is the texture name plus "_lm", e.g. texture "farm" gives
            // "farm_lm".
            String lightMapRes = texName + "_lm";
            BuildingLoaderParam param = new BuildingLoaderParam(meshName, texName, lightMapRes, false);
            // stand is forwarded as the loader's bLunchGirl flag.
            param.bLunchGirl = stand;
            loader.Load(param);
            
            // The object is registered in the scene and then asked for its normal state. If it is
            // not Ready yet, LogicObjStateMgr stores SAMPLE_BUILDING_NORMAL and enters it on
            // SetResReady.
            App.CurGame.LogicSceneMgr.AddLogicObj(l);
            l.StateMgr.ChangeToState(normalState.InitState);
            return l;
        }

        /// <summary>
        /// 建筑加载完成后转 normal
        /// </summary>
        public static LogicObj CreateRemoteBuilding(long id, Vector3 pos, int confId, int confLvl = 0, PBViewBuilding b = null)
        {
            String meshName = LogicObjFactory.GetBuildingMeshName(confId, confLvl);
            String texName = LogicObjFactory.GetBuildingTexName(confId, confLvl);

            // A remote building gets type GAME_EVENT, one RemoteBuildingDataComp holding confId,
            // level and the server view, and a single normal state. Its loader param passes true
            // where CreateSampleBuilding passes false.
            BuildingLoader loader = new BuildingLoader(id, LogicObjTypeID.GAME_EVENT, confId);
            LogicObj l = loader.logicObj;
            l.Pos = pos;

            l.AddComp<RemoteBuildingDataComp>(LogicObjCompID.Path, c =>
            {
                c.BuildingId = confId;
                c.UpgradeId = confLvl;
                c.ViewBuild = b;
            });
            
            LogicObjState normalState = new RemoteBuildingNormalState(LogicObjStateID.REMOTE_BUILDING_NORMAL, l.StateMgr);
            l.StateMgr.AddState(normalState);

            String lightMapRes = texName + "_lm";
            BuildingLoaderParam param = new BuildingLoaderParam(meshName, texName, lightMapRes, true);
            loader.Load(param);

            App.CurGame.LogicSceneMgr.AddLogicObj(l);

            l.StateMgr.ChangeToState(normalState.InitState);

            return l;
        }

        public static LogicObj CreateTempWarroir(long tempId, GameObject node, float shadowX, float shadowY, bool v)
        {
            bool move2fixed = v;
            // Wraps an existing node as a DUMMY object through the fake loader, and v is handed to
            // MoveComp.Initiate as a bool. The shadow is set on GameObj after Load, so it applies
            // to the wrapped node.
            LogicObjFakeLoader loader = new LogicObjFakeLoader(tempId, LogicObjTypeID.DUMMY);
            LogicObj raw = loader.logicObj;
            raw.AddComp<CharacterDataComp>(LogicObjCompID.Combat, null);
            raw.AddComp<MoveComp>(LogicObjCompID.Skill, a=>a.Initiate(move2fixed));
            loader.Load(new SingleObjectFakeLoaderParam(node));
            CharacterLoader.InitShadow(loader.logicObj.GameObj, shadowX, shadowY);
            return raw;
        }

        public static LogicObj CreateTempWarroir(long tempId, string modelName, string texName,
            float shadowX, float shadowY,
            List<PBSkillEffectDetailConf> suitList,
            bool cameraFollow, float angle = 1f)
        {
            bool move2fixed = cameraFollow;
            // Loads a model instead of wrapping a node. angle fills the argument slot where
            // CreateWarroir passes a scale of 1f, and CharacterLoader gets true here but false in
            // CreateWarroir.
            CharacterLoader characterLoader = new CharacterLoader(tempId, LogicObjTypeID.DUMMY, true);
            LogicObj raw = characterLoader.logicObj;
            raw.AddComp<CharacterDataComp>(LogicObjCompID.Combat, null);
            raw.AddComp<MoveComp>(LogicObjCompID.Skill, a => a.Initiate(move2fixed));

            characterLoader.Load(new CharacterLoaderParam(modelName, texName, angle, 
                shadowX, shadowY,
                suitList));

            return raw;
        }

        /// <summary>
        /// Promotes a temp warrior in place: the object's Type is set to the WARROIR type constant,
        /// and the existing component 200 receives the warrior data before the remaining components
        /// are added.
        /// </summary>
        public static LogicObj CreateWarroirByTempWarroir(LogicObj raw, VALRORIO.Warrior v)
        {
            raw.Type = LogicObjTypeID.WARROIR;
            // raw must come from CreateTempWarroir: this cast yields the CharacterDataComp added
            // there under Combat, and AddWarriorComps needs the MoveComp added there under Skill.
            CharacterDataComp warroirComp = raw.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
            warroirComp.Warrior = v;
            AddWarriorComps(v, raw);
            return raw;
        }

        public static LogicObj CreateWarroir(long warroirId, VALRORIO.Warrior warrior)
        {

            VALRORIO.Warrior v = warrior;

            PBWarriorConf conf;

            // Heroes read their config at the warrior's upgrade level through GetHeroConf; other
            // warriors read level 0 through GetWarriorConf. A missing config logs and returns
            // null, so callers must check the result.
            if (v.Config.isHero)
                conf = App.CurGame.ConfigManager.GetHeroConf(v.Config.ID, v.Config.upgrade);
            else
                conf = App.CurGame.ConfigManager.GetWarriorConf(v.Config.ID, 0);

            if (conf == null)
            {
                Logger.LogError("can't find Warrior config, gid: " + v.Config.ID);
                return null;
            }
            CharacterLoader warriorloader = new CharacterLoader(warroirId, LogicObjTypeID.WARROIR, false);

            LogicObj l = warriorloader.logicObj;
            l.AddComp<CharacterDataComp>(LogicObjCompID.Combat,
                    a => { a.Warrior = v; });
            l.AddComp<MoveComp>(LogicObjCompID.Skill, a =>
            {
                a.Initiate(v);
            });
            AddWarriorComps(v, l);

            // The spawn position takes the warrior's world X and Z with Y fixed at 0.
            warriorloader.Load(new CharacterLoaderParam(conf.model, conf.texture, 1f, 
                conf.shadowX, conf.shadowY,
                conf.effectDetailList, 
                new Vector3(v.WorldX, 0, v.WorldZ)));
        
            return l;
        }

        /// <summary>
        /// Shared tail for CreateWarroir and CreateWarroirByTempWarroir. Both callers must add a
        /// MoveComp under Skill first, because it is fetched here and initiated again with the
        /// warrior.
        /// </summary>
        static void AddWarriorComps(VALRORIO.Warrior v, LogicObj l)
        {
            // AddCompImmediate returns the EffectComp instance, which the AnimationComp callback
            // pairs with a walk-speed scale computed from the warrior's TypeId and Level.
            EffectComp effectComp = l.AddCompImmediate<EffectComp>(LogicObjCompID.Buff, true, null);
            l.AddComp<AnimationComp>(LogicObjCompID.Attribute, a =>
            {
                a.Initiate(effectComp, WarriorComp.GetWalkSpeedScale(v.TypeId, v.Level));
            });
            l.AddComp<HPComp>(LogicObjCompID.Turret, a => { a.Initiate(v); });
            MoveComp moveC = l.GetComp<MoveComp>(LogicObjCompID.Skill);
            moveC.Initiate(v);
            
            l.AddComp<WarriorComp>(LogicObjCompID.Debug, a =>
            {
                a.Initiate(v);
            });

            // PrespellComp is added only for heroes that are not ghosts.
            if (!v.IsGhost && v.Config.isHero)
            {
                l.AddComp<Assets.Scripts.GameLogic.LogicObjs.Component.PrespellComp>(LogicObjCompID.CombatMixer, a =>
                {
                    a.Initiate(v);
                });
            }
        }

        public static LogicObj CreateWall(long tempId, VALRORIO.Warrior v, Vector3 pos)
        {
            // A wall is a WARROIR object with no model: the fake loader wraps a new empty
            // GameObject named "wall", moved to pos after Load, carrying only EffectComp and
            // WarriorComp. The config lookup only decides whether to continue, and a missing
            // config returns null.
            VALRORIO.Warrior warrior = v;

            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(warrior.Config.ID, 0);
            if (conf == null)
            {
                Logger.LogError("can't find Warrior config, gid: " + warrior.Config.ID);
                return null;
            }
            LogicObjFakeLoader loader = new LogicObjFakeLoader(tempId, LogicObjTypeID.WARROIR);
            LogicObj raw = loader.logicObj;
            raw.AddComp<EffectComp>(LogicObjCompID.Buff, null);
            raw.AddComp<WarriorComp>(LogicObjCompID.Debug, a => { a.Initiate(warrior); });

            loader.Load(new SingleObjectFakeLoaderParam(new GameObject("wall")));
            raw.GameObj.transform.position = pos;

            return raw;
        }

        public static LogicObj CreateWonderHero(long bornId, int heroId, long buildingId)
        {
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(heroId, 0);
            if (conf == null)
            {
                Logger.LogError("CreateWonderHero no such type: " + heroId);
                return null;
            }

            MonsterLoader loader = new MonsterLoader(bornId, LogicObjTypeID.UI);
            LogicObj o = loader.logicObj;

            o.AddComp<AvatarDataComp>(LogicObjCompID.Trans, null);
            o.AddComp<AvatarStartStateComp>(LogicObjCompID.ParabolaMove, c => { c.StartState = LogicObjStateID.HARVESTER_ATTACK; });
            // The wander component gets the hero id in mRoleID; CreateSampleAvatar leaves it
            // unset.
            o.AddComp<Assets.Scripts.GameLogic.LogicObjs.Component.WanderWarriorComp>(
                LogicObjCompID.Follower, a => { a.mRoleID = heroId; });

            AvatarFadeInState fadein = new AvatarFadeInState(o.StateMgr, buildingId, 0f, 2.5f);
            // Fade-in hands over to the idle state through StateIdle.
            fadein.StateIdle = LogicObjStateID.AVATAR_IDLE;
            o.StateMgr.AddState(fadein);

            AvatarIdleState idleState = new AvatarIdleState(LogicObjStateID.AVATAR_IDLE, o.StateMgr);
            idleState.isTransfered = false;
            // UnityEngine.Random.Range with int bounds excludes the upper bound, so leaveOut falls
            // between 30 and 119.
            idleState.leaveOut = UnityEngine.Random.Range(30, 120);
            o.StateMgr.AddState(idleState);

            o.StateMgr.AddState(new AvatarFollowBuildingState(o.StateMgr, heroId, buildingId));
            o.StateMgr.AddState(new AvatarFadeOutState(o.StateMgr));

            loader.Load(new CharacterLoaderParam(conf.model, conf.texture, conf.sceneSize * 3.0f,
                conf.shadowX, conf.shadowY,
                conf.effectDetailList));

            return o;
        }

        public static void CheckSkillLinking(WeaponAction action)
        {
            // Runs only for actions with a nonzero skill id whose skill config uses the linking
            // fly path type.
            if (action.Config.ID != 0)
            {
                PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(action.Config.ID);
                if (skillConf.pathType == (int)WeaponComp.WeaponFlyPathType.linking)
                {
                    LogicObj warriorEffect = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(action.attacker);
                    EffectComp effect1 = warriorEffect.GetComp(LogicObjCompID.Buff) as EffectComp;
                    // Returns early unless the attacker's EffectComp reports this skill's link as
                    // prepared; only then are bones looked up and the effect created.
                    if (!effect1.SkillLinkingPrepared(action.Config.ID))
                    {
                        return;
                    }

                    // Both endpoints are Attack-type bones, one on the attacker and one on the
                    // main target, each found through the logic object LogicSceneMgr maps to that
                    // warrior.
                    Transform one = effect1.GetBoneTransformByType(EffectComp.EffectPointType.Attack);

                    LogicObj targetEffect = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(action.getMainTarget);
                    EffectComp effect2 = targetEffect.GetComp(LogicObjCompID.Buff) as EffectComp;
                    Transform two = effect2.GetBoneTransformByType(EffectComp.EffectPointType.Attack);

                    // The fly effect prefab is loaded by path from Resources and must carry a
                    // LineRenderer. Both line points start at (1,1,1), and StartSkillLinking
                    // receives the renderer with both bone transforms.
                    GameObject obj = GameObject.Instantiate(Resources.Load(skillConf.flyEffect)) as GameObject;
                    LineRenderer lr = obj.GetComponent<LineRenderer>();
                    lr.enabled = true;
                    lr.SetPosition(0, Vector3.one);
                    lr.SetPosition(1, Vector3.one);

                    effect1.StartSkillLinking(action.Config.ID, action.attacker, one, action.getMainTarget, two, lr);
                }
            }
        }

        public  static void SuitWarriorEffect(GameObject go, List<PBSkillEffectDetailConf> suitList)
        {
            // Attaches each entry's start effect to the child of go whose name matches boneName,
            // falling back to go itself. Does nothing for a null go or a null or empty list.
            if (null == go || suitList == null || suitList.Count == 0)
                return;

            Dictionary<string, GameObject> dict = new Dictionary<string, GameObject>();
            // The name lookup covers go and all its descendants, inactive ones included; when
            // names repeat, the first transform returned keeps the entry.
            Transform[] trans = go.GetComponentsInChildren<Transform>(true);
            foreach (Transform tran in trans)
            {
                if (!dict.ContainsKey(tran.gameObject.name))
                {
                    dict.Add(tran.gameObject.name, tran.gameObject);
                }
            }
           
            foreach (PBSkillEffectDetailConf suit in suitList)
            {
                GameObject parentNode = go;
                if (dict.ContainsKey(suit.boneName))
                {
                    parentNode = dict[suit.boneName];
                }
                UnityEngine.Object resObj = App.Resource.LoadRes(suit.startEffectName);
                if (resObj != null)
                {
                    // The offset is read in swapped axis order: startPositionZ feeds local X and
                    // startPositionX feeds local Z. E.g. X=1, Y=0, Z=0 places the effect one unit
                    // along the parent's local Z.
                    Vector3 pos = parentNode.transform.TransformPoint(new Vector3(suit.startPositionZ, suit.startPositionY, suit.startPositionX));
                    GameObject suitObj = GameObject.Instantiate(resObj, pos, Quaternion.identity) as GameObject;
                    // Assigning transform.parent keeps the world position computed above, and the
                    // rotation is then reset to match the parent.
                    suitObj.transform.parent = parentNode.transform;
                    suitObj.transform.localRotation = Quaternion.identity;
                }
                else
                {
                    // A missing resource is logged and the loop moves on to the next entry.
                    Logger.LogError("suit effect " + suit.startEffectName + " not found");
                }
            }
        }
    }
}
