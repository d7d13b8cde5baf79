/*
 * Abstract base for input operation modes: it holds the listener that each subclass creates and
 * registers, and offers empty virtual Release, Update and input hooks to override.
 */
using LittleEmpire2.Base.InputManager;

namespace LittleEmpire2.GameLogic.Operation
{
    public abstract class OperationMgr
    {
        protected InputActionListener mInputActionListener;
        protected OperationMgr()
        {

        }

        public InputActionListener InputActionListener
        {
            get { return mInputActionListener; }
        }

        public virtual void Release()
        {
			
        }

        public virtual void Update()
        {
			
        }

        protected virtual void CaptureInputAction(InputAction inputAction)
        {
			
        }
    }
}
