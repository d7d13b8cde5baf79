/*
 * A first-purchase diamond offer row. InitFirstBuyDiamondItem keeps the price config and fills the
 * name, icon, price and first-time mojo labels, and a click passes that stored config to
 * HttpShopSender.BuyDiamondItem, so init must run before any click.
 */
using System;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;
using CSConfigs = com.zenmera.highlordserver.proto.userconfigs;

public class FirstBuyDiamondItem : MonoBehaviour
{
    public UISprite Icon;
    public UILabel Name;
    public UILabel Money;
    public UILabel Diamond;

    CSConfigs.PBMojoPriceConf _conf;

    public void InitFirstBuyDiamondItem(CSConfigs.PBMojoPriceConf conf)
    {
        _conf = conf;
        Name.text = App.Multilanguage.GetMutiText(conf.nameId);
        Icon.spriteName = conf.icon;

        string str = App.Multilanguage.GetMutiText("text_891");
        // Each template's {0} is replaced directly: rmbPrice goes into text_891 and firstTimeMojo
        // into text_889.
        str = str.Replace("{0}", conf.rmbPrice.ToString());
        Money.text = str;

        string str2 = App.Multilanguage.GetMutiText("text_889");
        str2 = str2.Replace("{0}", conf.firstTimeMojo.ToString());
        Diamond.text = str2;
    }

    // Events
    void OnClick()
    {
        HttpShopSender.BuyDiamondItem(_conf);
    }

    void OnBuy(bool isScuccess)
    {

    }
}
