/*
 * Shows the info panel for one event-instance level. SetConfig stores the config and calls
 * RefreshUI, which fills in the title, the remaining challenge count, the stamina cost, the
 * description and the reward icons. The count and stamina labels turn red when they fall short,
 * and Awake captures their base colors so they can be restored. The first fight button checks the
 * count, then the stamina. When stamina is short it opens a dialog that offers to buy or use a
 * stamina item; otherwise it closes the panel and, 0.9 s later, StartFight writes the level into
 * Battle3DState and sends the prepare request. OnClose plays the panel tween in reverse, and
 * OnTweenAnimationDone deactivates the frame only after a close.
 */
using LittleEmpire2;
using System;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.userconfigs;
using LittleEmpire2.GameLogic.GameState;

public class EventAdventureLevelInfoFrameWrapper : MonoBehaviour
{
    public UILabel TitleLabel;
    public UILabel ChallengeCountLabel;
    public UILabel StaminaLabel;
    public UILabel NoDropLabel;
    public UILabel DescriptionLabel;

    public UITweener PanelTweener;
    public UILabel[] DifficultLabels;

    public UILabel[] SuggestionLabels;

    public GameObject[] DifficultGroupObjs;

    public GameObject[] RewardFrames;
    public GameObject[] ArtifactIndicators;

    public ItemIcon[] RewardIcons;
    public ItemBackground[] RewardBackgroundIcons;

    public GameObject[] BackgroundFrames;

    private EventInstanceLevelConfig mConfig;

    /// <summary>
    /// These colors are read in Awake so RefreshUI can switch back from red.
    /// </summary>
    private Color mCharallengeCountLabelBaseColor;
    private Color mStaminaBaseColor;

    /// <summary>
    /// Only OnClose sets this, and nothing here clears it.
    /// </summary>
    private bool mIsClosed = false;

    private void Awake()
    {
        this.mCharallengeCountLabelBaseColor = this.ChallengeCountLabel.color;
        this.mStaminaBaseColor = this.StaminaLabel.color;
    }

    public void SetConfig(EventInstanceLevelConfig config)
    {
        this.mConfig = config;
        RefreshUI();
    }

    public void RefreshUI()
    {
        var sysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var sysEventAdv = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
        // The challenge data is keyed by the parent instance type.
        DataSysEventAdventure.Data data = sysEventAdv.GetData(this.mConfig.parent.type);

        this.TitleLabel.text = App.Multilanguage.GetMutiText(this.mConfig.parent.nameId);
        
        // The count is shown as remaining/max, for example count 2 and max 5 give "3/5", and it is
        // red once count ≥ max.
        this.ChallengeCountLabel.color = data.count >= data.max ? Color.red : this.mCharallengeCountLabelBaseColor;
        this.ChallengeCountLabel.text = (data.max - data.count).ToString() + "/" + data.max;
        
        // The stamina cost turns red when the user's current stamina is below it.
        this.StaminaLabel.color = sysUser.MainUser.stamina < this.mConfig.parent.staminaCost ? Color.red : this.mStaminaBaseColor;
        this.StaminaLabel.text = this.mConfig.parent.staminaCost.ToString();
        this.DescriptionLabel.text = App.Multilanguage.GetMutiText(this.mConfig.parent.descriptionId);
        this.NoDropLabel.gameObject.SetActive(this.mConfig.reward.Count == 0);
        // Bounded by the smaller of the two sizes, so with 3 frames and 5 rewards only 3 are
        // filled.
        for (int i = 0; i < Mathf.Min(this.RewardFrames.Length, this.mConfig.reward.Count); i++)
        {
            this.RewardFrames[i].SetActive(true);
            this.RewardIcons[i].SetIconType((GlobalType)this.mConfig.reward[i].type, 0);
            this.RewardFrames[i].GetComponent<ItemFrame>().SetItemType((GlobalType)this.mConfig.reward[i].type);
            this.RewardBackgroundIcons[i].SetItemType((GlobalType)this.mConfig.reward[i].type);

            // The marker is shown for an artifact or an artifact fragment.
            this.ArtifactIndicators[i].gameObject.SetActive(((GlobalType)this.mConfig.reward[i].type).IsArtifact() || ((GlobalType)this.mConfig.reward[i].type).IsArtifactFragment());
        }

        // Hides the leftover frames; with more rewards than frames this loop runs zero times.
        for (int i = this.mConfig.reward.Count; i < this.RewardFrames.Length; i++)
        {
            this.RewardFrames[i].SetActive(false);
        }
    }

    public void OnInfoBtn()
    {
        DescriptionDialogFrame.Instance.ShowDescriptionDialog(App.Multilanguage.GetMutiText(this.mConfig.parent.textId).Replace(@"\n", "\n"), string.Empty);
    }

    /// <summary>
    /// The price, the item count and the configs are read once here and captured by the dialog
    /// delegates, so they keep their values from when the dialog opened.
    /// </summary>
    private void OnInsufficientStanima()
    {
        var sysitem = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        var sysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(sysUser.MainUser.vip.vipLevel);
        DataSysShop sysShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);

        int staminaShopId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid;
        int staminaItemId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemId;

        var staminaItem = App.CurGame.ConfigManager.GetItemConf(staminaItemId);
        PBStoreConf staminaItemConf = App.CurGame.ConfigManager.GetStoreItemConf(staminaShopId, 0);
        
        int staminaItemPriceCurrent = sysShop.CalSingleShopItemMojo(staminaShopId);
        int staminaItemCount = sysitem.GetItemCount(staminaItemId);


        System.Action onReminding = delegate()
            {
                // The left button buys an item with mojo and the right button uses one from the
                // bag.
                UICommon.ShowCommonDlg(string.Format(App.Multilanguage.GetMutiText("text_517"), staminaItem.sp), false,
                    "icon_mojo", "icon_tili",
                    staminaItemPriceCurrent.ToString(), staminaItemCount.ToString(),
                    App.Multilanguage.GetMutiText("text_452"),
                    App.Multilanguage.GetMutiText("text_453"),
                    string.Empty, delegate(bool isChecked) { },
                    delegate()
                    {
                        Logger.Log("Left button hit.");
                        if (sysUser.MainUser.mojo < staminaItemPriceCurrent)
                        {
                            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                            // Without enough mojo the dialog closes, and 0.3 s later Invoke calls
                            // ShowInsufficientMojo by name.
                            Invoke("ShowInsufficientMojo", 0.3f);
                        }
                        else
                        {
                            PBViewUserBuyRecord buyRecord = sysShop.GetBuyRecord(staminaShopId);
                            // The daily limit is dailyQuantity + the VIP drumstickCount, for
                            // example 5 + 2 = 7, so buying stops once dailyCount reaches 7; the
                            // check applies only when a quantity is specified and a buy record
                            // exists.
                            if (staminaItemConf.dailyQuantitySpecified && buyRecord != null && staminaItemConf.dailyQuantity + vipConf.drumstickCount <= buyRecord.dailyCount)
                            {
                                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_518"));
                            }
                            else
                            {
                                HttpItemSender.SendBuyItemRequset(staminaShopId, 0, 1, 0);
                            }
                        }
                    },
                    delegate()
                    {
                        Logger.Log("Right button hit.");

                        PBViewItem item = sysUser.GetItem(staminaItemId);
                        if (item != null)
                        {
                            // The bag mask text is set before the use request is sent.
                            BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), staminaItem.sp);
                            HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
                            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                        }
                        else
                        {
                            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
                        }
                    }
                );
            };
        onReminding.Invoke();
    }

    public void OnFightBtn0()
    {
        var sysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var sysEventAdv = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
        DataSysEventAdventure.Data data = sysEventAdv.GetData(this.mConfig.parent.type);

        // The challenge count is checked before stamina, so an exhausted level never reaches the
        // stamina dialog.
        if (data.count >= data.max)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_732"));
        }
        else if (sysUser.MainUser.stamina < this.mConfig.parent.staminaCost)
        {
            OnInsufficientStanima();
        }
        else
        {
            OnClose();
            // The panel starts closing first, and Invoke runs StartFight by name 0.9 s later.
            Invoke("StartFight", 0.9f);
        }
    }

    public void OnFightBtn1()
    {

    }

    public void OnFightBtn2()
    {

    }

    void StartFight()
    {
        // The battle state reads these static fields, so they are set before the prepare request
        // goes out.
        Battle3DState.RaidCopyType = this.mConfig.parent.type;
        Battle3DState.levelIndex = this.mConfig.parent.belong;
        Battle3DState.eventInstanceLevelConfig = this.mConfig;
        Battle3DState.difficulty = this.mConfig.difficulty;
        HttpBattleSender.RaidInstancePrepareRequest(this.mConfig.parent.type, this.mConfig.difficulty);
    }

    public void OnClose()
    {
        // Repeated close clicks do not replay the reverse tween.
        if (!this.mIsClosed)
        {
            this.PanelTweener.PlayReverse();
            this.mIsClosed = true;
        }
    }

    public void OnTweenAnimationDone()
    {
        // The tween callback also fires after opening, so the frame is deactivated only when it is
        // closing.
        if (this.mIsClosed)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EVENT_ADVENTURE_LEVEL_INFO_FRAME, false);
        }
    }
}
