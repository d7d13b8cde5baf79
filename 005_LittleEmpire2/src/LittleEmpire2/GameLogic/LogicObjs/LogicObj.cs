/*
 * Binds a logical object to an optional display GameObject and manages its per-object components
 * and state manager around a one-time "resources ready" moment. Until GameObj is assigned, Pos is
 * buffered; until Ready turns true, components added with AddComp wait as generators and load
 * callbacks are queued. Setting Ready to true builds the pending enabled components, marks every
 * component and the state manager resource-ready, then fires the queued callbacks once. Each
 * LogicObjComp keeps a pending-enable flag, so a component enabled before resources arrive is
 * switched on later by SetResReady.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LittleEmpire2.GameLogic.LogicObjs
{
	/// <summary>
	/// 逻辑对象，服务器，客户端，战场所有对象都继承于此
	/// </summary>
	public class LogicObj : MonoBehaviour
	{
		/// <summary>
		/// Display object this logic object sits under; while it is set, this component's own
		/// transform is parented to it and Pos reads and writes its position.
		/// </summary>
		protected GameObject m_gameObj;
		
		private long m_id;
		
		private int m_type;
		
		private LogicObjStateMgr m_stateMgr;

		/// <summary>
		/// Stays -1 until TargetID is assigned.
		/// </summary>
		private long m_targetId = -1;
		
		private bool m_ready;
		
		private bool m_vtInitiated;
		
		/// <summary>
		/// Buffered position used by Pos while no display object exists; m_tpTempInitiated records
		/// that a value was buffered, so GameObj only applies it when set.
		/// </summary>
		private Vector3 m_tpTemp;
		
		private bool m_tpTempInitiated;
        
        private bool m_tpDisplayTempInitiated;

        private Vector3 m_tpDisplayTemp;

        private event OnLoadHandler OnLoaded;

        /// <summary>
        /// Live components keyed by component ID, plus generators for components declared but not
        /// yet built; an ID is removed from m_compGens once its component is created.
        /// </summary>
        private Dictionary<int, LogicObjComp> m_comps = new Dictionary<int, LogicObjComp>();

        private Dictionary<int, ComponentGen> m_compGens = new Dictionary<int, LogicObj.ComponentGen>();

        /// <summary>
        /// immediateAdd chooses between the scene manager's two registration calls; the object is
        /// parented under the display object first if one was already assigned.
        /// </summary>
        public void Initiate(long id, int type, bool immediateAdd)
        {
            m_id = id;
            m_type = type;
            if (m_gameObj != null)
            {
                gameObject.transform.parent = m_gameObj.transform;
            }
            if (immediateAdd)
            {
                App.CurGame.LogicSceneMgr.AddLogicObjImm(this);
            }
            else
            {
                App.CurGame.LogicSceneMgr.AddLogicObj(this);
            }
        }

        public void AddOnLoaded(OnLoadHandler handler)
        {
            // Once ready, the handler runs at once and is not queued, so each handler is invoked
            // exactly once whichever side of Ready it is added on.
            if (m_ready)
            {
                handler(m_gameObj);
                return;
            }
            OnLoaded += handler;
        }

        private void OnDestroy()
        {
            // Skipped entirely once App.Instance is null; otherwise the object is unregistered by
            // ID, detached from its display object, and its state manager and display object are
            // released.
            if (App.Instance == null) return;
            App.CurGame.LogicSceneMgr.DestroyLogicObj(m_id);
            gameObject.transform.parent = null;
            if (m_stateMgr != null) 
            {
                m_stateMgr.Release();
                m_stateMgr = null;
            }

            if (m_gameObj != null)
            {
                DestoryGameObject();
            }
        }

        public long ID
        {
            get { return m_id; }
        }

        public long TargetID
        {
            get { return m_targetId; }
			set { m_targetId = value; }
        }

        /// <summary>
        /// The server's key of the building or the engine's id of the warrior this object shows.
        /// </summary>
        public long ServerID { get; set; }

        public int Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Vector3 Pos
        {
            get
            {
                // With no display object this returns the last buffered value; after GameObj is
                // set back to null that buffer is not refreshed from the old display position.
                if (m_gameObj != null)
                {
                    return m_gameObj.transform.position;
                }
                return m_tpTemp;
            }
            set
            {
                if (m_gameObj != null)
                {
                    m_gameObj.transform.position = value;
                }
                else
                {
                    m_tpTemp = value;
                    m_tpTempInitiated = true;
                }

            }
        }

        public LogicObjStateMgr StateMgr
        {
            get
            {
                // Created lazily; GetState and Update do not create it, so they do nothing until
                // this property has been read once.
                if (m_stateMgr == null)
                {
                    m_stateMgr = new LogicObjStateMgr(this);
                }
                return m_stateMgr;

            }
        }

        public GameObject GameObj
        {
            get
            {
                return m_gameObj;
            }
            set
            {
                // Assigning a display object reparents this object, applies any buffered Pos and
                // activates this object; assigning null only unparents it.
                if (m_gameObj != value)
                {
                    m_gameObj = value;
                    if (m_gameObj != null)
                    {
                        gameObject.transform.parent = m_gameObj.transform;
                        if (m_tpTempInitiated)
                        {
                            m_gameObj.transform.position = m_tpTemp;
                        }
                        gameObject.SetActive(true);
                    }
                    else
                    {
                        gameObject.transform.parent = null;
                    }
                }
            }
        }

        public bool Ready
        {
            get
            {
                return m_ready;
            }
            set
            {
                // Only the false-to-true change does work, so repeating Ready = true does not
                // rerun initiators or callbacks.
                if (m_ready != value)
                {
                    m_ready = value;
                    if (m_ready)
                    {
                        if (m_compGens.Count > 0)
                        {
							// Snapshot because each initiator goes through AddCompImmediate, which
							// removes its own entry from m_compGens; enumerating the dictionary
							// directly would throw. Disabled generators are left until GetComp or
							// EnableComp asks for them.
							var arr = m_compGens.ToArray();
							foreach(var kv in arr)
							{
                                var comp = kv.Value;
								if(comp.enabled && !m_comps.ContainsKey(kv.Key))
								{
									comp.initiator();
								}
							}
                        }
                        if (m_comps.Count > 0)
                        {
							// Components built just above already had SetResReady called inside
							// AddCompImmediate; the second call is ignored because SetResReady
							// acts only once per component.
							var arr = m_comps.Values.ToArray();
							foreach(var comp in arr)
							{
                                comp.SetResReady();
							}
                        }
                        if (m_stateMgr != null)
                        {
                            m_stateMgr.SetResReady();
                        }
                        if (OnLoaded != null)
                        {
                            OnLoaded(m_gameObj);
                            OnLoaded = null;
                        }
                    }
                }

            }
        }

        private void Update()
        {
            if (m_stateMgr != null)
            {
                m_stateMgr.Update();
            }
        }

        public void Release()
        {
            UnityEngine.Object.DestroyObject(gameObject);
        }

        protected virtual void DestoryGameObject()
        {
            UnityEngine.Object.DestroyObject(m_gameObj);
            m_gameObj = null;
        }

        public delegate void OnLoadHandler(GameObject obj);

        public delegate LogicObjComp Gen();

        public delegate void CompHandler<T>(T comp) where T : LogicObjComp;

        /// <summary>
        /// A deferred component: enabled decides whether Ready builds it automatically, and
        /// initiator builds it through AddCompImmediate.
        /// </summary>
        private class ComponentGen
        {
            public bool enabled;
            public Gen initiator;

            public ComponentGen(bool enabled, Gen initiator)
            {
                this.enabled = enabled;
                this.initiator = initiator;
            }
        }

        public void AddCompDisable<T>(int compID, CompHandler<T> initiateHandler=null) where T:LogicObjComp
        {
            // Registered even when the object is already ready, so the component is built only on
            // demand by GetComp or EnableComp; Dictionary.Add throws if compID is already pending.
            m_compGens.Add(compID, new ComponentGen(false, () => {
                return AddCompImmediate<T>(compID, false, initiateHandler);
            }));
        }

        public void AddComp<T>(int compID, CompHandler<T> initiateHandler=null) where T : LogicObjComp
        {
            if (m_ready)
            {
                // Example: AddComp before Ready stores an enabled generator; Ready = true calls
                // it, AddCompImmediate sets m_enabled true and calls SetResReady, which enables
                // the component, so OnEnable runs OnResLoaded and then OnEnableInternal.
                AddCompImmediate<T>(compID, true, initiateHandler);
                return;
            }
            m_compGens.Add(compID, new ComponentGen(true, () => {
                return AddCompImmediate<T>(compID, true, initiateHandler);
            }));
        }

        public T AddCompImmediate<T>(int compID, bool enabled, CompHandler<T> initiateHandler = null) where T : LogicObjComp
        {
            if (m_comps.ContainsKey(compID))
            {
                Logger.LogWarning("duplicate component: " + compID);
                return null;
            }
            // The component is stored under its own CompID, while the duplicate check above and
            // the generator removal below use compID.
            var comp = gameObject.AddComponent<T>();
            m_comps.Add(comp.CompID, comp);
            comp.Owner = this;
            // The handler runs before m_enabled is set and before SetResReady, so it sees the
            // component unconfigured and not yet initialized.
            if (initiateHandler != null)
            {
                initiateHandler(comp);
            }
			comp.m_enabled = enabled;
            if (m_ready)
            {
                comp.SetResReady();
            }

            m_compGens.Remove(compID);

            return comp;
        }

        public void RemoveComp(int compID)
        {
            if (m_comps.ContainsKey(compID))
            {
                var comp = m_comps[compID];
                m_comps.Remove(compID);
                Destroy(comp);
            }
        }

        public T GetComp<T>(int compID) where T : LogicObjComp
        {
			return GetComp(compID) as T;
        }

        /// <summary>
        /// Asking for a pending component builds it as a side effect, including components
        /// registered with AddCompDisable, which come back with m_enabled false.
        /// </summary>
        public LogicObjComp GetComp(int compID)
        {
            if (m_comps.ContainsKey(compID))
            {
                return m_comps[compID];
            }
            if (m_compGens.ContainsKey(compID))
            {
                var comp = m_compGens[compID].initiator();
                m_compGens.Remove(compID);
                return comp;
            }
            return null;
        }

        public void EnableComp(int compId, bool enable)
        {
            if (!enable)
            {
                // Disabling only touches built components; a pending generator stays registered
                // and is still built later if its enabled flag is set.
                if (m_comps.ContainsKey(compId))
                {
                    var comp = m_comps[compId];
                    if (comp != null)
                    {
                        comp.m_enabled = false;
                        comp.enabled = false;
                    }
                }
            }
            else
            {
                // Enabling may build a pending component first; if its resources are not ready
                // yet, OnEnable switches it back off and records the request for SetResReady.
                var comp = GetComp(compId);
                if (comp != null)
                {
                    comp.enabled = true;
                }
            }
        }

        public LogicObjState GetState(int stateID)
        {
            if (m_stateMgr != null)
            {
                return m_stateMgr.GetState(stateID);
            }
            return null;
        }

        public bool ContainsComp(int compID)
        {
            return m_comps.ContainsKey(compID);
        }
	}

	/// <summary>
	/// Component attached to a LogicObj's own GameObject; OnResLoaded runs once, on the first
	/// enable after SetResReady, and OnEnableInternal, OnDisableInternal and OnDestoryInternal only
	/// run after that.
	/// </summary>
	public abstract class LogicObjComp : MonoBehaviour
	{
        internal bool m_initiated;

        /// <summary>
        /// Pending enable request: set when an enable comes before resources are ready, cleared
        /// after a successful enable or on disable.
        /// </summary>
        internal bool m_enabled;

        protected LogicObj m_gameObj;

        private bool m_resReady;

        protected LogicObjComp()
        {
            base.enabled = false;
        }

        public LogicObj Owner
        {
            get { return m_gameObj; }
            set { m_gameObj = value; }
        }

        public GameObject Obj
        {
            get
            {
                if (m_gameObj != null)
                {
                    return m_gameObj.GameObj;
                }
                return null;
            }
        }
        
        public abstract int CompID { get; }

        protected void OnEnable() 
		{
			// First enable after resources are ready runs the one-time setup with the display
			// object, which may be null if none has been assigned.
			if (m_resReady && !m_initiated) 
			{
				OnResLoaded(Obj);
                m_initiated = true;
			}
			if(m_initiated)
			{
                OnEnableInternal();
				m_enabled = false;
			}
			else
			{
				// Not initialized yet, so the component turns itself back off and remembers the
				// request; SetResReady later enables it and reaches the branch above.
				base.enabled = false;
				m_enabled = true;
			}
		}
		
		protected void OnDisable() 
		{
			m_enabled = false;
			if(m_initiated)
			{
                OnDisableInternal();
			}
		}
		
		protected void OnDestroy()
		{
			// Teardown is skipped for components that never initialized and once App.Instance is
			// null.
			if(m_initiated && App.Instance != null)
			{
                OnDestoryInternal();
			}
		}

        protected virtual void OnEnableInternal()
        {
        }

        protected virtual void OnDisableInternal()
        {
        }

        protected virtual void OnDestoryInternal()
        {
        }

        public void SetResReady()
		{
			if(!m_resReady)
			{
				m_resReady = true;
				// Only a remembered enable request turns the component on here; components never
				// asked to enable stay off.
				if(m_enabled)
				{
					base.enabled = true;
				}
			}
		}
		
		protected virtual void OnResLoaded(GameObject go)
		{
		}
	}

    /// <summary>
    /// Integer keys for a LogicObj's component maps; each LogicObjComp subclass reports one through
    /// CompID, and an object holds at most one built component per key.
    /// </summary>
    public class LogicObjCompID
    {
        public const int AI = 0;
        public const int Navi = 1;
        public const int Render = 2;
        public const int Path = 3;
        public const int View = 4;
        public const int Motion = 5;
        public const int Sync = 6;
        public const int Projectile = 7;
        public const int Move = 8;
        public const int MessageBox = 9;
        public const int HPBar = 12;
        public const int Vfx = 14;

        // 以下功能在战场里面可能不开
        public const int Trans = 101;
        public const int Euler = 102;
        public const int TrailRender = 103;
        public const int ParabolaMove = 104;
        public const int Follower = 105;

        // 强调独立出来一个tick的组件
        public const int Combat = 200;
        public const int Skill = 202;
        public const int Buff = 203;
        public const int Attribute = 204;
        public const int Debug = 205;
        public const int Turret = 206;
        public const int CombatMixer = 207;
    }
}
