/*
 * Shows one ingredient of gem synthesis, either a gem or a gem fragment. It displays the icon, the
 * quality background and an owned/needed count taken from the main user's inventory. RefreshItem
 * must run first, because it stores the id that CanSynThisGemByGemFragment and the click handler
 * use later. ShowSynGuide shows the guide overlay for one second.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;

public class GemSynItem : MonoBehaviour
{
	/// <summary>
	/// 宝石的图标
	/// </summary>
	public UISprite Icon;
	/// <summary>
	/// 背景材质
	/// </summary>
	public UISprite BackTex;
	/// <summary>
	/// 背景框
	/// </summary>
	public UISprite BackGround;
	/// <summary>
	/// 拥有的可以合成的宝石个数/需求个数
	/// </summary>
	public UILabel Num;
	/// <summary>
	/// 新手引导节点
	/// </summary>
	public GameObject GuideObject;

	/// <summary>
	/// Holds whichever id the last RefreshItem received; IsGem on its GlobalType cast tells which
	/// kind it is.
	/// </summary>
	private int _gemIDOrGemFragmentID;
	/// <summary>
	/// 刷新内容
	/// </summary>
	/// <param name="gemIDOrGemFragmentID">宝石id或者宝石碎片id</param>
	/// <param name="needGemNumber">需要的东西的个数</param>
	public void RefreshItem(int gemIDOrGemFragmentID, int needGemNumber)
	{
		//本质是宝石id
		int gemID = gemIDOrGemFragmentID;
		_gemIDOrGemFragmentID = gemID;
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		// 是宝石
		if (((GlobalType)gemID).IsGem())
		{
			// 获得宝石的配置问题
			PBGemConf gemConfig = App.CurGame.ConfigManager.GetGemConf(gemID);
			
			// The gem config must exist, because it is used without a null check.
			Icon.spriteName = gemConfig.icon;
			
			BackGround.spriteName = UIUtils.GetSpriteNameByQuality(gemConfig.quality);
			BackTex.spriteName = UIUtils.GetBackgroundNameByQuality(gemConfig.quality);
			
			// 得到自己宝石的个数
			int please = dataSysUser.MainUser.gem.FindIndex(delegate(PBViewGem a)
			                                                     {
				return a.gid == gemID;
			});
			
			// FindIndex returns -1 when the gem is not owned, so a need of 5 shows 0/5; owning 3
			// shows 3/5.
			if (please == -1)
			{
				Num.text = "0" + "/" + needGemNumber.ToString();
			}
			else
			{
				Num.text = dataSysUser.MainUser.gem[please].count + "/" + needGemNumber.ToString();
			}
		}
		else
		{
			PBGemFragmentConf fragConf = App.CurGame.ConfigManager.GetGemFragmentConf(gemID);
			// A fragment id resolves to its gem config through gemGid, so the icon and quality
			// shown are the gem's.
			PBGemConf gemConfig = App.CurGame.ConfigManager.GetGemConf(fragConf.gemGid);
			
			Icon.spriteName = gemConfig.icon;
			
			BackGround.spriteName = UIUtils.GetSpriteNameByQuality(gemConfig.quality);
			BackTex.spriteName = UIUtils.GetBackgroundNameByQuality(gemConfig.quality);
			
			int frag = dataSysUser.MainUser.gemFragment.FindIndex(delegate(PBViewGemFragment a)
			                                                           {
				return a.gid == gemID;
			});
			
			if (frag == -1)
			{
				Num.text = "0" + "/" + needGemNumber.ToString();
			}
			else
			{
				Num.text = dataSysUser.MainUser.gemFragment[frag].count + "/" + needGemNumber.ToString();
			}
		}
	}

	/// <summary>
	/// 是否该宝石碎片可以合成宝石
	/// </summary>
	public bool CanSynThisGemByGemFragment()
	{
		// Answers only for gem ids; a fragment id always returns false.
		if (!((GlobalType)_gemIDOrGemFragmentID).IsGem())
		{
			return false;
		}
		PBGemFragmentConf fragConfig = App.CurGame.ConfigManager.GetGemFragmentConfByGemID(_gemIDOrGemFragmentID);
		if (null == fragConfig)
		{
			return false;
		}
		PBGemConf gemConfig = App.CurGame.ConfigManager.GetGemConf(_gemIDOrGemFragmentID);
		
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		int frag = dataSysUser.MainUser.gemFragment.FindIndex(delegate(PBViewGemFragment a)
		                                                           {
			return a.gid == fragConfig.gid;
		});
		
		// True only when the owned fragments reach needCount: 12 of 10 passes and 9 of 10 fails,
		// and owning no fragments at all also fails.
		if (frag == -1 || dataSysUser.MainUser.gemFragment[frag].count < fragConfig.needCount)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// 显示新手引导
	/// </summary>
	public void ShowSynGuide()
	{
		GuideObject.SetActive(true);
		// Cancelling first restarts the one-second timer on repeated calls, instead of letting an
		// earlier hide cut the display short.
		CancelInvoke("HideSynGuide");
		// The method is found by its string name, so renaming HideSynGuide stops the overlay from
		// hiding.
		Invoke("HideSynGuide", 1f);
	}
	
	private void HideSynGuide()
	{
		GuideObject.SetActive(false);
	}

	/// <summary>
	/// NGUI delivers OnClick to this object, which then sends its stored id upward as AddStackItem.
	/// </summary>
	private void OnClick()
	{
		// 将自己发送道上层，在上层的UIGemSyn来点击
		SendMessageUpwards("AddStackItem", _gemIDOrGemFragmentID);
	}
}
