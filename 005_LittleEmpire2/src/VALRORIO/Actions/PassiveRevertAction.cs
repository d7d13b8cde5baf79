/*
 * Puts status flags on a warrior for a set time, then removes them and reverts each passive effect
 * of the given spell when the wait ends.
 */
using VALRORIO.Configs;
using VALRORIO.Actions;

namespace VALRORIO.Actions
{
    class PassiveRevertAction : WarAction
    {
        internal SpellConfig spellConfig;
        private int[] statuses;

        public PassiveRevertAction()
        {
        } // end of constructor PassiveRevertAction

        public void Start(Warrior warrior, float wait, int[] statuses, SpellConfig spellConfig)
        {
            // The flags are added at Start, not when the action executes, so they hold for the
            // whole wait.
            warrior.AddFlags(statuses);
            this.wait = wait;
            this.spellConfig = spellConfig;
            this.statuses = statuses;
            this.Start(warrior);
        }

        public int GetSpellType()
        {
            return this.spellConfig.ID;
        }

        protected override void OnFinished()
        {
            this.spellConfig = null;
            base.OnFinished();
        }

        protected override void Execute()
        {
            // This is the same array given to Start, so the flags removed match the ones added as
            // long as the array is left unchanged in between.
            this.warrior.RemoveFlags(statuses);

            foreach (EffectConfig effectConfig in spellConfig.effectsConfig)
            {
                effectConfig.RevertExecutePassive(this.warrior);
            }
        }
    }
}
