/*
 * A bag list entry. RefreshItem adds the item's localized description and shows the use button
 * only when the item's config allows use. ClickButton has the message manager send UseItem upward
 * with this entry's item, and ShowDesc opens the item tips.
 */
using LittleEmpire2;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;

public class BagItem : GameItem {	
	public UILabel label;
	public GameObject useButton;
	
    public override void RefreshItem(UIGameItem gItem)
	{
		base.RefreshItem(gItem);
		PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(gItem.itemGid);
		label.text = App.Multilanguage.GetMutiText(conf.descId);
		useButton.SetActive(conf.canUse);
	}

    public void ClickButton()
    {
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(gameObject,"UseItem",gameItem,SendMessageOptions.RequireReceiver));
    }
	
	public void ShowDesc()
	{
		// The item shown is the one the bag's sell button acts on.
		BagFrame.item = gameItem.PBItem;
		UIUtils.OnIconClickShowTips(gameItem.itemGid, 0, true);
	}
}
