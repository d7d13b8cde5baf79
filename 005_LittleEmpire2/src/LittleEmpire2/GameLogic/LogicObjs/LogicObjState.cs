namespace LittleEmpire2.GameLogic.LogicObjs
{
	/// <summary>
	/// 逻辑对象状态
	/// </summary>
	public abstract class LogicObjState
	{
		private int mStateID;
		private LogicObjStateMgr mStateMgr;

		public LogicObjState(int _stateID, LogicObjStateMgr mgr)
		{
			mStateID = _stateID;
			mStateMgr = mgr;
		}

		/// <summary>
		/// The state id this state was registered with, which ChangeToState matches against.
		/// </summary>
		public int InitState { get { return mStateID; } }

		/// <summary>
		/// 状态机
		/// </summary>
		public LogicObjStateMgr StateMgr { get { return mStateMgr; } }

		/// <summary>
		/// 将State对象释放
		/// </summary>
		public virtual void Release() { }

		/// <summary>
		/// 状态机切换，设置本状态
		/// </summary>
		public virtual void Enter() { }

		/// <summary>
		/// 状态机切换，设置下一个状态
		/// </summary>
		public virtual void Exit() { }

		/// <summary>
		/// 状态机更新该状态
		/// </summary>
		public virtual void Update() { }
	}

}
