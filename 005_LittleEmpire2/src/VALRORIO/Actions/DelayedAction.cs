/*
 * Runs caller-supplied callbacks through the WarAction timing loop after a set delay, without any
 * target.
 */
using VALRORIO.Actions;

namespace VALRORIO.Actions
{
    public class DelayedAction :WarAction
    {
        public delegate void ExecutedDelegate();

        private ExecutedDelegate onExecute_;

        public DelayedAction()
        {
        } // end of constructor DelayedAction

        public event ExecutedDelegate OnExecuted {
            add {
                onExecute_ += value;
            }
            remove {
                onExecute_ -= value;
            }
        }

        /// <summary>
        /// The callback is combined with any handlers already added through OnExecuted rather than
        /// replacing them, and the delay becomes the wait that duration is compared against.
        /// </summary>
        public void Start(Warrior warrior, float delay, ExecutedDelegate execute) {
            onExecute_ += execute;
            this.wait = delay;
            base.Start(warrior, (Warrior)null);
        }

        /// <summary>
        /// Dropping every handler keeps a reused instance from running a previous caller's
        /// callbacks.
        /// </summary>
        protected override void OnFinished() {
            onExecute_ = null;

            base.OnFinished();
        }

        protected override void Execute() {
            if (onExecute_ != null) {
                onExecute_();
            }
        }
    }
}
