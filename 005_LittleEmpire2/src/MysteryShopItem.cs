/*
 * One shop entry built from a config row and a bought flag. InitiateByData unpacks an object array
 * holding the config and the flag, then calls InitItem or InitGemItem. These store the config gid
 * in mMysteryId and fill the labels, the icon frame and the badges. Each click looks the config up
 * again by that gid, in whichever list the current shop mode selects. An exchange compares the
 * player's balance with the cost, records the id on MysteryShopFrame.Instance and sends an upward
 * message named after the request.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;

/// <summary>
/// One entry in the mystery shop or gem shop; which one is read from
/// MysteryShopFrame.IsGemShop at each call, not stored per item.
/// </summary>
public class MysteryShopItem : MonoBehaviour
{
    /// <summary>
    /// These values are shown as text in LabelAlreadyNum: 1 means still available and 0 means
    /// bought, so a bought entry reads "0".
    /// </summary>
    public const int NOT_BUY_STATUS = 1;
    public const int HAS_BUY_STATUS = 0;
    public UISprite SpriteIcon;
    public UISprite SpriteIconFrame;
    public UISprite SpriteIconFrameBg;

    public UILabel LabelItemNum;

    public UILabel LabelDescription;
    public UILabel LabelItemName;
    public UILabel LabelAlreadyNum;
    public UILabel LabelNeedNum;
    public UIButton ButtonExchange;

    public GameObject SoulIcon;
    public GameObject FragIcon;
    /// <summary>
    /// The gid of the displayed config row; it is the lookup key for both config lists and the
    /// payload of the exchange message.
    /// </summary>
    int mMysteryId;
    public GameObject ArtSide;
    public UISprite CostIcon;

    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The Init methods attach this handler to the icon. The gem branch always passes level 0 to
    /// the tips.
    /// </summary>
    public void OnFrameIconClick(GameObject btn)
    {
        if (!MysteryShopFrame.IsGemShop)
        {
            PBMysteryShopConf conf = GetMysteryItemConf(mMysteryId);
            UIUtils.OnIconClickShowTips(conf.itemGid, conf.itemLevel);
            Logger.Log("Click: \t\tMysteryId = " + mMysteryId + "\t\tItemGid = " + conf.itemGid);
        }
        else
        {
            PBGemShopConf conf = GetGemShopItemConf(mMysteryId);
            UIUtils.OnIconClickShowTips(conf.itemGid, 0);
        }
    }

    /// <summary>
    /// Linear search that returns the first row whose gid matches, or null when none does. Callers
    /// use the result directly, so the id must exist in the list.
    /// </summary>
    private PBMysteryShopConf GetMysteryItemConf(int mysteryId)
    {
        List<PBMysteryShopConf> lstMystery = App.CurGame.ConfigManager.PbConf.mysteryShopConfs;
        foreach (PBMysteryShopConf conf in lstMystery)
        {
            if (conf.gid == mysteryId)
            {
                return conf;
            }
        }
        return null;
    }
    /// <summary>
    /// The same search over the gem shop list, using the same mMysteryId key.
    /// </summary>
    private PBGemShopConf GetGemShopItemConf(int mysteryId)
    {
        List<PBGemShopConf> lstGemConf = App.CurGame.ConfigManager.PbConf.gemShopConf;
        foreach (PBGemShopConf conf in lstGemConf)
        {
            if (conf.gid == mysteryId)
            {
                return conf;
            }
        }
        return null;
    }
    public void OnExchangeButtonClick()
    {
        if (!MysteryShopFrame.IsGemShop)
        {
            PBMysteryShopConf conf = GetMysteryItemConf(mMysteryId);
            DataSysUser locUserData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Equality passes: with 30 sacrifice points against an altarCount of 30 the exchange
            // is sent, while 29 shows text_658.
            if (locUserData.MainUser.altar.sacrificePoint >= conf.altarCount)
            {
                // The pending id is put on the shared frame instance before the message goes
                // upward carrying the same id.
                MysteryShopFrame.Instance.mExChangeId = mMysteryId;
                App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(
              new GUISendUpwardsMsg(gameObject, "MysteryShopExchangeRequest", mMysteryId));
            }
            else
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_658"));
            }
        }
        else
        {//gem
            PBGemShopConf conf = GetGemShopItemConf(mMysteryId);
            DataSysUser locUserData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // The gem branch compares the gemCoin balance with the row's gemCoin cost and shows
            // text_1042 when the balance is short.
            if (locUserData.MainUser.gemShop.gemCoin >= conf.gemCoin)
            {
                MysteryShopFrame.Instance.mGemShopId = mMysteryId;
                App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(
              new GUISendUpwardsMsg(gameObject, "GemShopExchangeRequest", mMysteryId));
            }
            else
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_1042"));
            }
        }
    }

    /// <summary>
    /// Marks the entry as bought after an exchange by showing "0" and disabling the button; the id
    /// and the badges stay as they are.
    /// </summary>
    public void RefreshBuyItem()
    {
        LabelAlreadyNum.text = HAS_BUY_STATUS.ToString();
        ButtonExchange.isEnabled = false;
    }

    /// <summary>
    /// Expects an object[] with the config at index 0 and a bool at index 1. The config type must
    /// match the current shop mode, or the as-cast gives null and the Init call fails on conf.gid.
    /// </summary>
    void InitiateByData(object values)
    {
        object[] objs = values as object[];
        if (!MysteryShopFrame.IsGemShop)
        {
            InitItem(objs[0] as PBMysteryShopConf, (bool)objs[1]);
        }
        else
        {
            InitGemItem(objs[0] as PBGemShopConf, (bool)objs[1]);
        }
    }
    public void InitGemItem(PBGemShopConf conf, bool isBought)
    {
        mMysteryId = conf.gid;

        // For example, isBought true shows "0" and disables the button; false shows "1" and
        // enables it.
        LabelAlreadyNum.text = isBought ? HAS_BUY_STATUS.ToString() : NOT_BUY_STATUS.ToString();
        LabelNeedNum.text = conf.gemCoin.ToString();
        ButtonExchange.isEnabled = !isBought;

        // Gem entries set only type and count, so the reward's level keeps its default value.
        PBViewReward viewReward = new PBViewReward();
        viewReward.type = conf.itemGid;
        viewReward.count = conf.itemCount;

        SoulIcon.SetActive(((GlobalType)conf.itemGid).IsHeroSoul());

        UIUtils.SetIconFrame(viewReward, SpriteIconFrame, SpriteIconFrameBg,
            SpriteIcon, LabelItemName, LabelItemNum, LabelDescription, null, null);

        // The button and icon handlers are attached here, so neither click works until an Init
        // method has run.
        EventDelegate.Add(ButtonExchange.onClick, OnExchangeButtonClick);

        UIEventListener.Get(SpriteIcon.gameObject).onClick = OnFrameIconClick;

        // Artifacts and artifact fragments show the artifact side. Equipment, artifact and gem
        // fragments show the fragment badge, so an artifact fragment gets both.
        if (((GlobalType)conf.itemGid).IsArtifact()
            || ((GlobalType)conf.itemGid).IsArtifactFragment())
        {
            ArtSide.SetActive(true);
        }
        else
        {
            ArtSide.SetActive(false);
        }

        if (((GlobalType)conf.itemGid).IsEquipFragment()
            || ((GlobalType)conf.itemGid).IsArtifactFragment()
            || ((GlobalType)conf.itemGid).IsGemFragment())
        {
            FragIcon.SetActive(true);
        }
        else
        {
            FragIcon.SetActive(false);
        }

        // CostIcon is set only here; InitItem leaves it as the prefab or an earlier Init left it.
        if (!MysteryShopFrame.IsGemShop)
        {
            CostIcon.spriteName = "icon_mysteriousshop";
        }
        else
        {
            CostIcon.spriteName = "icon_item_16";
        }
    }

    public void InitItem(PBMysteryShopConf conf, bool isBought)
    {
        mMysteryId = conf.gid;

        LabelAlreadyNum.text = isBought ? HAS_BUY_STATUS.ToString() : NOT_BUY_STATUS.ToString();
        LabelNeedNum.text = conf.altarCount.ToString();
        ButtonExchange.isEnabled = !isBought;

        PBViewReward viewReward = new PBViewReward();
        viewReward.type = conf.itemGid;
        viewReward.count = conf.itemCount;
        // The mystery entry also carries the item level, which OnFrameIconClick passes to the
        // tips.
        viewReward.level = conf.itemLevel;

        SoulIcon.SetActive(((GlobalType)conf.itemGid).IsHeroSoul());

        UIUtils.SetIconFrame(viewReward, SpriteIconFrame, SpriteIconFrameBg,
            SpriteIcon, LabelItemName, LabelItemNum, LabelDescription, null, null);

        EventDelegate.Add(ButtonExchange.onClick, OnExchangeButtonClick);

        UIEventListener.Get(SpriteIcon.gameObject).onClick = OnFrameIconClick;

        if (((GlobalType)conf.itemGid).IsArtifact()
            || ((GlobalType)conf.itemGid).IsArtifactFragment())
        {
            ArtSide.SetActive(true);
        }
        else
        {
            ArtSide.SetActive(false);
        }

        if (((GlobalType)conf.itemGid).IsEquipFragment()
            || ((GlobalType)conf.itemGid).IsArtifactFragment()
            || ((GlobalType)conf.itemGid).IsGemFragment())
        {
            FragIcon.SetActive(true);
        }
        else
        {
            FragIcon.SetActive(false);
        }
    }
}
