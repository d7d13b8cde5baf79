/*
 * Sends the player's heroes out from the hero altar to wander, one at a time on a random timer,
 * and keeps track of who is out until they come back. OnEnable builds the candidate list from the
 * hero dictionary and works out how many may be out at once from the city level. It also clears
 * the wanderer set and sets the first delay to 4–10 s. Update counts the timer down; each time it
 * expires it rearms to 10–30 s and tries one send. The "ArriveHome" handler frees the returning
 * hero's slot and restarts the wait.
 */
namespace Assets.Scripts.GameLogic.LogicObjs.Building
{
	using LittleEmpire2;
	using LittleEmpire2.GameLogic.DataSystem;
	using LittleEmpire2.GameLogic.GameEvent;
	using LittleEmpire2.GameLogic.LogicObjs;
	using System.Collections.Generic;
	using UnityEngine;
	using com.zenmera.highlordserver.proto.view;
	using LittleEmpire2.Base.Util;
	using LittleEmpire2.GameLogic;
	internal class HeroWandering : MonoBehaviour
	{
		private long mHomeInWorldId;
		private int mMaxWanderCount;
		private float mTimer;
		private List<int> mWanderCandidates = new List<int>();
		private HashSet<int> mWanderers = new HashSet<int>();
		// Update is called once per frame
		private void Update()
		{
			mTimer -= Time.deltaTime;
			if (mTimer < 0)
			{
				WaitNext();
				if (mWanderers.Count < mMaxWanderCount)
					SendWander();
			}
		}

		private void OnEnable()
		{
			App.CurGame.EventMgr.RegisterHandler("ArriveHome", BackHome);
			LogicObj home = App.CurGame.LogicSceneMgr.GetFirstBuildingByType((int)GlobalType.HeroAltar);
			mHomeInWorldId = home.ServerID;
			mWanderCandidates.Clear();
			DataSysWarrior warriorSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
			Dictionary<long, PBViewHero> heros = warriorSys.GetHeroDic();
			foreach (PBViewHero hero in heros.Values)
			{
				mWanderCandidates.Add(hero.gid);
			}
			mWanderers.Clear();
			DataSysUser userSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			int castleLevel = userSys.MainUser.cityLevel;
			// Integer division gives the cap, so city level 5 allows 5/2+1 = 3 wanderers at once
			// and levels 0 and 1 both allow one.
			mMaxWanderCount = (castleLevel / 2) + 1;
			mTimer = Random.Range(4f, 10f);
		}

		private void OnDisable()
		{
			App.CurGame.EventMgr.UnRegisterHandler("ArriveHome", BackHome);
		}

		private void WaitNext()
		{
			mTimer = Random.Range(10f, 30f);
		}

		private void SendWander()
		{
			if (mWanderCandidates.Count > mWanderers.Count)
			{
				// The pick is uniform over all candidates, including ones already out. A pick that
				// is already wandering sends nothing, and the next try waits for the timer to
				// expire again.
				int heroType = mWanderCandidates[Random.Range(0, mWanderCandidates.Count)];
				if (!mWanderers.Contains(heroType))
				{
					mWanderers.Add(heroType);
					LogicObjFactory.CreateWonderHero(SysUtil.GenId(), heroType, mHomeInWorldId);
				}
			}
		}

		private void BackHome(LittleEmpire2.GameLogic.GameEvent.Event evt)
		{
			ArriveHomeEvent arriveEvt = evt as ArriveHomeEvent;
			// The event's soldierTypeId must match the value added to mWanderers in SendWander for
			// the slot to be freed.
			mWanderers.Remove(arriveEvt.soldierTypeId);
			// Each return pushes the next send back by a fresh 10–30 s, even if the timer was
			// nearly expired.
			WaitNext();
		}
	}
}
