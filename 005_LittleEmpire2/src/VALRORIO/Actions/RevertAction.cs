/*
 * A timed action that stores one RunHandler at Start, calls it from Execute, and drops the
 * reference when finished.
 */
using VALRORIO.Actions;

namespace VALRORIO.Actions
{
    class RevertAction : WarAction
    {
        private RunHandler runHandler_;

        public RevertAction()
        {
        }

        public void Start(Warrior warrior, float wait, RunHandler action)
        {
            this.wait = wait;
            this.runHandler_ = action;
            this.Start(warrior);
        }

        protected override void OnFinished()
        {
            this.runHandler_ = null;
            base.OnFinished();
        }

        /// <summary>
        /// A null handler turns execution into a no-op.
        /// </summary>
        protected override void Execute()
        {
            if (runHandler_ != null)
            {
                runHandler_();
            }
        }
    }
}
