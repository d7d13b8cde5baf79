/*
 * Describes one side's army as a playback element: its warriors, with heroes also kept in their
 * own list and at most one wall, tech segments, two spell-id arrays and battle constraints.
 * SetData reads five optional sections in a fixed order, and GetData writes the same five in the
 * same order, so the two must change together. AddWarrior is the single way in for warriors, used
 * by loading, merging and SetWallHp.
 */
using System;
using System.Collections.Generic;
using VALRORIO;
using VALRORIO.Data;

namespace VALRORIO.Data
{
	public class ArmyInfo : PlaybackElem
	{
		private TechSegment[] m_TechSegments;
		private BattleConstrains m_BattleConstrains;
		private int[] m_AtkHpSpellsID;
		private int[] m_LevelSpellsID;
		private List<HeroInfo> m_Heroes = new List<HeroInfo>();
		private List<WarriorInfo> m_Warriors = new List<WarriorInfo>();
		private WallInfo m_WallInfo;
		/// <summary>Energy every warrior of this army starts with on top of its own</summary>
		public float fillingEnergy100;
		
		public TechSegment[] techSegments
		{
			get { return m_TechSegments; }
			set { m_TechSegments = value; }
		}
		public List<WarriorInfo> warriorInfos
		{
			get { return m_Warriors; }
		}
		
		public BattleConstrains battleConstrains
		{
			get { return m_BattleConstrains; }
			set { m_BattleConstrains = value; }
		}
		/// <summary>
		/// Exposes m_AtkHpSpellsID, the fifth serialized section; levelSpells is the third.
		/// </summary>
		public int[] techLevelSpells
		{
			get { return m_AtkHpSpellsID; }
			set { m_AtkHpSpellsID = value; }
		}
		public int[] levelSpells
		{
			get { return m_LevelSpellsID; }
			set { m_LevelSpellsID = value; }
		}
		
		public ArmyInfo()
		{
		}
		
		/// <summary>
		/// A wall is only created when hp is positive.
		/// </summary>
		public ArmyInfo(int hp, TechSegment[] techSegs, int[] actionSpells)
		{
			SetWallHp(hp);
			m_TechSegments = techSegs;
			this.levelSpells = actionSpells;
		}
		
		/// <summary>
		/// A null input leaves the army as it is. Otherwise SetData replaces all contents, starting
		/// at section 0.
		/// </summary>
		public void Initiate(int[][] bytes, int dbVersion)
		{
			if (bytes == null)
			{
				return;
			}
			
			int index = 0;
			SetData(bytes, ref index, dbVersion);
		}
		
		/// <summary>
		/// A hero's heroId becomes its position in the hero list. Only the first wall is kept; any
		/// later wall is dropped entirely and never reaches m_Warriors. The hero test runs first,
		/// so a HeroInfo is never handled as a wall.
		/// </summary>
		public void AddWarrior(WarriorInfo info)
		{
			if (info is HeroInfo)
			{
				info.heroId = m_Heroes.Count;
				m_Heroes.Add((HeroInfo)info);
			}
			else if (info.Config.isWall)
			{
				if (m_WallInfo == null)
				{
					m_WallInfo = (WallInfo)info;
				}
				else
				{
					return;
				}
			}
			m_Warriors.Add(info);
		}
		
		/// <summary>
		/// Values of zero or below are ignored. An existing wall gets the new life; otherwise a new
		/// wall is added through AddWarrior.
		/// </summary>
		public void SetWallHp(int value)
		{
			if (value > 0)
			{
				if (m_WallInfo != null)
				{
					m_WallInfo.life = value;
				}
				else
				{
					WallInfo wall = new WallInfo(value);
					AddWarrior(wall);
				}
			}
		}
		
		public int GetHeroCount()
		{
			return m_Heroes.Count;
		}
		
		/// <summary>
		/// Assumes exactly one wall in the list. For example, 1 wall, 2 heroes and 5 soldiers give
		/// 8 - 2 - 1 = 5.
		/// </summary>
		public int GetSoldierCount()
		{
			return m_Warriors.Count - m_Heroes.Count - 1;
		}
		
		/// <summary>
		/// Any index at or beyond the hero count returns null.
		/// </summary>
		public HeroInfo GetHero(int index)
		{
			if (index < m_Heroes.Count)
			{
				return m_Heroes[index];
			}
			return null;
		}
		
		/// <summary>
		/// Walls of the other army are skipped. Each remaining warrior is added by reference unless
		/// an existing one intersects it, which can reassign a merged hero's heroId.
		/// </summary>
		public void Merge(ArmyInfo army, bool ignoreElite)
		{
			foreach (WarriorInfo info in army.m_Warriors)
			{
				if (!info.Config.isWall)
				{
					Merge(info, ignoreElite);
				}
			}
		}
		
		private void Merge(WarriorInfo warriorInfo, bool ignoreElite)
		{
			foreach (WarriorInfo warrior in m_Warriors)
			{
				if (warrior.Intersect(warriorInfo, ignoreElite))
				{
					return;
				}
			}
			AddWarrior(warriorInfo);
		}
		
		public TechSegment GetTechSegment(int index)
		{
			if (m_TechSegments != null && index >= 0 && index < m_TechSegments.Length)
			{
				return m_TechSegments[index];
			}
			return null;
		}
		
		/// <summary>
		/// All state is cleared first, so sections missing from shorter data stay null or empty.
		/// The sections are read in order: warriors, tech segments, level spells, constraints, then
		/// atk-hp spells. The index only moves past a section that is present.
		/// </summary>
		public override void SetData(int[][] bytes, ref int index, int dbVersion)
		{
			m_WallInfo = null;
			m_LevelSpellsID = null;
			m_TechSegments = null;
			m_BattleConstrains = null;
			m_Heroes.Clear();
			m_Warriors.Clear();
			m_AtkHpSpellsID = null;
			if (index < bytes.Length)
			{
				int[][] data = PlaybackElem.ToIntsInts(bytes[index++]);
				InitiateWarriors(data, dbVersion);
			}
			if (index < bytes.Length)
			{
				int[][] segments = PlaybackElem.ToIntsInts(bytes[index++]);
				InitiateTechSegments(segments, dbVersion);
			}
			if (index < bytes.Length)
			{
				this.levelSpells = bytes[index++];
			}
			if (index < bytes.Length)
			{
				int[][] subdata = PlaybackElem.ToIntsInts(bytes[index++]);
				// An empty constraint section leaves m_BattleConstrains null, which GetData writes
				// back as an empty array.
				if (subdata.Length > 0)
				{
					m_BattleConstrains = new BattleConstrains(subdata);
				}
			}
			if (index < bytes.Length)
			{
				m_AtkHpSpellsID = bytes[index++];
			}
		}

		/// <summary>
		/// Always emits all five sections, writing null fields as empty arrays, so SetData sees the
		/// same layout.
		/// </summary>
		public override int[][] GetData()
		{
			int[][] warriors = GetData(m_Warriors);
			int[][] techSegments = GetData(m_TechSegments);
			
			return new int[][] 
			{
				PlaybackElem.ToInts(warriors),
				PlaybackElem.ToInts(techSegments),
				this.levelSpells ?? new int[0],
				m_BattleConstrains == null ? new int[0] : PlaybackElem.ToInts(m_BattleConstrains.protobufConstrains),
				m_AtkHpSpellsID ?? new int[0],
			};
		}
		
		/// <summary>
		/// Never returns null; it returns a new list of warriors whose BaseType equals type.
		/// </summary>
		public List<WarriorInfo> GetWarriorsByType(int type)
		{
			List<WarriorInfo> list = new List<WarriorInfo>();
			if (m_Warriors != null)
			{
				foreach (WarriorInfo info in m_Warriors)
				{
					if (info.BaseType == type)
					{
						list.Add(info);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// WarriorInfo.Create advances the index past each record. Because every record goes
		/// through AddWarrior, extra walls in the data are dropped.
		/// </summary>
		private void InitiateWarriors(int[][] data, int dbVersion)
		{
			int index = 0;
			while (index < data.Length)
			{
				AddWarrior(WarriorInfo.Create(data, ref index, dbVersion));
			}
		}
		
		private void InitiateTechSegments(int[][] data, int dbVersion)
		{
			List<TechSegment> list = new List<TechSegment>();
			int index = 0;
			while (index < data.Length)
			{
				TechSegment segment = new TechSegment();
				segment.SetData(data, ref index, dbVersion);
				list.Add(segment);
			}
			m_TechSegments = list.ToArray();
		}
		
		/// <summary>
		/// A null collection yields an empty array. Otherwise each element's own GetData is
		/// gathered and packed by CompactToIntsInts.
		/// </summary>
		private static int[][] GetData<T>(ICollection<T> elems)
			where T : PlaybackElem
		{
			if (elems == null)
			{
				return new int[0][];
			}
			int[][][] output = new int[elems.Count][][];
			int index = 0;
			foreach (T elem in elems)
			{
				output[index++] = elem.GetData();
			}
			return PlaybackElem.CompactToIntsInts(output);
		}
	}
}
