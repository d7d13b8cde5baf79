/*
 * An action that, when executed, asks the warrior's army to add a ghost warrior with the stored
 * type, level, scale and element, and that clears those values when it finishes.
 */
using VALRORIO.Actions;

namespace VALRORIO.Actions
{
    public class CallWarriorAction :WarAction
    {
        internal int type;
        internal int level;
        internal float scale;
        internal int elementId;

        public CallWarriorAction()
        {
        } // end of constructor CallWarriorAction

        /// <summary>
        /// Zeroing before base.OnFinished means the finish handlers, and any pooled reuse, see no
        /// old summon parameters.
        /// </summary>
        protected override void OnFinished()
        {
            this.type = 0;
            this.level = 0;
            this.scale = 0;
            this.elementId = 0;
            base.OnFinished();
        }

        protected override void Execute()
        {
            this.warrior.army.AddGhostWarrior(this.warrior, this.type, this.level, this.scale, this.elementId);
        }
    }
}
