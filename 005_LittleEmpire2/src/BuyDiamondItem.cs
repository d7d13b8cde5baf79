/*
 * Shows one diamond price option from a PBMojoPriceConf and buys it on click. InitBuyDiamondItem
 * fills the name, icon, price and diamond text; type 1 entries get a month-card text and the Info
 * object instead. OnClick reuses the stored config, so it needs InitBuyDiamondItem first, and
 * hands the purchase to HttpShopSender.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.userconfigs;

public class BuyDiamondItem : MonoBehaviour
{
    public UISprite Icon;
    public UILabel Name;
    public UILabel Money;
    public UILabel Diamond;
    public GameObject HotFlag;
    public GameObject Info;
    private PBMojoPriceConf m_PBMojoPriceConf;

    public void InitBuyDiamondItem(PBMojoPriceConf MojoPriceConf)
    {
        m_PBMojoPriceConf = MojoPriceConf;

        Name.text = App.Multilanguage.GetMutiText(MojoPriceConf.nameId);
        Icon.spriteName = MojoPriceConf.icon;
        // The local Info shadows the Info field, which is why the field is written as this.Info
        // below.
        String Info = App.Multilanguage.GetMutiText("text_891");
        Info = Info.Replace("{0}", MojoPriceConf.rmbPrice.ToString());
        Money.text = Info;

        String Mojo;
        // A first-time bonus takes precedence: it fills text_889 and shows HotFlag; otherwise
        // text_890 shows the per-purchase amount.
        if (MojoPriceConf.firstTimeMojo > 0)
        {
            Mojo = App.Multilanguage.GetMutiText("text_889");
            Mojo = Mojo.Replace("{0}", MojoPriceConf.firstTimeMojo.ToString());
            HotFlag.SetActive(true);
        }
        else
        {
            Mojo = App.Multilanguage.GetMutiText("text_890");
            Mojo = Mojo.Replace("{0}", MojoPriceConf.eachTimeMojo.ToString());
            HotFlag.SetActive(false);
        }
        Diamond.text = Mojo;

        if (MojoPriceConf.type == 1)
        {
            DataSysUser m_DataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Remaining month-card days replace the diamond text, so 12 days go into text_918;
            // with 0 days, text_893 is used.
            if (m_DataSysUser.MainUser.monthCardDays > 0)
            {
                Diamond.text = App.Multilanguage.GetMutiText("text_918").Replace("{0}", m_DataSysUser.MainUser.monthCardDays.ToString());
            }
            else
            {
                Diamond.text = App.Multilanguage.GetMutiText("text_893");
            }
            this.Info.SetActive(true);
        }
        else
        {
            this.Info.SetActive(false);
        }

    }

    void OnClick()
    {
        if (m_PBMojoPriceConf.type == 1)
        {
            DataSysUser m_DataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // A type 1 purchase goes through only when 5 or fewer days remain and
            // m_RmbMonthCardToday is true. Six days, or a false flag, gives the text_919 toast.
            if (m_DataSysUser.MainUser.monthCardDays > 5 || !m_DataSysUser.m_RmbMonthCardToday)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_919"));
            }
            else
            {
                HttpShopSender.BuyDiamondItem(m_PBMojoPriceConf);
            }
        }
        else
        {
            HttpShopSender.BuyDiamondItem(m_PBMojoPriceConf);
        }
        
    }
}
