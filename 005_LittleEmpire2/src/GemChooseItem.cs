/*
 * Gem cell for a choose-gem list: after the base fill it writes the gem's attribute name and value
 * from the gem config and clears the star label. A click sends the stored item upward as
 * ChooseGem.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;

public class GemChooseItem : GameItem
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
	/// 刷新信息
	/// </summary>
	public override void RefreshItem(UIGameItem newUIGameItem)
	{
		base.RefreshItem(newUIGameItem);

		PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(newUIGameItem.itemGid);

		if (null == gemConf)
		{
			return ;
		}

		// Percentage types store hundredths, so an abilityValue of 250 is shown as 2.5%; other
		// types print the raw number.
		gemAbility.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId) + "+" + (DataSysUser.IsAbilityTypePercentageShow(gemConf.ability) ? (gemConf.abilityValue / 100.0f).ToString() + "%" : gemConf.abilityValue.ToString());

		gemHeight.text = string.Empty;
	}

	public void ClickButton()
	{
		// Unlike GemItem, this message carries the UIGameItem rather than this component.
		App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(this.gameObject, "ChooseGem", this.gameItem, SendMessageOptions.RequireReceiver));
	}
}
