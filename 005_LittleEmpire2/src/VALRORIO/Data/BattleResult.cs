/*
 * Records the outcome of one battle: the result kind, the playback, caller-supplied death lists
 * and survivor lists derived from the playback's armies. InitiateJump sets only the result and
 * playback, leaving every list null. Initiate maps win to win or lose and fills all the lists.
 */
using System.Collections.Generic;
using VALRORIO;

namespace VALRORIO.Data
{
	public class BattleResult
	{
		public enum FightResultType
		{
			win = 0,
			lose = 1,
			retreat = 2,
			jump = 3,
		}
		
		private bool m_IsLua = false;
		private FightResultType m_Result;
		private Playback m_Playback;
		private List<WarriorInfo> m_SelfDeaths;
		private List<WarriorInfo> m_SelfSurvival;
		private List<WarriorInfo> m_EnemyDeaths;
		private List<WarriorInfo> m_EnemySurvival;

		public FightResultType result
		{
			get { return m_Result; }
		}
		public bool isVictory
		{
			get { return m_Result == FightResultType.win; }
		}
		
		public bool isJump
		{
			get { return m_Result == FightResultType.jump; }
		}
		
		public bool isLua
		{
			get { return m_IsLua; }
		}
		
		public Playback playback
		{
			get { return m_Playback; }
		}
		
		public List<WarriorInfo> selfDeaths
		{
			get { return m_SelfDeaths; }
		}

		public List<WarriorInfo> enemyDeaths
		{
			get { return m_EnemyDeaths; }
		}

		public List<WarriorInfo> selfSurvival
		{
			get { return m_SelfSurvival; }
		}
		
		public List<WarriorInfo> enemySurvival
		{
			get { return m_EnemySurvival; }
		}
		public void InitiateJump(Playback playback)
		{
			m_Result = FightResultType.jump;
			m_Playback = playback;
		}
		
		/// <summary>
		/// The left army is treated as self and the right army as the enemy.
		/// </summary>
		public void Initiate(bool win, bool fromLua, Playback playback, 
			List<WarriorInfo> selfDeaths, List<WarriorInfo> enemyDeaths)
		{
			m_Result = win ? FightResultType.win : FightResultType.lose;
			m_IsLua = fromLua;
			m_Playback = playback;
			m_SelfDeaths = selfDeaths;
			m_EnemyDeaths = enemyDeaths;
			
			m_SelfSurvival = GetLiveWarriors(playback.LeftArmy.warriorInfos, selfDeaths);
			m_EnemySurvival = GetLiveWarriors(playback.RightArmy.warriorInfos, enemyDeaths);
		}
		
		/// <summary>
		/// Walls are excluded. A warrior survives when no dead entry matches it by SamePosition,
		/// which compares every warrior against every death.
		/// </summary>
		private List<WarriorInfo> GetLiveWarriors(IEnumerable<WarriorInfo> warriors, ICollection<WarriorInfo> deaths)
		{
			List<WarriorInfo> results = new List<WarriorInfo>();
			foreach (WarriorInfo self in warriors)
			{
				if (self.Config.isWall)
				{
					continue;
				}
				
				bool died = false;
				foreach (WarriorInfo dead in deaths)
				{
					if (self.SamePosition(dead))
					{
						died = true;
						break;
					}
				}
				if (!died)
				{
					results.Add(self);
				}
			}
			return results;
		}
	}
}
