/*
 * On click, buys the shop entry held by the ShopItem object, whose GameObject must carry a
 * ShopItem component. If ShopFrame reports 0 or fewer purchases left for the item's gid, a
 * text_577 message box appears. Otherwise a BuyShopItemMsg goes to the GUI message manager
 * carrying the item gid and the entry's Id.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

public class BuyShopItemClk : MonoBehaviour
{
    public GameObject ShopItem;

    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        DataSysUser m_DataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
	    int itemId = this.ShopItem.GetComponent<ShopItem>().Info.storeInfo.itemGid;
	    int dailyQuantity = this.ShopItem.GetComponent<ShopItem>().Info.storeInfo.dailyQuantity;
	    if(ShopFrame.Instance.GetMaxBuyNumber(itemId) <=0)
	    {
	        LittleEmpire2.GameLogic.UI.UICommon.ShowMessageBox(LittleEmpire2.App.Multilanguage.GetMutiText("text_577"));
		    return;
	    }
	    BuyShopItemMsg msg = new BuyShopItemMsg(typeof(BuyShopItemMsg).Name);
        msg.itemIndex = this.ShopItem.GetComponent<ShopItem>().Info.storeInfo.itemGid;
        msg.heroIndex = this.ShopItem.GetComponent<ShopItem>().Info.Id;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }

}
