/*
 * Keeps the live set of scene objects keyed by instance ID, along with the rules for where
 * buildings may stand on the city grid. Adds and removes can be queued and are applied at the
 * start of the next Update, destroys first and then adds. The lookups here also check the pending
 * queues. Building placement checks clip a footprint against terrain rectangles chosen by city
 * level, then against every other building. The class also owns the game camera, the current
 * operation manager, a spawn pool for battle prefabs, and a timed two-step camera move around one
 * building type.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Assets.Scripts.Base.ResMgr;

using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

using VALRORIO;
using VALRORIO.Utils;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.LogicObjs.Avatar;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.Operation;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class LogicSceneMgr
    {
        /// <summary>
        /// Objects queued by AddLogicObj; they move into m_logicObjs when DoAddLogicObj runs from
        /// Update.
        /// </summary>
        private CompactArray<LogicObj> m_delayCreateList = new CompactArray<LogicObj>();
        /// <summary>
        /// Instance IDs queued by DestroyLogicObj; the type queries skip these IDs before Update
        /// removes them.
        /// </summary>
        private List<long> m_delayDestroyList = new List<long>();
        
        /// <summary>
        /// Registered objects keyed by LogicObj.ID; AddLogicObjImm keeps the first object seen for
        /// an ID.
        /// </summary>
        private Dictionary<long, LogicObj> m_logicObjs = new Dictionary<long, LogicObj>();

        public UnityEngine.Camera m_startUpCam;
        
        public UnityEngine.Camera m_miniSceneCam;

        /// <summary>
        /// Guards BuildGround and DestroyGround so the ground root is built or destroyed at most
        /// once per cycle.
        /// </summary>
        private bool m_bGrounBuilt;

        private GameCamera m_gameCamera;

        /// <summary>
        /// The camera that draws the HighLight layer over the city; BuildingState makes it.
        /// </summary>
        public UnityEngine.Camera HighlightCamera;

        private OperationMgr m_operationMgr;

        private bool m_hideSceneLogicObjs;
        private List<LogicObj> m_hidenSceneLogicList = new List<LogicObj>();

        /// <summary>
        /// Horizontal plane through the origin, built in the constructor; screen rays are
        /// intersected with it to find ground points.
        /// </summary>
        private Plane m_terrainPlane;

        /// <summary>
        /// Created in Start; the battle spawn methods below need Start to have run.
        /// </summary>
        private SpawnManager m_spawnManager;

        /// <summary>
        /// Effect instance made by SurroundHeroTavern, kept so CancelSurroundHeroTavern can destroy
        /// it.
        /// </summary>
        private GameObject m_effecObj;

        /// <summary>
        /// Seconds left before Update fires AfterSurroundHeroTavern; counts down only while
        /// positive.
        /// </summary>
        private float m_lerpDelayTime;

        /// <summary>
        /// Set by BeginPlaySurround and cleared once the second camera step runs or is cancelled.
        /// </summary>
        private bool m_pendingLerpSurround;

        /// <summary>
        /// Twelve 12x12 ground cells, indexed by city level minus one (x, y = min corner in world
        /// x/z). Each city level opens one more cell; BuildGround places a half-ground piece at the
        /// centre of each opened cell.
        /// </summary>
        private Rect[] m_openningRects = new Rect[]
        {
            new Rect(-36, 0, 12, 12),
            new Rect(-36, 12, 12, 12),
            new Rect(-36, 24, 12, 12),
            new Rect(-24, 24, 12, 12),
            new Rect(-12, 24, 12, 12),
            new Rect(-12, 36, 12, 12),
            new Rect(-24, 36, 12, 12),
            new Rect(-36, 36, 12, 12),
            new Rect(-48, 36, 12, 12),
            new Rect(-48, 24, 12, 12),
            new Rect(-48, 12, 12, 12),
            new Rect(-48, 0, 12, 12),
        };

        /// <summary>
        /// Buildable area per city level, indexed 0..12; each entry is a set of x/z rectangles
        /// whose union is the area. Level L equals the 24x24 base rect (-24,0)-(0,24) plus opening
        /// cells 1..L. For example, level 2's (-36,0,36,24) is the base plus cells (-36,0) and
        /// (-36,12).
        /// </summary>
        private Rect[][] m_terrainRects = new Rect[][]
        {
            new Rect[] {new Rect(-24, 0, 24, 24)},
            new Rect[] {new Rect(-36, 0, 12, 12), new Rect(-24, 0, 24, 24)},
            new Rect[] {new Rect(-36, 0, 36, 24)},
            new Rect[] {new Rect(-36, 0, 36, 24), new Rect(-36, 24, 12, 12)},
            new Rect[] {new Rect(-36, 0, 36, 24), new Rect(-36, 24, 24, 12)},
            new Rect[] {new Rect(-36, 0, 36, 36)},
            new Rect[] {new Rect(-36, 0, 36, 36), new Rect(-12, 36, 12, 12)},
            new Rect[] {new Rect(-36, 0, 36, 36), new Rect(-24, 36, 24, 12)},
            new Rect[] {new Rect(-36, 0, 36, 48)},
            new Rect[] {new Rect(-36, 0, 36, 48), new Rect(-48, 36, 12, 12)},
            new Rect[] {new Rect(-36, 0, 36, 48), new Rect(-48, 24, 12, 24)},
            new Rect[] {new Rect(-36, 0, 36, 48), new Rect(-48, 12, 12, 36)},
            new Rect[] {new Rect(-48, 0, 48, 48)},
        };

        /// <summary>
        /// Vector3.up as normal through Vector3.zero gives the y = 0 ground plane.
        /// </summary>
        public LogicSceneMgr()
        {
            m_terrainPlane = new Plane(Vector3.up, Vector3.zero);
        }
        
        public OperationMgr OperationMgr
        {
            get
            {
                return m_operationMgr;
            }
        }

        public GameCamera GameCamera
        {
            get
            {
                return m_gameCamera;
            }
        }

        /// <summary>
        /// Hiding deactivates each active registered object and records it, so showing again
        /// reactivates only those. Objects that were already inactive stay inactive, and objects
        /// added while hidden are not touched.
        /// </summary>
        public bool HideSceneLogicObjs
        {
            get
            {
                return m_hideSceneLogicObjs;
            }
            set
            {
                // The guard stops a repeated true from adding the same objects to the hidden list
                // twice.
                if (m_hideSceneLogicObjs != value)
                {
                    m_hideSceneLogicObjs = value;

                    if (m_hideSceneLogicObjs)
                    {
						foreach (LogicObj logicObj in m_logicObjs.Values)
                        {
                            // Checking activeSelf keeps inactive objects off the list, so unhiding
                            // will not switch them on.
                            if (logicObj != null && logicObj.gameObject.activeSelf)
                            {
                                logicObj.gameObject.SetActive(false);
                                m_hidenSceneLogicList.Add(logicObj);
                            }
                        }
                    }
                    else
                    {
                        foreach (LogicObj logicObj in m_hidenSceneLogicList)
                        {
                            if (logicObj != null)
                            {
                                logicObj.gameObject.SetActive(true);
                            }
                        }
                        // Cleared after restoring so the next hide builds a fresh list.
                        m_hidenSceneLogicList.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the camera and registers its AI modes only the first time, so the camera can
        /// survive repeated Start calls; the spawn manager is replaced on every call.
        /// </summary>
        public void Start()
        {
            if (m_gameCamera == null)
            {
                m_gameCamera = new GameCamera();
                m_gameCamera.RegisterAI(new NormalCamAI(CamAID.PATH, m_gameCamera));
                m_gameCamera.RegisterAI(new BattleCamAI(CamAID.FREE_POINT, m_gameCamera));
                m_gameCamera.RegisterAI(new BattleObserveCamAI(CamAID.BATTLE_OBSERVE, m_gameCamera));
                m_gameCamera.RegisterAI(new AdventureChapterCameraAI(m_gameCamera));
            }

            m_spawnManager = new SpawnManager();
        }

        /// <summary>
        /// Drops registered entries without calling Release on them, unlike Clear, and releases the
        /// operation manager and camera. The camera must exist, so Start must have run first.
        /// </summary>
        public void ShutDown()
        {
            m_logicObjs.Clear();

            if (m_operationMgr != null)
            {
                m_operationMgr.Release();
                m_operationMgr = null;
            }

            m_gameCamera.Release();
            m_gameCamera = null;
        }

        /// <summary>
        /// Per-frame order: queued destroys, then queued adds, then the operation manager, then the
        /// delayed camera step.
        /// </summary>
        public void Update()
        {
            // Because destroys run before adds, an object queued for adding in this frame stays
            // registered after this pass.
            DoDsLogicObj();
            DoAddLogicObj();

            if (m_operationMgr != null)
            {
                m_operationMgr.Update();
            }

            // With the 6 seconds set by BeginPlaySurround and a 60 fps frame rate, the countdown
            // reaches zero after about 360 frames, and the next frame calls
            // AfterSurroundHeroTavern.
            if (m_lerpDelayTime <= 0)
            {
                if (m_pendingLerpSurround)
                {
                    AfterSurroundHeroTavern();
                    m_pendingLerpSurround = false;
                }
            }
            else
            {
                m_lerpDelayTime -= Time.deltaTime;
            }
        }

        public void LateUpdate()
        {
            m_gameCamera.LateUpdate();
        }

        /// <summary>
        /// Returns the first LogicObjTypeID.UI object whose BoxCollider the screen ray hits within
        /// 10000 units, in dictionary order rather than by nearest hit. It tests each collider
        /// directly, so other colliders in the scene do not block the hit.
        /// </summary>
        public LogicObj SelectMonster(Vector2 pos)
        {
            Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(pos);

            List<LogicObj> monsters = GetLogicObjsByType(LogicObjTypeID.UI);
            if (monsters.Count != 0)
            {
                foreach (LogicObj a in monsters)
                {
                    if (a != null && a.GameObj != null)
                    {
                        BoxCollider collider = a.GameObj.GetComponent<BoxCollider>();

                        RaycastHit h;
                        if (collider != null && collider.Raycast(ray, out h, 10000f))
                        {
                            return a;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Tests each LogicObjTypeID.RES object's BoxCollider against the ray. Among the hits it
        /// keeps the one with the largest hit distance; a hit at exactly distance 0 is never kept.
        /// </summary>
        public LogicObj SelectBuilding(Vector2 pos)
        {
            LogicObj logicObj = null;

            Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(pos);

            List<LogicObj> monsters = GetLogicObjsByType(LogicObjTypeID.RES);
            if (monsters.Count != 0)
            {
                float distance = 0;
                foreach (LogicObj a in monsters)
                {
                    if (a != null && a.GameObj != null)
                    {
                        BoxCollider collider = a.GameObj.GetComponent<BoxCollider>();

                        RaycastHit h;
                        if (collider != null && collider.Raycast(ray, out h, 10000f))
                        {
                            if (h.distance > distance)
                            {
                                distance = h.distance;
                                logicObj = a;
                            }
                        }
                    }
                }
            }

            return logicObj;
        }

        /// <summary>
        /// Tests only the given object's BoxCollider (range 10000), ignoring anything else along
        /// the ray.
        /// </summary>
        public bool IsSelectBuilding(Vector2 pos, LogicObj logicobj)
        {
            if (logicobj == null || logicobj.GameObj == null)
            {
                return false;
            }
            Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(pos);
            BoxCollider collider = logicobj.GameObj.GetComponent<BoxCollider>();
            RaycastHit h;
            if (collider != null && collider.Raycast(ray, out h, 10000f))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Unlike the collider-by-collider selectors, this uses the single nearest Physics.Raycast
        /// hit over the whole scene. It returns an object of the given type only if that nearest
        /// collider sits on the object's own GameObj. A collider on a child object, or another
        /// object in front, gives null.
        /// </summary>
        public LogicObj SelectObj(Vector2 pos, int classtype)
        {
            Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(pos);

            LogicObj logicObj = null;

            List<LogicObj> monsters = GetLogicObjsByType(classtype);

            if (monsters.Count != 0)
            {
                RaycastHit h;

                if (Physics.Raycast(ray, out h))
                {
                    foreach (LogicObj a in monsters)
                    {
                        if (a != null && a.GameObj != null)
                        {
                            // Compares against GameObj itself, so colliders on child objects never
                            // match.
                            if (h.collider.gameObject == a.GameObj)
                            {
                                logicObj = a;

                                return logicObj;
                            }
                        }
                    }
                }
            }

            return logicObj;
        }

        /// <summary>
        /// Same test as IsSelectBuilding but limited to 1000 units, and logicobj must not be null.
        /// </summary>
        public bool HitObj(Vector2 pos, LogicObj logicobj)
        {
            Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(pos);

            if (null == logicobj.GameObj)
            {
                return false;
            }

            BoxCollider collider = logicobj.GameObj.GetComponent<BoxCollider>();

            float distance = 1000f;
            RaycastHit h;
            if (collider != null && collider.Raycast(ray, out h, distance))
            {
                return true;
            }
            
            return false;
        }

         /// <summary>
         /// Projects a screen point onto the y = 0 plane through the game camera. The camera getter
         /// is checked first so a missing camera yields Vector3.zero.
         /// </summary>
         public Vector3 GetTerrainInsect(Vector2 pos)
         {
             if (App.CurGame.LogicSceneMgr.GameCamera == null)
             {
                 return Vector3.zero;
             }

             Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(pos);

             float enter;
             m_terrainPlane.Raycast(ray, out enter);

             return ray.GetPoint(enter);
         }

         /// <summary>
         /// Returns the point at distance enter along the ray, as set by Plane.Raycast.
         /// </summary>
         public Vector3 GetTerrainInsect(Ray ray)
         {
             float enter;
             m_terrainPlane.Raycast(ray, out enter);

             return ray.GetPoint(enter);
         }

         /// <summary>
         /// Queues the object; it becomes visible to the type queries after the next Update, though
         /// GetObj and GetObjByServerId find it sooner.
         /// </summary>
         public void AddLogicObj(LogicObj ins)
         {
             if (ins == null)
             {
                 return;
             }

             m_delayCreateList.Add(ins);
         }

         /// <summary>
         /// Registers at once; a second object with an existing ID is dropped silently.
         /// </summary>
         public void AddLogicObjImm(LogicObj ins)
         {
             if (ins == null)
             {
                 return;
             }

             if (m_logicObjs.ContainsKey(ins.ID))
             {
                 return;
             }

             m_logicObjs.Add(ins.ID, ins);
         }

         /// <summary>
         /// Queued removal; GetLogicObjsByType and GetLogicObjsByTypes stop returning the object at
         /// once, and Release happens in the next Update.
         /// </summary>
         public void DestroyLogicObj(long instanceId)
         {
             m_delayDestroyList.Add(instanceId);
         }

         /// <summary>
         /// Removes and releases at once, skipping the queue.
         /// </summary>
         public void DestroyLogicObjImm(long instanceId)
         {
             DoRemoveLogicObj(instanceId);
         }

         /// <summary>
         /// GetObj by instanceID
         /// </summary>
         public LogicObj GetObj(long instanceID)
         {
             // Objects still in the create queue are searched linearly, so an object is found by
             // ID in the same frame that AddLogicObj queued it.
             if (!m_logicObjs.ContainsKey(instanceID))
             {
                 // delay add
                 int a = m_delayCreateList.Count;

                 if (a > 0)
                 {
                     for (int i = 0; i < a; i++)
                     {
                         LogicObj inss = m_delayCreateList.Get(i);

                         if (inss.ID == instanceID)
                         {
                             return inss;
                         }
                     }
                 }

                 return null;
             }

             return m_logicObjs[instanceID];
         }

		 /// <summary>
		 /// Linear search by ServerID over registered objects and then the create queue; the first
		 /// match in dictionary order wins if IDs repeat.
		 /// </summary>
		 public LogicObj GetObjByServerId(long serverID)
		 {
			 foreach (LogicObj logicObj in m_logicObjs.Values)
			 {
				 if (logicObj.ServerID == serverID)
				 {
					 return logicObj;
				 }
			 }

			 int a = m_delayCreateList.Count;

             if (a > 0)
             {
                 for (int i = 0; i < a; i++)
                 {
                     LogicObj inss = m_delayCreateList.Get(i);

					 if (inss.ServerID == serverID)
                     {
                         return inss;
                     }
                }
            }

            return null;
        }

        /// <summary>
        /// Checks only registered objects, not the create queue.
        /// </summary>
        public bool ContainsLogicObj(long instanceId)
        {
            return m_logicObjs.ContainsKey(instanceId);
        }

        /// <summary>
        /// Unhides first so hidden objects come back before they are released. It clears effects,
        /// releases and drops every registered object, then destroys loaded TextAssets whose name
        /// is null or empty. The create and destroy queues are left as they are.
        /// </summary>
        public void Clear()
        {
            HideSceneLogicObjs = false;

            App.CurGame.EffectMgr.Clear();

            foreach (LogicObj obj in m_logicObjs.Values)
            {
                if (obj != null)
                {
                    obj.Release();
                }
            }

            m_logicObjs.Clear();

            {
                // FindObjectsOfTypeAll also returns assets that are not in any scene, so this
                // scans every loaded TextAsset.
                UnityEngine.Object[] o = Resources.FindObjectsOfTypeAll(typeof(TextAsset));
                foreach (UnityEngine.Object obj in o)
                {
                    TextAsset asset = obj as TextAsset;
                    if (asset != null)
                    {
                        if (string.IsNullOrEmpty(asset.name))
                        {
                            UnityEngine.Object.Destroy(asset);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the queued destroy, so the objects are released on the next Update; objects already
        /// queued are skipped by GetLogicObjsByType.
        /// </summary>
        public void DestroyLogicObjsByType(int type)
        {
            List<LogicObj> logicObjs = GetLogicObjsByType(type);

            foreach (LogicObj inst in logicObjs)
            {
                DestroyLogicObj(inst.ID);
            }
        }

        /// <summary>
        /// Releases the previous manager before replacing it, so only one operation manager is
        /// alive through this class; passing null just releases the current one.
        /// </summary>
        internal void SetOpMgr(OperationMgr omgr)
        {
			if (m_operationMgr != null)
			{
				m_operationMgr.Release ();
			}
			m_operationMgr = omgr;
        }

        /// <summary>
        /// Builds a new list on each call with matching registered objects, leaving out IDs already
        /// queued for destruction. List.Contains makes this cost objects times queued IDs.
        /// </summary>
        public List<LogicObj> GetLogicObjsByType(int iType)
        {
            List<LogicObj> objList = new List<LogicObj>();

            foreach (LogicObj inst in m_logicObjs.Values)
            {
                if (inst.Type == iType)
                {
                    if (!m_delayDestroyList.Contains(inst.ID))
                    {
                        objList.Add(inst);
                    }
                }
            }

            return objList;
        }

        /// <summary>
        /// Returns the first registered object of the type that the predicate accepts, in
        /// dictionary order. Unlike GetLogicObjsByType, it does not skip IDs queued for
        /// destruction.
        /// </summary>
        public LogicObj FindLogicObj(int type, FindDelegate finder)
        {
            foreach (LogicObj obj in m_logicObjs.Values)
            {
                if (obj.Type == type && finder(obj))
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Results come grouped in the order of iTypes; a type listed twice adds its objects twice.
        /// </summary>
        public List<LogicObj> GetLogicObjsByTypes(int[] iTypes)
        {
            List<LogicObj> objList = new List<LogicObj>();

            foreach (int type in iTypes)
            {
                foreach (LogicObj inst in m_logicObjs.Values)
                {
                    if (inst.Type == type)
                    {
                        if (!m_delayDestroyList.Contains(inst.ID))
                        {
                            objList.Add(inst);
                        }
                    }
                }
            }

            return objList;
        }

        /// <summary>
        /// Routing through AddLogicObjImm keeps the duplicate-ID rule for queued objects too.
        /// </summary>
        private void DoAddLogicObj()
        {
            int a = m_delayCreateList.Count;

            if (a > 0)
            {
                for (int i = 0; i < a; i++)
                {
                    LogicObj inss = m_delayCreateList.Get(i);

                    AddLogicObjImm(inss);
                }

                m_delayCreateList.Clear();
            }
        }

        /// <summary>
        /// Every queued ID is removed and released; IDs that are not registered are ignored.
        /// </summary>
        private void DoDsLogicObj()
        {
            if (m_delayDestroyList.Count > 0)
            {
                foreach (long instanceId in m_delayDestroyList)
                {
                    DoRemoveLogicObj(instanceId);
                }
                m_delayDestroyList.Clear();
            }
        }

        /// <summary>
        /// The entry is removed before Release, so code called from Release no longer finds the
        /// object here.
        /// </summary>
        private void DoRemoveLogicObj(long instanceId)
        {
            if (m_logicObjs.ContainsKey(instanceId))
            {
                LogicObj logicObj = m_logicObjs[instanceId];
                m_logicObjs.Remove(instanceId);

                if (logicObj != null)
                {
                    logicObj.Release();
                }
            }
        }

        /// <summary>
        /// Counts server-side building records of the type in DataSysBuildings, not scene objects.
        /// </summary>
        public int GetBuildingCount(int type)
        {
            // find all buildings
            int count = 0;
            DataSysBuildings dsb = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            foreach (var b in dsb.Buildings)
            {
                if (b.type == type)
                {
                    ++count;
                }
            }
            return count;
        }

		/// <summary>
		/// Returns the first registered object, in dictionary order, whose Navi component is a
		/// SampleBuildingDataComp with the given server building type; objects without that
		/// component are skipped.
		/// </summary>
		public LogicObj GetFirstBuildingByType(int type)
		{
			foreach (LogicObj logicObj in m_logicObjs.Values)
			{
				SampleBuildingDataComp dataComp =
					logicObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
				if (dataComp != null && dataComp.ServerBuilding.type == type)
				{
					return logicObj;
				}
			}

			return null;
		}

        /// <summary>
        /// Adds popCount from the population config at each building's current level for type
        /// 10000003 and types 10100001 to 10100014. The init config's population is added on top.
        /// For example, two such buildings giving 5 and 8, with an initial 10, yield 23.
        /// </summary>
        public int GetMaxPopulation()
        {
            DataSysBuildings dsb = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            int maxPop = 0;
            foreach (var b in dsb.Buildings)
            {
                if (b != null)
                {
                    if (b.type == 10000003 || 
                        (b.type >= 10100001 && b.type <= 10100014))
                    {
                        PBBuildingPopulationConf bpconf = App.CurGame.ConfigManager.GetBuildingPopulationConf(b.type, b.level);
                        if (bpconf != null)
                        {
                            maxPop += bpconf.popCount;
                        }
                    }
                }
            }
            return maxPop + App.CurGame.ConfigManager.GetInitConfig().population;
        }

        /// <summary>
        /// Destroys the scene object named "m" plus the level, for example "m3" for level 3.
        /// GameObject.Find only sees active objects.
        /// </summary>
        public void ExpandTerrain(int cityLevel)
        {
            // find the terrain with same level and disapper it.
            GameObject terrain = GameObject.Find("m" + cityLevel);
            if (terrain != null)
            {
                GameObject.Destroy(terrain);
            }
        }

        /// <summary>
        /// Clamps cityLevel minus one into 0..11, so levels 0 and 1 both give the first cell and
        /// levels 12 and above give the last. Level 5 gives index 4, (-12,24,12,12).
        /// </summary>
        public Rect GetOpenningRect(int cityLevel)
        {
            int index = Math.Max(0, Math.Min(cityLevel - 1, m_openningRects.Length - 1));
            return m_openningRects[index];
        }

        /// <summary>
        /// Maps the rect centre from x/y to world x/z at height 0.1; level 5 gives (-6, 0.1, 30).
        /// </summary>
        public Vector3 GetOpenningRectCenter(int cityLevel)
        {
            var r = GetOpenningRect(cityLevel).center;
            return new Vector3(r.x, 0.1f, r.y);
        }

        /// <summary>
        /// Uniform random point on the ground (y = 0) inside the cell for that level.
        /// </summary>
        public Vector3 GetRandomOpenningTarget(int cityLevel)
        {
            Rect r = GetOpenningRect(cityLevel);
            return new Vector3(
                UnityEngine.Random.Range(r.xMin, r.xMax),
                0,
                UnityEngine.Random.Range(r.yMin, r.yMax)
                );
        }

        /// <summary>
        /// Takes the building held by the current operation manager, which is the moved building or
        /// the cached object of a create operation. If that building now stands on a forbidden
        /// spot, it is put back at its recorded original position. Its state is then reset to
        /// normal.
        /// </summary>
        public void ResetForbiddenBuilding()
        {
            LogicObj obj = null;
            
            if (App.CurGame.LogicSceneMgr.OperationMgr is BuildingOperationMgr)
            {
                obj = (App.CurGame.LogicSceneMgr.OperationMgr as BuildingOperationMgr)._buildingObj;
            }
            
            if (App.CurGame.LogicSceneMgr.OperationMgr is CreateBuildingOperation)
            {
                obj = (App.CurGame.LogicSceneMgr.OperationMgr as CreateBuildingOperation).m_cacheDestroyObj;
            }

            if (obj != null && obj.GameObj != null)
            {
                if (App.CurGame.LogicSceneMgr.IsForbidenBuild(obj.GameObj.transform.position, obj))
                {
                    SampleBuildingDataComp comp = obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                    // A zero original position means none was recorded, so the building stays
                    // where it is and only the state changes.
                    if (comp.m_originalPos != Vector3.zero)
                    {
                        // moving back to ori pos
                        obj.GameObj.transform.position = comp.m_originalPos;

                        // re-init the comp with ori
                        DataSysBuildings dsb = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
                        dsb.TransformBuilding(obj);
                    }

                    obj.StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                }
            }
        }

        /// <summary>
        /// Builds the ground once under a new "GroundsRoot" object: the full base piece, then one
        /// half piece per opened city level. This matches m_terrainRects, so the visible ground and
        /// the buildable area agree.
        /// </summary>
        public void BuildGround()
        {
            if (m_bGrounBuilt)
            {
                return;
            }

            DataSysUser du = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            int iCurCityLv = du.MainUser.cityLevel;
            
            GameObject goTerrainRoot = new GameObject("GroundsRoot");

            UnityEngine.Object resourceObject = App.Resource.LoadRes("GroundPrefab");
            GameObject goDefautlTerrain = UnityEngine.Object.Instantiate(resourceObject) as GameObject;   
            goDefautlTerrain.transform.parent = goTerrainRoot.transform;
            // (-12, 12) in x/z is the centre of the base rect (-24,0,24,24) shared by every
            // terrain level.
            goDefautlTerrain.transform.position = new Vector3(-12, 0.1f, 12);

            // build ground
            resourceObject = App.Resource.LoadRes("HalfGroundPrefab");
            
            // Level 3 puts half pieces at the centres of cells 1..3: (-30,6), (-30,18) and
            // (-30,30).
            for (int i=1; i<=iCurCityLv; i++)
            {
                GameObject ground = UnityEngine.Object.Instantiate(resourceObject) as GameObject;   
                ground.transform.parent = goTerrainRoot.transform;
                ground.transform.position = GetOpenningRectCenter(i);
            }

            m_bGrounBuilt = true;
        }

        /// <summary>
        /// Finds the root by name, so only an active object called "GroundsRoot" is destroyed.
        /// </summary>
        public void DestroyGround()
        {
            if (!m_bGrounBuilt)
            {
                return;
            }

            GameObject terrain = GameObject.Find("GroundsRoot");
            if (terrain != null)
            {
                GameObject.Destroy(terrain);
            }

            m_bGrounBuilt = false;
        }

        /// <summary>
        /// Clamps the level into 0..12, so negative levels give the base area and levels above 12
        /// give the full 48x48 area.
        /// </summary>
        public Rect[] GetTerrainRects(int cityLevel)
        {
            if (cityLevel < 0)
            {
                cityLevel = 0;
            }
            else if (cityLevel >= m_terrainRects.Length)
            {
                cityLevel = m_terrainRects.Length - 1;
            }

            return m_terrainRects[cityLevel];
        }

        /// <summary>
        /// Level 12's single rect, (-48,0,48,48).
        /// </summary>
        public Rect GetMaxTerrainRect()
        {
            return m_terrainRects[m_terrainRects.Length - 1][0];
        }

        /// <summary>
        /// Tests whether a footprint centred at pos, with half extents width and height in x/z,
        /// lies within the level's area. Each of the four corners must be on or inside some rect,
        /// and different corners may fall in different rects. For example, pos (-6,0,6) with halves
        /// 3 and 3 gives corners from (-9,3) to (-3,9), all inside the base rect.
        /// </summary>
        public bool InCityTerrain(Vector3 pos, int cityLevel, float width, float height)
        {
            bool left = false, right = false, top = false, bottom = false;

            Rect[] rects = GetTerrainRects(cityLevel);
            if (rects != null)
            {
                // width and height are half extents here, so the rect is twice as wide and tall.
                var rect = new Rect(pos.x - width, pos.z - height, width * 2, height * 2);

                var p0 = new Vector2(rect.xMin, rect.yMin);
                var p1 = new Vector2(rect.xMin, rect.yMax);
                var p2 = new Vector2(rect.xMax, rect.yMin);
                var p3 = new Vector2(rect.xMax, rect.yMax);

                // Returns as soon as all four corners have been placed, so the remaining rects are
                // skipped.
                foreach (var r in rects)
                {
                    if (!left && r.ContainsIncludeEdge(p0))
                    {
                        left = true;
                    }

                    if (!top && r.ContainsIncludeEdge(p1))
                    {
                        top = true;
                    }

                    if (!right && r.ContainsIncludeEdge(p2))
                    {
                        right = true;
                    }

                    if (!bottom && r.ContainsIncludeEdge(p3))
                    {
                        bottom = true;
                    }

                    if (left && top && right && bottom)
                    {
                        return true;
                    }
                }
            }
            
            return false;
        }

        /// <summary>
        /// Checks a not-yet-built building of the given config type: out of the city area, or
        /// overlapping a registered RES building, means forbidden. Conf width and height are full
        /// sizes and are halved for InCityTerrain.
        /// </summary>
        public bool IsForbidenCreateBuild(Vector3 pos, int type)
        {
            var du = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            int iCurCityLv = du.MainUser.cityLevel;

            bool isForbiden = false;

            List<LogicObj> objList = GetLogicObjsByType(LogicObjTypeID.RES);
            PBBuildingConf conf = App.CurGame.ConfigManager.GetBuildingConf(type);

            float width = conf.width;
            float height = conf.height;
            // Any corner outside the current level's area forbids the spot before the overlap loop
            // runs.
            if (!InCityTerrain(pos, iCurCityLv, width / 2, height / 2))
            {
                return true;
            }

			foreach (LogicObj obj in objList)
            {
                SampleBuildingDataComp comp = obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                int iWidth = comp.width;
                int iHeight = comp.height;

                // Two footprints overlap when the centre gap is below the sum of half sizes on
                // both axes.
                float newWidth = iWidth / 2f + width / 2;
                float newHeight = iHeight / 2f + height / 2;
    
                Vector3 posD = pos - obj.Pos;

                // Strict comparisons let footprints touch. A width-2 building at x = 0 beside a
                // width-2 one at x = 2 gives posD.x = -2 against a limit of 2, so it is allowed.
                if (posD.x < newWidth && posD.x > -newWidth
                    && posD.z < newHeight && posD.z > -newHeight)
                {
                    isForbiden = true;
                    break;
                }
            }

            return isForbiden;
        }

        /// <summary>
        /// Scans a 48x48 grid of candidate centres, x from 0 down to -47 and z from 0 up to 47, and
        /// stops at the first allowed spot. The result only says whether any spot exists.
        /// </summary>
        public bool CanPlaceNewBuilding(int type)
        {
            PBBuildingConf conf = App.CurGame.ConfigManager.GetBuildingConf(type);
            int width = conf.width;
            Vector3 pos = Vector3.zero;
            bool bFind = false;

            // Even widths use integer centres and odd widths use half-integer ones, so footprint
            // edges land on whole units. Width 2 at x = 0 spans -1..1; width 3 at x = 0.5 spans
            // -1..2.
            if (width % 2 == 0)
            {
                for (int x = 0; x > -48; x--)
                {
                    if (bFind)
                    {
                        break;
                    }

                    for (int y = 0; y < 48; y++)
                    {
                        pos.x = x;
                        pos.y = 0;
                        pos.z = y;
                         
                        if (!IsForbidenCreateBuild(pos, type))
                        {
                            bFind = true;
                        }

                        if (bFind)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Odd widths step x through 0.5, -0.5, ... -47.5 and z through 0.5 ... 47.5.
                for (float x = 0.5f; x > -48; x--)
                {
                    if (bFind)
                    {
                        break;
                    }

                    for (float y = 0.5f; y < 48; y++)
                    {
                        pos.x = x;
                        pos.y = 0;
                        pos.z = y;

                        if (!IsForbidenCreateBuild(pos, type))
                        {
                            bFind = true;
                        }

                        if (bFind)
                        {
                            break;
                        }
                    }
                }
            }

            return bFind;
        }

        /// <summary>
        /// Same grid scan as CanPlaceNewBuilding, but tests an existing object with IsForbidenBuild
        /// (which ignores the object itself) and returns the first free centre.
        /// </summary>
        public Vector3 FindFreeBuildingPos(LogicObj obj)
        {
            SampleBuildingDataComp comp = obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            int iWidth = comp.width;
            Vector3 pos = Vector3.zero;
            
            if (iWidth % 2 == 0)
            {
                for (int x = 0; x > -48; x--)
                {
                    for (int y = 0; y < 48; y++)
                    {
                        pos.x = x;
                        pos.y = 0;
                        pos.z = y;

                        if (!IsForbidenBuild(pos, obj))
                        {
                            return pos;
                        }
                    }
                }
            }
            else
            {
                for (float x = 0.5f; x > -48; x--)
                {
                    for (float y = 0.5f; y < 48; y++)
                    {
                        pos.x = x;
                        pos.y = 0;
                        pos.z = y;

                        if (!IsForbidenBuild(pos, obj))
                        {
                            return pos;
                        }
                    }
                }
            }

            // When nothing is free, pos holds the last candidate tried: (-47,0,47) for even widths
            // or (-47.5,0,47.5) for odd ones.
            return pos;
        }

        /// <summary>
        /// Tests an existing building at a candidate position, using its own Navi component for
        /// size. Outside the city area counts as forbidden. Overlap counts only against other
        /// enabled RES buildings, so moving a building never collides with itself.
        /// </summary>
        public bool IsForbidenBuild(Vector3 pos, LogicObj logicObj)
        {
            DataSysUser du = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            int iCurCityLv = du.MainUser.cityLevel;

            SampleBuildingDataComp comp = logicObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            float width = comp.width * 0.5f;
            float height = comp.height * 0.5f;
            if (!InCityTerrain(pos, iCurCityLv, width, height))
            {
                return true;
            }

            List<LogicObj> objList = GetLogicObjsByType(LogicObjTypeID.RES);

            foreach (LogicObj obj in objList)
            {
                // Skipping logicObj itself lets its current footprint be reused when it is moved.
                if (obj.enabled && obj != logicObj)
                {
                    SampleBuildingDataComp comp1 = obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;

                    float newWidth = comp1.width * 0.5f + width;
                    float newHeight = comp1.height * 0.5f + height;
                    Vector3 pos1 = obj.Pos;

                    // Same strict-overlap rule as IsForbidenCreateBuild, so buildings may share an
                    // edge.
                    if (Math.Abs(pos.x - pos1.x) < newWidth
                        && Math.Abs(pos.z - pos1.z) < newHeight)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the last LogicObjTypeID.UI object in dictionary order whose current state is
        /// AvatarIdleState, or null.
        /// </summary>
        public LogicObj GetIdleWorker()
        {
            List<LogicObj> objList = GetLogicObjsByType(LogicObjTypeID.UI);

            LogicObj obj = null;
            foreach (LogicObj o in objList)
            {
                // No break, so later idle objects replace earlier ones.
                if (o.StateMgr.mCurState is AvatarIdleState)
                {
                    obj = o;
                }
            }
            return obj;
        }

        /// <summary>
        /// Picks the RES building with the smallest positive timeLeft, starting from a ceiling of
        /// 10000. Times of 10000 or more are never chosen, so all-long timers give null. Ties keep
        /// the first seen.
        /// </summary>
        public LogicObj GetMinLeftTimeBuilding()
        {
            LogicObj tobj = null;

            long timeLeft = 10000;
            List<LogicObj> objList = GetLogicObjsByType(LogicObjTypeID.RES);
            foreach (LogicObj o in objList)
            {
                SampleBuildingDataComp comp = o.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                if (comp.ServerBuilding.timeLeft > 0)
                {
                    if (comp.ServerBuilding.timeLeft < timeLeft)
                    {
                        timeLeft = comp.ServerBuilding.timeLeft;

                        tobj = o;
                    }
                }
            }

            return tobj;
        }

        #region 战斗中对象池

        /// <summary>
        /// Creates a pool for pooldir by spawning one instance and returning it at once. Returns
        /// true only when the pool did not exist before; an empty path or an existing pool returns
        /// false.
        /// </summary>
        public bool SpawnWarm(string pooldir)
        {
            if (string.IsNullOrEmpty(pooldir))
            {
                return false;
            }

            if (!m_spawnManager.ContrainPool(pooldir))
            {
                GameObject poolerRoot = m_spawnManager.Spawn(pooldir);

                m_spawnManager.Despawn(poolerRoot, pooldir);
				return true;
            }

			return false;
        }

        /// <summary>
        /// Spawns from the pool and registers the object with EffectMgr under the same path; an
        /// empty path returns null.
        /// </summary>
        public GameObject SpawnBattlePrefab(string pooldir)
        {
            if (string.IsNullOrEmpty(pooldir))
            {
                return null;
            }

            GameObject poolerRoot = m_spawnManager.Spawn(pooldir);

			// Registered with EffectMgr, which Clear empties when the scene is cleared.
			App.CurGame.EffectMgr.AddEffect(poolerRoot, pooldir);

            return poolerRoot;
        }

        public GameObject SpawnBattlePrefab(string pooldir, Vector3 initPos)
        {
            GameObject poolerRoot = SpawnBattlePrefab(pooldir);
            if (poolerRoot != null)
            {
                poolerRoot.transform.position = initPos;
            }

            return poolerRoot;
        }

        /// <summary>
        /// Positions the spawned object, then passes it and the delay in seconds to
        /// PoolDeleter.Active.
        /// </summary>
        public GameObject SpawnBattlePrefab(string pooldir, Vector3 initPos, float delayDestroyTime)
        {
            GameObject poolerRoot = SpawnBattlePrefab(pooldir, initPos);
            if (poolerRoot != null)
            {
                PoolDeleter.Active(poolerRoot, delayDestroyTime);
            }

            return poolerRoot;
        }

        /// <summary>
        /// Before returning the object to the pool, PersistentScript components are disabled and
        /// kept, while every other MonoBehaviour is destroyed. This way a reused object comes back
        /// with only its persistent scripts.
        /// </summary>
        public void DespawnBattlePrefab (GameObject poolerRoot, string pooldir)
        {
			MonoBehaviour[] comps = poolerRoot.GetComponents<MonoBehaviour>();
			// Object.Destroy takes effect at the end of the frame, so the removed scripts still
			// exist when Despawn is called.
			foreach (MonoBehaviour comp in comps)
			{
				if (comp is PersistentScript)
				{
					comp.enabled = false;
				}
				else
				{
					UnityEngine.Object.Destroy(comp);
				}
			}

			m_spawnManager.Despawn(poolerRoot, pooldir);
        }

        public void ClearBattlePool()
        {
            m_spawnManager.Clear();
        }

        #endregion

        /// <summary>
        /// True as soon as one RES building is in the transforming state with CanBuild false.
        /// </summary>
        public bool HasForbidenBuildling()
        {
            bool bHaveForbidenBuilding = false;

            List<LogicObj> buildings = GetLogicObjsByType(LogicObjTypeID.RES);
            foreach (LogicObj obj in buildings)
            {
                if (IsInvalidTransforming(obj))
                {
                    bHaveForbidenBuilding = true;
                    break;
                }
            }

            return bHaveForbidenBuilding;
        }

        /// <summary>
        /// Objects in any other state count as valid.
        /// </summary>
        private bool IsInvalidTransforming(LogicObj obj)
        {
            SampleBuildingTransformingState state = obj.StateMgr.mCurState as SampleBuildingTransformingState;
            if (state != null)
            {
                return !state.CanBuild;
            }

            return false;
        }

        /// <summary>
        /// Returns the last RES building, in dictionary order, of type 10000008 with server status
        /// 0; the Navi component must be a SampleBuildingDataComp, or the cast result is null.
        /// </summary>
        public LogicObj GetFreeBarracks()
        {
            LogicObj front = null;

            List<LogicObj> all = GetLogicObjsByType(LogicObjTypeID.RES);
            foreach (LogicObj obj in all)
            {
                SampleBuildingDataComp comp =
                    obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                if (comp.ServerBuilding.type == 10000008 
                    && comp.ServerBuilding.status == 0)
                {
                    front = obj;
                }
            }

            return front;
        }

        /// <summary>
        /// Same rule as GetFreeBarracks, for type 10000010.
        /// </summary>
        public LogicObj GetFreeElfTreeHouse()
        {
            LogicObj front = null;

            List<LogicObj> all = GetLogicObjsByType(LogicObjTypeID.RES);
            foreach (LogicObj obj in all)
            {
                SampleBuildingDataComp comp =
                    obj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                if (comp.ServerBuilding.type == 10000010
                    && comp.ServerBuilding.status == 0)
                {
                    front = obj;
                }
            }

            return front;
        }

		/// <summary>
		/// Starts the camera orbit around the first building of type 10000006 and places the effect
		/// 1 unit above it. BeginPlaySurround schedules the follow-up camera move after 6 seconds,
		/// which matches the effect's Deleter delay. Nothing happens if no such building exists.
		/// </summary>
		public void SurroundHeroTavern()
		{
			LogicObj tavernObj = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);

			if (tavernObj != null)
			{
				BeginPlaySurround();

                UnityEngine.Object prefabObj = App.Resource.LoadRes("yingxiongzhaohuan_001");
				if (prefabObj != null)
				{
					m_effecObj = UnityEngine.Object.Instantiate(prefabObj) as GameObject;
					m_effecObj.transform.position = new Vector3(tavernObj.GameObj.transform.position.x, tavernObj.GameObj.transform.position.y + 1, tavernObj.GameObj.transform.position.z);

					Deleter deleter = m_effecObj.AddComponent<Deleter>();
					// 6 seconds, the same span as m_lerpDelayTime in BeginPlaySurround, so the
					// effect ends as the second camera step begins.
					deleter.DelayTime = 6;

                    m_effecObj.SetLayerRecursively(UnityEngine.LayerMask.NameToLayer("HeroInfo"));
				}							
			}
		}

        /// <summary>
        /// The camera's current AI must be a NormalCamAI and a type 10000006 building must exist.
        /// It turns off automatic rotation, orbits the building, and arms the 6-second countdown
        /// that Update watches.
        /// </summary>
        private void BeginPlaySurround()
        {
            LogicObj tavernObj =
                App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);

            var aiCam = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            aiCam.m_bRotateCamera = false;

            aiCam.CustomRotateAround(tavernObj.GameObj.transform.position, 30);

            m_lerpDelayTime = 6;
            m_pendingLerpSurround = true;
        }

		/// <summary>
		/// Called from Update when the countdown ends. It moves the camera to 2 units left of the
		/// building, 6 up and 8 toward +z, and turns it to pitch 30 and yaw 180, so it faces back
		/// along -z toward the building.
		/// </summary>
		public void AfterSurroundHeroTavern()
		{
            LogicObj tavernObj =
                App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);

            Vector3 setPos = new Vector3(tavernObj.GameObj.transform.position.x - 2, tavernObj.GameObj.transform.position.y + 6, tavernObj.GameObj.transform.position.z + 8);
            Quaternion targetRotation = Quaternion.Euler(new Vector3(30, 180, 0));

            var aiCam = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            aiCam.CustomLerpTo(setPos, targetRotation, 0.3f, () => {Logger.Log("Camera done custom lerping."); });
            
            m_pendingLerpSurround = false;
		}

        /// <summary>
        /// Stops any camera lerp and disarms the pending step, so Update will not run
        /// AfterSurroundHeroTavern; the effect object is destroyed if it still exists.
        /// </summary>
        public void CancelSurroundHeroTavern()
        {
            var aiCam = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            aiCam.StopLerp(false);
			m_pendingLerpSurround = false;
            if (m_effecObj != null)
            {
                UnityEngine.Object.Destroy(m_effecObj);
            }
        }

        /// <summary>
        /// Matches the warrior's Id against ServerID of LogicObjTypeID.WARROIR objects; registered
        /// objects only.
        /// </summary>
        public LogicObj GetLogicObjectByWarrior(Warrior w)
        {
            long warriorId = w.Id;
            foreach (LogicObj monster in m_logicObjs.Values)
            {
                if (monster.Type == LogicObjTypeID.WARROIR &&
                    warriorId == monster.ServerID)
                {
                    return monster;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds new Ability objects with the same type and value, so GetAddDecorateAbility can
        /// add to them without changing the caller's array.
        /// </summary>
        private Ability[] CloneAbility(Ability[] abilities)
        {
            Ability[] cloned = new Ability[abilities.Length];

            for (int i = 0; i < abilities.Length; i++)
            {
                cloned[i] = new Ability(abilities[i].abilityType, abilities[i].value);
            }

            return cloned;
        }

        /// <summary>
        /// For each decoration building, the config row at its level lists ability types and, at
        /// the same index, values. Each value is added to the clone entry of that type; types
        /// absent from the input are ignored. For example, an input entry of type A with value 100
        /// and one decoration row listing A with 5 gives 105.
        /// </summary>
        public Ability[] GetAddDecorateAbility(Ability[] abilities)
        {
            Ability[] result = CloneAbility(abilities);

            DataSysBuildings dsb = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            foreach (var b in dsb.Buildings)
            {
                if (((GlobalType)b.type).IsDecoBuilding() == false)
                {
                    continue;
                }
                PBBuildingConf conf = App.CurGame.ConfigManager.GetBuildingConf(b.type);
                List<PBBuildingDecoBattleConf> battleConf = conf.decoBattleConfs;
                // The building level is used as a direct index into decoBattleConfs, so levels
                // past the list end are skipped.
                if (battleConf.Count <= b.level)
                {
                    continue;
                }
                var buildingConf = battleConf[b.level];
                if (buildingConf == null || buildingConf.abilities == null)
                {
                    continue;
                }

                for (int i = 0; i < buildingConf.abilities.Count; i++)
                {
                    // If the input holds the same type twice, only the first entry receives the
                    // bonus.
                    int index = System.Array.FindIndex(result, x => (int)x.abilityType == (int)buildingConf.abilities[i]);
                    if (index != -1)
                    {
                        result[index].value += buildingConf.abilityValues[i];
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sums powerRank from each decoration building's config row at its level; buildings whose
        /// level has no row add nothing.
        /// </summary>
        public int GetDecoPowerRank()
        {
            int result = 0;
            DataSysBuildings dsb = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            foreach (var b in dsb.Buildings)
            {
                if (((GlobalType)b.type).IsDecoBuilding() == false)
                {
                    continue;
                }

                PBBuildingConf conf = App.CurGame.ConfigManager.GetBuildingConf(b.type);
                List<PBBuildingDecoBattleConf> battleConf = conf.decoBattleConfs;
                if (battleConf != null && battleConf.Count > b.level)
                {
                    result += battleConf[b.level].powerRank;
                }
            }
            return result;
        }

		/// <summary>
		/// Predicate for FindLogicObj, called only on objects of the requested type.
		/// </summary>
		public delegate bool FindDelegate(LogicObj obj);
    }
}
