/*
 * Fills a header's level and name labels from the main user's data on Start, and again whenever
 * UpdateHeadInfo is called.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class HeadInfoWrapper : MonoBehaviour
{
	private void Start()
	{
		this.UpdateHeadInfo();
	}

	private void Update()
	{
	}

	public void UpdateHeadInfo()
	{
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		UILabel component = this.Level.GetComponent<UILabel>();
		// Level and Name must carry a UILabel component. The stored level is zero-based, so a
		// level of 0 shows as "1".
		component.text = (dataSysUser.MainUser.level + 1).ToString();
		component = this.Name.GetComponent<UILabel>();
		component.text = dataSysUser.MainUser.userInfo.name;
	}

	public GameObject Level;

	public GameObject Name;

	public GameObject Icon;
}
