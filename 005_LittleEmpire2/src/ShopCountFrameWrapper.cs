/*
 * The script behind the shop's quantity picker. InitShopItemCount is the entry point. It stores
 * the item id, wires the five buttons, sets the title, limit text, icon and price according to
 * ShopCountFrame.Instance._state, and starts the count at 1. The add and remove buttons all go
 * through SetCurrentBuyNumber. It writes the shared count, refreshes the label, and either calls
 * the change callback or updates the cost label, then refreshes the gold tip. Confirm closes the
 * frame and passes the count and the cost label's number to the confirm callback.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;

/// <summary>
/// Quantity picker. The count lives on ShopCountFrame.Instance, and this script only shows and
/// changes it.
/// </summary>
public class ShopCountFrameWrapper : MonoBehaviour
{
    public UILabel LabelBuyLimitInfo;
    public UILabel LabelTitleBar;

    public UILabel LabelItemName;
    public UILabel LabelNumAdd;
    public UILabel LabelNumDel;
    public UILabel LabelNum;
    public UILabel LabelTotalCost;
    public UILabel LabelAddPriceDescription;

    public UISprite SpriteIcon;
    public UISprite SpriteIconFrame;
    public UISprite SpriteIconFrameBg;
    public UISprite SpriteMojoOrGold;

    public GameObject CameraObject;
    public GameObject GOConfirmButton;
    public GameObject GOAddButtonSingle;
    public GameObject GODelButtonSingle;
    public GameObject GOAddButtonMulti;
    public GameObject GODelButtonMulti;

    /// <summary>
    /// Set only by InitShopItemCount; SetTypeStyle, ResetGoldTips and SetCurrentBuyNumber read it
    /// afterwards.
    /// </summary>
    int shopItemId;

    void Start()
    {
    }

    void Update()
    {

    }
    void RevisePosition()
    {
    }
    /// <summary>
    /// No clamping happens here; each button handler keeps the value between 1 and the maximum
    /// before calling. When a change callback is registered, it takes charge of the cost display;
    /// otherwise the else branch writes the cost label directly.
    /// </summary>
    void SetCurrentBuyNumber(int num)
    {
        ShopCountFrame.Instance._number = num;
        LabelNum.text = num.ToString();
        if (ShopCountFrame.Instance._changeBuyNumberCallback != null)
        {
            ShopCountFrame.Instance._changeBuyNumberCallback(num);
        }
        else
        {
            DataSysShop sysDSShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
            PBStoreConf pbStoreConf = sysDSShop.GetShopItemById(shopItemId);
            SetTotalCost(0 * num);
        }
        ResetGoldTips();
    }
    /// <summary>
    /// OnConfirmBuy reads this label back with int.Parse, so it must hold plain integer text.
    /// </summary>
    public void SetTotalCost(int mojoDelta)
    {
        LabelTotalCost.text = mojoDelta.ToString();
    }
    int GetCurrentBuyNumber()
    {
        return ShopCountFrame.Instance._number;
    }
    int GetMaxBuyNumber()
    {
        return ShopCountFrame.Instance._buy_value;
    }
    /// <summary>
    /// Remaining headroom: with a maximum of 25 and 18 chosen, this returns 7.
    /// </summary>
    int GetCanBuyNumber()
    {
        return GetMaxBuyNumber() - GetCurrentBuyNumber();
    }
    int GetMultiStep()
    {
        return 10;
    }

    /// <summary>
    /// At zero headroom only a toast appears, and only outside INFO_ONLY; negative headroom does
    /// nothing.
    /// </summary>
    void OnAddSingle(GameObject go)
    {
        int canBuyNumber = GetCanBuyNumber();
        if (canBuyNumber == 0)
        {
            if (ShopCountFrame.Instance._state != ShopCountFrame.INFO_ONLY)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_692"));
            }
        }
        else if (canBuyNumber >= 1)
        {
            SetCurrentBuyNumber(GetCurrentBuyNumber() + 1);
        }
    }

    /// <summary>
    /// Adds a full step when the headroom allows it, and otherwise jumps straight to the maximum.
    /// Maximum 25: from 5 the headroom is 20, so the count becomes 15; from 18 the headroom is 7,
    /// so it becomes 25.
    /// </summary>
    void OnAddMulti(GameObject go)
    {
        int canBuyNumber = GetCanBuyNumber();
        if (canBuyNumber == 0 && ShopCountFrame.Instance._state != ShopCountFrame.INFO_ONLY)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_692"));
        }
        if (canBuyNumber >= GetMultiStep())
        {
            SetCurrentBuyNumber(GetCurrentBuyNumber() + GetMultiStep());
        }
        else
        {
            SetCurrentBuyNumber(GetMaxBuyNumber());
        }
    }

    /// <summary>
    /// The count never drops below 1 through this button.
    /// </summary>
    void OnDelSingle(GameObject go)
    {
        if (GetCurrentBuyNumber() > 1)
        {
            SetCurrentBuyNumber(GetCurrentBuyNumber() - 1);
        }
    }

    /// <summary>
    /// A count of 15 becomes 5, while 10 or less drops to 1; at exactly 10 the first test fails, so
    /// the result is 1, not 0.
    /// </summary>
    void OnDelMulti(GameObject go)
    {
        if (GetCurrentBuyNumber() > GetMultiStep())
        {
            SetCurrentBuyNumber(GetCurrentBuyNumber() - GetMultiStep());
        }
        else
        {
            SetCurrentBuyNumber(1);
        }
    }

    /// <summary>
    /// Nothing happens without a confirm callback. The frame is deactivated before the callback
    /// runs, and the cost passed on is parsed from the label text.
    /// </summary>
    void OnConfirmBuy(GameObject go)
    {
        if (ShopCountFrame.Instance._confirmBuyShopItemCallback != null)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SHOP_COUNT_FRAME);
            ShopCountFrame.Instance._confirmBuyShopItemCallback(GetCurrentBuyNumber(), int.Parse(LabelTotalCost.text));
        }
    }

    /// <summary>
    /// Only the item with this id gets the tip. Its text is formatted with the item's gold value
    /// times the chosen count (gold 100 and count 3 give 300) and the maximum count.
    /// </summary>
    void ResetGoldTips()
    {
        if (this.shopItemId == 50000007)
        {
            PBItemConf itemConf = App.CurGame.ConfigManager.GetItemConf(50000007);
            int gold = itemConf.gold;
            int count = gold * this.GetCurrentBuyNumber();
            LabelBuyLimitInfo.text = string.Format(App.Multilanguage.GetMutiText("text_737"), count, this.GetMaxBuyNumber());
        }
    }
    /// <summary>
    /// Picks the title and limit line from the frame state. For BUY_MOJO there are three cases: the
    /// special item gets the gold tip, a maximum equal to the global shopMaxBuyCount gets a fixed
    /// text, and any other maximum is formatted into the text. Any state not listed here leaves
    /// both labels as they were.
    /// </summary>
    void SetTypeStyle()
    {
        DataSysShop sysDSShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        PBStoreConf pbStoreConf = sysDSShop.GetShopItemById(shopItemId);
        PBViewUserBuyRecord pBViewUserBuyRecord = sysDSShop.GetBuyRecord(shopItemId);

        if (ShopCountFrame.Instance._state == ShopCountFrame.BUY_MONEY)
        {
            LabelTitleBar.text = App.Multilanguage.GetMutiText("text_735");
            this.ResetGoldTips();
        }
        else if (ShopCountFrame.Instance._state == ShopCountFrame.BUY_MOJO)
        {
            LabelTitleBar.text = App.Multilanguage.GetMutiText("text_572");
            if (shopItemId == 50000007)
            {
                this.ResetGoldTips();
            }
            else if (this.GetMaxBuyNumber() == App.CurGame.ConfigManager.PbConf.globalConf.shopMaxBuyCount)
            {
                LabelBuyLimitInfo.text = App.Multilanguage.GetMutiText("text_740");
            }
            else
            {
                LabelBuyLimitInfo.text = string.Format(App.Multilanguage.GetMutiText("text_573"), this.GetMaxBuyNumber());
            }
        }
        else if (ShopCountFrame.Instance._state == ShopCountFrame.INFO_ONLY)
        {
            LabelTitleBar.text = App.Multilanguage.GetMutiText("text_153");
            LabelBuyLimitInfo.text = "";
        }
    }

    public void InitShopItemCount(int shopItemId)
    {
        this.shopItemId = shopItemId;
        // The confirm button's onClick doubles as the sign that wiring is done. Later calls skip
        // it, so the handlers are not assigned again.
        if (UIEventListener.Get(GOConfirmButton).onClick == null)
        {
            UIEventListener.Get(GOAddButtonSingle).onClick = OnAddSingle;
            UIEventListener.Get(GOAddButtonMulti).onClick = OnAddMulti;
            UIEventListener.Get(GODelButtonSingle).onClick = OnDelSingle;
            UIEventListener.Get(GODelButtonMulti).onClick = OnDelMulti;
            UIEventListener.Get(GOConfirmButton).onClick = OnConfirmBuy;
        }
        this.SetTypeStyle();

        DataSysShop sysDSShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        PBStoreConf pbStoreConf = sysDSShop.GetShopItemById(shopItemId);
        PBViewReward viewReward = new PBViewReward();
        viewReward.count = 1;
        // In the buy states the icon comes from the store config, and the cost label starts at the
        // single-item price from the shop data system.
        if (ShopCountFrame.Instance._state == ShopCountFrame.BUY_MOJO || ShopCountFrame.Instance._state == ShopCountFrame.BUY_MONEY)
        {
            LabelAddPriceDescription.text = (pbStoreConf.addPrice > 0) ? App.Multilanguage.GetMutiText("text_574") : "";
            SetTotalCost(sysDSShop.CalSingleShopItemMojo(shopItemId));
            viewReward.level = pbStoreConf.goodsLevel;
            viewReward.type = pbStoreConf.itemGid;
            SpriteMojoOrGold.spriteName = "icon_mojo";
        }
        else if (ShopCountFrame.Instance._state == ShopCountFrame.INFO_ONLY)
        {
            LabelAddPriceDescription.text = "";
            // In info mode the shown level is _buy_value + 1, and the shop item id itself is used
            // as the reward type.
            viewReward.level = ShopCountFrame.Instance._buy_value + 1;
            viewReward.type = shopItemId;
            SpriteMojoOrGold.spriteName = "icon_gold";
        }
        UIUtils.SetIconFrame(viewReward, SpriteIconFrame, SpriteIconFrameBg, SpriteIcon, LabelItemName, LabelNum);
        // Starts the count at 1 through the usual path, so the callback or cost update and the
        // gold tip run once on open.
        SetCurrentBuyNumber(viewReward.count);
    }

}
