namespace LittleEmpire2.Base.InputManager
{
    /// <summary>
    /// Abstract input action.
    /// </summary>
    public abstract class InputAction
    {
        /// <summary>
        /// 0 (InputActionID.NONE) unless a subclass constructor sets it. Handled starts false.
        /// </summary>
        public int ActionID;

        public bool Handled;
    }
}
