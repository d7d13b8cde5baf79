/*
 * Plays the assigned clip when the object receives an NGUI click, but only while the user data
 * system has sound switched on.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// 按钮声音
/// </summary>
public class ClickAudio : MonoBehaviour 
{
	public AudioClip audioClip;
	
	void OnClick () 
	{
		if(audioClip != null)
		{
			DataSysUser userDataSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			
			if(userDataSys._soundOpen == true)
			{
				NGUITools.PlaySound(audioClip);
			}	
		}
	}
}
