/*
 * Keeps the soldier data available to the player and the currently selected character. The soldier
 * map and the selection are static, so every instance shares them, and constructing a
 * DataSysCharacter empties the map. Setting selectedCharacterIDs also recomputes the screen input
 * offset from the selected warrior's configured width.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Define;

namespace LittleEmpire2.GameLogic.DataSystem
{
	public class CharacterData
	{
		public CharacterData(int id)
		{
			this.gid = id;
			this.conf = App.CurGame.ConfigManager.GetWarriorConf(this.gid, 0);
		}

		public int gid;

		public PBWarriorConf conf;
	}

	public class GridRect
	{
		public GridRect(int _x, int _y, int _width, int _height)
		{
			this.x = _x;
			this.y = _y;
			this.width = _width;
			this.height = _height;
		}

		public GridRect()
		{
		}

		public void Copy(GridRect gridRect)
		{
			this.x = gridRect.x;
			this.y = gridRect.y;
			this.width = gridRect.width;
			this.height = gridRect.height;
		}

		/// <summary>
		/// x runs leftwards from this.x and y runs upwards: a rect at x 5 with width 3 covers x 3
		/// to 5, and one at y 2 with height 2 covers y 2 and 3.
		/// </summary>
		public bool Contains(int x, int y)
		{
			return x <= this.x && x > this.x - this.width && y >= this.y && y < this.y + this.height;
		}

		public bool IsPerfectMatch(GridRect rect)
		{
			return this.x == rect.x && this.y == rect.y && this.width == rect.width && this.height == rect.height;
		}

		public int x;

		public int y;

		public int width;

		public int height;
	}

	public class SelectCharacterIDs
	{
		public SelectCharacterIDs(long _uid, int _gid)
		{
			this.gId = _gid;
			this.uId = _uid;
		}

		public SelectCharacterIDs(SelectCharacterIDs other)
		{
			this.gId = other.gId;
			this.uId = other.uId;
		}

		/// <summary>
		/// A selection is empty only when both ids are zero.
		/// </summary>
		public bool HaveNoData()
		{
			return this.gId == 0 && 0L == this.uId;
		}

		public void Clear()
		{
			this.gId = 0;
			this.uId = 0L;
		}

		public bool IsHeroData()
		{
			return ((GlobalType)this.gId).IsHero();
		}

		public int gId;

		public long uId;
	}

	public class DataSysCharacter : DataSys
	{
		public DataSysCharacter(int sysId) : base(sysId)
		{
			DataSysCharacter.soldierDataMap.Clear();
		}

		public static SelectCharacterIDs selectedCharacterIDs
		{
			get
			{
				return DataSysCharacter.m_selectedCharacterIDs;
			}
			set
			{
				DataSysCharacter.m_selectedCharacterIDs = value;
				DataSysCharacter.UpdateUserInputScreemOffset();
			}
		}

		/// <summary>
		/// With no selection the offset becomes zero. A nonzero gId is used directly; otherwise the
		/// hero is looked up by uId through the warrior data system. For config width w the x
		/// offset is -35 × (w − 1), e.g. width 3 gives -70. When the config is missing, the
		/// previous offset stays.
		/// </summary>
		private static void UpdateUserInputScreemOffset()
		{
			if (DataSysCharacter.m_selectedCharacterIDs.uId == 0L && DataSysCharacter.m_selectedCharacterIDs.gId == 0)
			{
				BaseDefine.userInputPosOffsetType = Vector2.zero;
				return;
			}
			int warriorGid = 0;
			if (DataSysCharacter.m_selectedCharacterIDs.gId != 0)
			{
				warriorGid = DataSysCharacter.m_selectedCharacterIDs.gId;
			}
			else
			{
				DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
				warriorGid = dataSysWarrior.GetHero(DataSysCharacter.m_selectedCharacterIDs.uId).gid;
			}
			PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(warriorGid, 0);
			if (warriorConf != null)
			{
				BaseDefine.userInputPosOffsetType = new Vector2(-(35f * (float)(warriorConf.width - 1)), BaseDefine.CHARACTER_CENTER_OFFSET_Y);
			}
		}

		/// <summary>
		/// A gid that is already present is logged and left as is, so the first data added for a
		/// gid is the one kept.
		/// </summary>
		public void AddSoldierData(CharacterData data)
		{
			if (DataSysCharacter.soldierDataMap.ContainsKey(data.gid))
			{
				Logger.Log("add soldier data failed: data already in map. id: " + data.gid);
				return;
			}
			DataSysCharacter.soldierDataMap.Add(data.gid, data);
		}

		public void ClearSoldierData()
		{
			DataSysCharacter.soldierDataMap.Clear();
		}

		/// <summary>
		/// Logs and returns null when the gid is absent.
		/// </summary>
		public CharacterData GetSoldierData(int gId)
		{
			if (!DataSysCharacter.soldierDataMap.ContainsKey(gId))
			{
				Logger.Log("no data be found in datamap, id: " + gId);
				return null;
			}
			return DataSysCharacter.soldierDataMap[gId];
		}

		/// <summary>
		/// Returns a new list of the keys, so callers can change it without touching the map.
		/// </summary>
		public static List<int> GetAllCanBeUsedCharacters()
		{
			List<int> list = new List<int>();
			foreach (int item in DataSysCharacter.soldierDataMap.Keys)
			{
				list.Add(item);
			}
			return list;
		}

		private static SelectCharacterIDs m_selectedCharacterIDs = new SelectCharacterIDs(0L, 0);

		private static Dictionary<int, CharacterData> soldierDataMap = new Dictionary<int, CharacterData>();
	}
}
