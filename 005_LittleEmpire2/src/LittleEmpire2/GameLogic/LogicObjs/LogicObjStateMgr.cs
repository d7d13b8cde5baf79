/*
 * Holds the states registered for one LogicObj and switches between them, calling Exit on the old
 * state and Enter on the new one, and forwards Update to the current state. A switch asked for
 * before the object is Ready is stored and replayed by SetResReady.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LittleEmpire2.GameLogic.LogicObjs
{
	public class LogicObjStateMgr
	{
		private List<LogicObjState> mStateList = new List<LogicObjState>();
		public LogicObjState mCurState;
		private LogicObj mTarget;
		/// <summary>
		/// Pending state id; 0 means none.
		/// </summary>
		private int init_state_id = 0;

		public LogicObjStateMgr(LogicObj obj)
		{
			mTarget = obj;
		}

		public LogicObj Target { get { return mTarget; } }

		public void SetResReady()
		{
			if (init_state_id != 0)
			{
				ChangeToState(init_state_id);
				init_state_id = 0;
			}
		}

		public void Release()
		{
			// Exits the current state, then releases each registered state; mCurState itself stays
			// set.
			if (mCurState != null)
				mCurState.Exit();

			foreach (LogicObjState state in mStateList)
			{
				state.Release();
			}
		}

		/// <summary>
		/// 当前状态机中的子状态更新
		/// </summary>
		public void Update()
		{
			if (mCurState != null)
				mCurState.Update();
		}

		/// <summary>
		/// 为场景对象添加一个状态机
		/// </summary>
		public void AddState(LogicObjState state)
		{
			if (state == null)
				return;
			// Duplicates are skipped by reference. Two different states with the same id are both
			// kept, but GetState returns the first one added.
			if (!mStateList.Contains(state))
				mStateList.Add(state);
		}

		public void StopState()
		{
			// Clears the current state without calling its Exit.
			mCurState = null;
		}

		/// <summary>
		/// 改变当前场景对象状态
		/// </summary>
		/// <param name="baseType">需改变的状态类型</param>
		/// <returns></returns>
		public LogicObjState ChangeToState(int baseType)
		{
			if (!mTarget.Ready)
			{
				init_state_id = baseType;
				return GetState(baseType);
			}

			// Asking for the current state again does nothing. An unknown id leaves the current
			// state as it is and returns it, which may be null.
			if (mCurState == null || mCurState.InitState != baseType)
			{
				LogicObjState state = GetState(baseType);
				if (state != null)
				{
					if (mCurState != null)
						mCurState.Exit();
					mCurState = state;
					mCurState.Enter();
				}
			}
			return mCurState;
		}

		public LogicObjState GetState(int _type)
		{
			foreach (LogicObjState state in mStateList)
			{
				if (state.InitState == _type)
				{
					return state;
				}
			}
			return null;
		}

		public int GetCurrentStateId()
		{
			// Requires a current state; before the first switch or after StopState, mCurState is
			// null.
			return mCurState.InitState;
		}
	}
}
