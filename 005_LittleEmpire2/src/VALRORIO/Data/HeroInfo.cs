/*
 * Hero data that extends warrior data with four slot arrays (spells, equipment, gems, artifacts),
 * each stored as a flat int array. GetSpells puts the config spells first, then adds spells from
 * artifacts and spell slots, swapping in artifact skill replacements. GetEquips and GetGems turn
 * slots into configs through ConfigsManager. Serialization appends the four arrays as four extra
 * rows after the base row unless the config category is Monster, and SetData reads them back in
 * that same order.
 */
using System;
using System.Collections.Generic;

using VALRORIO.Configs;
using VALRORIO.Data;

namespace VALRORIO.Data
{
	/// <summary>
	/// 英雄数据. 在 WarriorInfo 的基础上增加了英雄专属的字段
	/// </summary>
	public class HeroInfo : WarriorInfo
	{
		/// <summary>
		/// Slot arrays start empty rather than null, and the property setters turn a null value
		/// into an empty array.
		/// </summary>
		internal int[] spellSlots = new int[0];
		internal int[] equipSlots = new int[0];
		internal int[] gemSlots = new int[0];
		internal int[] artifactSlots = new int[0];

		public HeroInfo(int type, int level, int mType) : base(type, level, mType)
		{
		}

		[Obsolete("for old code")]
		public HeroInfo(int type, int level, int x, int y) : base(type, level, 0, x, y)
		{
		}

		public HeroInfo(int type, int level, int mType, int x, int y) : base(type, level, mType, x, y)
		{
		}

		/// <summary>
		/// 技能栏信息
		/// </summary>
		public int[] Spells
		{
			get { return spellSlots; }
			set { spellSlots = value ?? new int[0]; }
		}

		/// <summary>
		/// 装备栏信息
		/// </summary>
		public int[] Equips
		{
			get { return equipSlots; }
			set { equipSlots = value ?? new int[0]; }
		}

		/// <summary>
		/// 宝石栏信息
		/// </summary>
		public int[] Gems
		{
			get { return gemSlots; }
			set { gemSlots = value ?? new int[0]; }
		}

		/// <summary>
		/// 神器栏信息
		/// </summary>
		public int[] Artifacts
		{
			get { return artifactSlots; }
			set { artifactSlots = value ?? new int[0]; }
		}

		public override SpellConfig[] GetSpells()
		{
			List<SpellConfig> list = new List<SpellConfig>();

			HeroArtifactConfig[] artifactConfigs = null;
			if (artifactSlots != null && artifactSlots.Length > 0)
			{
				// Artifact slots are (type, level) pairs, so [7,2,9,1] gives two entries in
				// artifactConfigs, one per artifact.
				int len = artifactSlots.Length;
				artifactConfigs = new HeroArtifactConfig[len / 2];
				for (int i = 0; i < len; i += 2)
				{
					ArtifactConfig config = ConfigsManager.Instance.GetArtifactConfig(artifactSlots[i], artifactSlots[i + 1]);
					if (config != null)
					{
						if (config.spell != null)
						{
							list.Add(config.spell);
						}

						// Looks up a replacement entry by artifact id; when none exists,
						// TryGetValue leaves that entry null, and the later loops skip it.
						Config.reliceReplaceDic.TryGetValue(config.id, out artifactConfigs[i / 2]);
					}
				}
				// Each replacement with a positive extra passive skill id adds that spell, looked
				// up at level 0.
				foreach (HeroArtifactConfig artifactConfig in artifactConfigs)
				{
					if (artifactConfig != null && artifactConfig.itemExtraPassiveSkillId > 0)
					{
						SpellConfig spellConfig = ConfigsManager.Instance.GetSpellConfig(artifactConfig.itemExtraPassiveSkillId, 0);
						list.Add(spellConfig);
					}
				}
			}
			if (spellSlots != null)
			{
				int len = spellSlots.Length;
				// Spell slots are also read as (type, level) pairs.
				for (int i = 0; i < len; i += 2)
				{
					int itemType = spellSlots[i];
					int level = spellSlots[i + 1];
					// If a replacement's heroSkillId equals this slot's spell type, the lookup
					// uses its itemSkillId instead and keeps the slot's level; only the first
					// match applies.
					if (artifactConfigs != null && artifactConfigs.Length > 0)
					{
						// 这个地方至多只能有一层，就不写循环处理了
						foreach (HeroArtifactConfig artifactConfig in artifactConfigs)
						{
							if (artifactConfig != null && artifactConfig.heroSkillId == itemType)
							{
								itemType = artifactConfig.itemSkillId;
								break;
							}
						}
					}
					SpellConfig spellConfig = ConfigsManager.Instance.GetSpellConfig(itemType, level);
					if (spellConfig != null)
					{
						list.Add(spellConfig);
					}
				}
			}
			// When nothing was collected, the config array itself is returned without a copy;
			// otherwise config spells come first and collected spells follow.
			SpellConfig[] result = Config.GetSpellsConfig();
			if (list.Count == 0)
			{
				return result;
			}

			SpellConfig[] results = list.ToArray();
			SpellConfig[] array = new SpellConfig[result.Length + results.Length];
			Array.Copy(result, array, result.Length);
			Array.Copy(results, 0, array, result.Length, results.Length);

			return array;
		}

		/// <summary>
		/// Resolves equipment pairs first and then artifact pairs, in slot order, dropping any slot
		/// whose config is not found.
		/// </summary>
		public AttachmentConfig[] GetEquips()
		{
			List<AttachmentConfig> list = new List<AttachmentConfig>();
			if (equipSlots != null)
			{
				int count = equipSlots.Length / 2;
				for (int i = 0; i < count; i++)
				{
					var config = ConfigsManager.Instance.GetEquipConfig(equipSlots[i * 2], equipSlots[i * 2 + 1]);
					if (config != null)
					{
						list.Add(config);
					}
				}
			}
			if (artifactSlots != null)
			{
				int count = artifactSlots.Length / 2;
				for (int i = 0; i < count; i++)
				{
					var config = ConfigsManager.Instance.GetArtifactConfig(artifactSlots[i * 2], artifactSlots[i * 2 + 1]);
					if (config != null)
					{
						list.Add(config);
					}
				}
			}

			return list.ToArray();
		}

		public AttachmentConfig[] GetGems()
		{
			if (gemSlots != null)
			{
				List<AttachmentConfig> list = new List<AttachmentConfig>();
				// Gems are stored in groups of three, and only the middle value, the type, feeds
				// the lookup: [a,5,2,b,6,1] yields configs for types 5 and 6. Trailing values that
				// don't fill a group are ignored.
				int count = gemSlots.Length / 3;
				for (int i = 0; i < count; i++)
				{
					int type = gemSlots[i * 3 + 1];
					int level = gemSlots[i * 3 + 2];
					list.Add(ConfigsManager.Instance.GetGemConfig(type));
				}
				return list.ToArray();
			}
			return new AttachmentConfig[] {};
		}

		public override int[][] GetData()
		{
			// Monsters write only the base row; WarriorInfo.Create fills their slots from config
			// instead.
			if (Config.category == WarriorCategory.Monster)
			{
				return base.GetData();
			}
			return AppendArray(base.GetData(), new[] {spellSlots, equipSlots, gemSlots, artifactSlots});
		}

		public override void SetData(int[][] datas, ref int index, int verion)
		{
			base.SetData(datas, ref index, verion);

			// Must mirror GetData: the four rows are read in the order they were appended, which
			// moves index forward by four.
			if (Config.category != WarriorCategory.Monster)
			{
				spellSlots = datas[index++];
				equipSlots = datas[index++];
				gemSlots = datas[index++];
				artifactSlots = datas[index++];
			}
		}
	}
}
