namespace LittleEmpire2.Base.InputManager
{
	/// <summary>
	/// isEnabled starts false and LeftInputAction starts null until they are assigned.
	/// </summary>
	public class InputActionListener
	{
		public delegate void   InputActionCallBack(InputAction inputAction);

		/// <summary>
		/// Callback that receives the input action
		/// </summary>
		public InputActionCallBack LeftInputAction;

		/// <summary>
		/// Priority of this listener
		/// </summary>
		public InputActionPrior     value;

		/// <summary>
		/// is InputAction enable
		/// </summary>
		public bool                isEnabled;
	}
}
