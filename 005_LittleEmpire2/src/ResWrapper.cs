/*
 * Shows the main user's gold, population and mojo on three labels, read from the user data system
 * at start or whenever UpdateRes is called.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic;

public class ResWrapper : MonoBehaviour {

	public UILabel Population;
	public UILabel Gold;
	public UILabel Mojo;

	// Use this for initialization
	void Start () {
		UpdateRes();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void UpdateRes()
	{
		var dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		// Labels keep their previous text while the user data is unavailable.
		if(dataSysUser == null || dataSysUser.MainUser == null)
			return ;
		
		Gold.text = dataSysUser.MainUser.gold.ToString();
		// For example, 12 used with a maximum of 20 shows "12/20".
		Population.text = dataSysUser.MainUser.usedPopulation.ToString() + "/" + dataSysUser.GetMaxPopulation().ToString();
		Mojo.text = dataSysUser.MainUser.mojo.ToString();
	}
}
