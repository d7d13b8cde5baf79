/*
 * Gem cell for a gem list with a shared selection. RefreshItem fills the base fields and the
 * attribute line. It then shows LookInfo only on the entry whose gem id equals the static
 * LastChooseGemItemID. ClickButton stores its own id there before sending itself upward. UpdateGem
 * re-reads the owned count from the item data system into the object given to InitiateByData, and
 * redraws only the base fields.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;

public class GemItem : GameItem
{
	/// <summary>
	/// 宝石的属性label
	/// </summary>
	public UILabel gemAbility;
	/// <summary>
	/// 宝石下面星级的label
	/// </summary>
	public UILabel gemHeight;
	/// <summary>
	/// 查看详情的按钮
	/// </summary>
	public GameObject LookInfo;
	/// <summary>
	/// 选中状态 黄色表框
	/// </summary>
	public static long LastChooseGemItemID = 0;
	/// <summary>
	/// Set only by InitiateByData; UpdateGem writes the counts into it.
	/// </summary>
	private UIGameItem lastUIGameItem;
	
	private void InitiateByData(object obj)
	{
		lastUIGameItem = (UIGameItem)obj;
		RefreshItem(lastUIGameItem);

		// Switching off and then on re-runs OnDisable and OnEnable after the refresh.
		gameObject.SetActive(false);
		gameObject.SetActive(true);
	}

	/// <summary>
	/// 刷新信息
	/// </summary>
	public override void RefreshItem(UIGameItem newUIGameItem)
	{
		base.RefreshItem(newUIGameItem);

		PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(newUIGameItem.itemGid);

		if (null == gemConf)
		{
			return;
		}

		gemAbility.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId) + "+" + (DataSysUser.IsAbilityTypePercentageShow(gemConf.ability) ? (gemConf.abilityValue / 100.0f).ToString() + "%" : gemConf.abilityValue.ToString());

		gemHeight.text = string.Empty;

		// 刷新宝石的选中状态
		SelectGem(LastChooseGemItemID);
	}

	public void SetSelected(bool flag)
	{
		if (null != LookInfo)
		{
			LookInfo.SetActive(flag);
		}
	}
	/// <summary>
	/// 设置宝石的Item的选中状态
	/// </summary>
	public void SelectGem(long GId)
	{
		if (gameItem == null ||
			null == gameItem.PBGem)
		{
			return;
		}
		// LookInfo doubles as the selection marker.
		this.SetSelected(gameItem.PBGem.id == GId);
	}

	public void UpdateGem(long GId){
		if (gameItem == null ||
			null == gameItem.PBGem)
		{
			return;
		}
		DataSysItem dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
		PBViewGem gem = dataSysItem.GetGem (GId);
		if (gem == null) {
			// A gem missing from the data system counts as zero owned, for both the gem view and
			// the item count.
			lastUIGameItem.PBGem.count = 0;
				lastUIGameItem.itemCount = 0;
		} else {
				lastUIGameItem.PBGem.count = gem.count;
				lastUIGameItem.itemCount = gem.count;
		}
		// Only the base fields are redrawn, so the attribute label and the selection marker keep
		// their current state.
		base.RefreshItem (lastUIGameItem);
	}

	public void ClickButton()
	{
		LastChooseGemItemID = gameItem.PBGem.id;
		App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(this.gameObject, "ChooseGem", this, SendMessageOptions.RequireReceiver));
	}
}
