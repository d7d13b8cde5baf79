/*
 * Pairs an owner warrior with a spell config and one effect config, so that the effect can be
 * applied to targets or taken back from them.
 */
using VALRORIO.Configs;
using VALRORIO.Actions;

namespace VALRORIO
{
	class Halo
	{
		
		Warrior owner;
		SpellConfig skillInfo;
		EffectConfig eeicConfig;

		public Halo (Warrior owner, SpellConfig skillInfo, EffectConfig eeicConfig)
		{
			this.owner = owner;
			this.skillInfo = skillInfo;
			this.eeicConfig = eeicConfig;
		}

		public Warrior getOwner ()
		{
			return owner;
		}

		public EffectConfig getEffectConfig ()
		{
			return eeicConfig;
		}

		/// <summary>
		/// Two halos are equal when their owner, spell config and effect config are the same
		/// instances, compared by reference.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (this == obj) {
				return true;
			}
			Halo halo = obj as Halo;
			if (halo != null) {
				return (object)halo.owner == (object)owner && (object)halo.skillInfo == (object)skillInfo && (object)halo.eeicConfig == (object)eeicConfig;
			}
			return false;
		}


		/// <summary>
		/// Reuses the owner's single bullet object. It is re-initiated for this spell before the
		/// effect is executed directly on the target with factor 1.
		/// </summary>
		public void Buff (Warrior target)
		{
			Bullet bullet = owner.bullet;
			bullet.Initiate (owner, skillInfo);
			eeicConfig.ExecuteDirect (bullet, owner, target, 1);
		}

		/// <summary>
		/// Only changeAttByFix effects are reverted; any other operation leaves the target
		/// unchanged.
		/// </summary>
		public void Debuff (Warrior target)
		{
			switch (eeicConfig.Operation) {
			case EffectConfig.Modifier.changeAttByFix:
				{
					target.RevertChangeAttr (eeicConfig, 1);
					break;
				}
			default:
				break;
			}
		}

		/**
		     * 光环技能类型
		     */
		public int GetSpellType ()
		{
			return skillInfo.ID;
		}
	}
}
