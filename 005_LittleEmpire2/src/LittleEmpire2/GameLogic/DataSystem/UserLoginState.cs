/*
 * Login situations numbered 0 to 4; eNull is 0 and the default.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
	public enum UserLoginState : int
	{
		eNull,
		eLocalAccountSwitchServer,
		eHaveToSetNewAccountServerList,
		eLoginWithCatchedData,
		eLoginOldAccountWithSwitchedServer
	}
}
