/*
 * Fills one shop entry from a ShopItemInfo, which InitiateByData receives as an object, and shows
 * item tips when the icon is clicked. The price comes from the shop data system for the item's
 * gid. The remaining purchase count comes from ShopFrame.Instance unless the daily quantity is 0.
 * Name, description, icon and quality sprites come from the config that matches the gid's type,
 * checked in the order item, gem, equipment; a gid of none of these types leaves those fields
 * unchanged.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;

public class ShopItem : MonoBehaviour
{
    public UILabel BuyCount;
    public UILabel BuyInfo;
    public GameObject ClickIcon;
    public UILabel Desc;
    public GameObject GoldLabel;
    public ShopItemInfo Info;
    public UILabel LeftBuyTimes;
    public UILabel labelItemCost;
    public GameObject nameLabel;
    public GameObject textureUI;

    public UISprite BackIcon;
    public UISprite FrmIcon;

    /// <summary>
    /// The tips use the gid and goods level of the stored Info, so InitiateByData must run first.
    /// </summary>
    void OnIconClick(GameObject go)
    {
        UIUtils.OnIconClickShowTips(Info.storeInfo.itemGid, Info.storeInfo.goodsLevel);
    }

    void InitiateByData(object data)
    {
        this.Info = (ShopItemInfo)data;

        {

            UILabel locLabel = GoldLabel.GetComponent<UILabel>();
            locLabel.text = GetCost(Info.storeInfo.itemGid).ToString();

            locLabel = BuyCount.GetComponent<UILabel>();
            locLabel.text = string.Empty;

            locLabel = LeftBuyTimes.GetComponent<UILabel>();
            // With dailyQuantity 0, the limit info is hidden and the count label is blanked; any
            // other value shows the number ShopFrame reports for this gid.
            if (Info.storeInfo.dailyQuantity == 0)
            {
                BuyInfo.gameObject.SetActive(false);
                locLabel.text = string.Empty;
            }
            else
            {
                BuyInfo.gameObject.SetActive(true);
                locLabel.text = ShopFrame.Instance.GetMaxBuyNumber(Info.storeInfo.itemGid).ToString();
            }
        }

        UISprite locTexture = textureUI.GetComponent<UISprite>();

        // The handler is assigned rather than added, so repeated calls replace it.
        UIEventListener.Get(ClickIcon).onClick = OnIconClick;
        // The item check comes first; the gem and equipment checks run only if it fails.
        if (GlobalTypeExtension.IsItem((GlobalType)Info.storeInfo.itemGid))
        {
            // The item and gem branches use their config without a null check, so the gid must
            // exist in that config.
            PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(Info.storeInfo.itemGid);
            locTexture.spriteName = conf.icon;
            Desc.text = App.Multilanguage.GetMutiText(conf.descId);
            UILabel locLabel = nameLabel.GetComponent<UILabel>();
            locLabel.text = App.Multilanguage.GetMutiText(conf.nameId);

            BackIcon.spriteName = UIUtils.GetBackgroundNameByQuality(conf.quality);
            FrmIcon.spriteName = UIUtils.GetSpriteNameByQuality(conf.quality);

        }
        else if (((GlobalType)Info.storeInfo.itemGid).IsGem())
        {
            PBGemConf conf = App.CurGame.ConfigManager.GetGemConf(Info.storeInfo.itemGid);
            locTexture.spriteName = conf.icon;
            Desc.text = App.Multilanguage.GetMutiText(conf.description);
            UILabel locLabel = nameLabel.GetComponent<UILabel>();
            locLabel.text = App.Multilanguage.GetMutiText(conf.nameId);

            BackIcon.spriteName = UIUtils.GetBackgroundNameByQuality(conf.quality);
            FrmIcon.spriteName = UIUtils.GetSpriteNameByQuality(conf.quality);
        }
        else if (((GlobalType)Info.storeInfo.itemGid).IsEquip())
        {
            PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(Info.storeInfo.itemGid);
            if (conf != null)
            {
                locTexture.spriteName = conf.icon;
                Desc.text = App.Multilanguage.GetMutiText(conf.information);
                UILabel locLabel = nameLabel.GetComponent<UILabel>();
                locLabel.text = App.Multilanguage.GetMutiText(conf.nameId);

                BackIcon.spriteName = UIUtils.GetBackgroundNameByQuality(conf.quality);
                FrmIcon.spriteName = UIUtils.GetSpriteNameByQuality(conf.quality);
            }
            else
            {
                // A missing equipment config shows a message box and leaves the icon, texts and
                // frames unchanged.
                UICommon.ShowMessageBox("ConfEuqip is null");
            }
        }
    }

    /// <summary>
    /// Returns the price of one unit, which DataSysShop computes for this gid on each call.
    /// </summary>
    int GetCost(int itemGid)
    {
        DataSysShop locSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
        return locSys.CalSingleShopItemMojo(itemGid);
    }
}
