/*
 * A warrior that also carries equipment and gem configs, whose ability deltas are stacked on top
 * of the base abilities.
 */
using VALRORIO.Data;
using VALRORIO.Actions;
using VALRORIO.Configs;

namespace VALRORIO
{
	public class Hero:Warrior
	{
		private AttachmentConfig[] equips=new AttachmentConfig[0];
		private AttachmentConfig[] gems=new AttachmentConfig[0];

		internal Hero (int id, HeroInfo hi):base(id,hi)
		{
			SetEquips(hi.GetEquips(),hi.GetGems());
		}

		/**
		 * 装备
		 */
		public AttachmentConfig[] Equips {
			get {
				return equips;
			}
		}


		/**
		 * 宝石
		 */
		public AttachmentConfig[] Gems {
			get {
				return gems;
			}
		}
		/*
		 *设置装备和宝石 
		 */
		public void SetEquips(AttachmentConfig[] tempEquips,AttachmentConfig[] tempGems){
			// Null input becomes an empty array, so equips and gems are never null afterwards.
			equips=tempEquips ?? new AttachmentConfig[0];
			gems=tempGems ?? new AttachmentConfig[0];
		}

		public void PostTapSpell (int index)
		{
			// Posts a tap request through the battle's manipulation queue rather than casting
			// directly. The request is identified by side, hero id and spell index.
			battle.PostManipulation (new TapSpellManipulation (isOwnSide, info.heroId, index));
		}

		internal override void UpdateAbilities ()
		{
			// Base abilities come first, then each equip and each gem adds its deltas.
			base.UpdateAbilities ();
			/**
			 * 装备、宝石产生增益和减益效果。
			 */
			if (equips != null) {
				foreach (AttachmentConfig a in equips) {
					DeltaAbilities (a.abilities);
				}
			}

			if (gems != null) {
				foreach (AttachmentConfig a in gems) {
					DeltaAbilities (a.abilities);
				}
			}
		}
	}
}
