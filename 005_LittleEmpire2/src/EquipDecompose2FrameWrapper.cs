/*
 * Lets the player pick one unequipped piece of equipment and decompose it for rewards in exchange
 * for mojo. OnEquipSelectButton opens the selection frame and registers OnEquipSelect as its
 * callback. OnEquipSelect stores the chosen id, draws the icon, name and decoration, and shows the
 * cost, colouring it red when mojo is short. OnDecompose checks mojo again, sends the request and,
 * on success, plays the effect and hands the rewards to the reward frame. It then opens that frame
 * half a second later and resets the panel to its empty state.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections.Generic;

public class EquipDecompose2FrameWrapper : MonoBehaviour {
    public ItemIcon EquipIcon;
    public ItemBackground EquipBg;
    public ItemFrame EquipFrame;
	public UISprite EquipDecoSprite;
    public GameObject SelectBtnObj;
    public UILabel CostLabel;
    public UILabel EquipNameLabel;
    public ParticleSystem DecomposeEffect;

    /// <summary>
    /// Zero means nothing is selected; OnDecompose refuses to run while it is zero.
    /// </summary>
    private long m_EquipId = 0L;
    private Color m_CostLabelColor;
    
	// Use this for initialization
	void Awake () {
        // Keeps the label's original colour so OnEquipSelect can restore it after it has been set
        // to red for an unaffordable cost.
        m_CostLabelColor = CostLabel.color;
	}

    void Start(){
        EquipNameLabel.text = string.Empty;
        CostLabel.text = string.Empty;
    }

    public void OnEquipSelectButton(){
        DataSysItem itemDataSys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        List<UIGameItem> tableViewData = new List<UIGameItem>();
		// Rebuilds the bag before reading it, so the list reflects the current items.
		itemDataSys.ReBuildBagList();
        // heroId 0 marks equipment that no hero is wearing, and only such pieces can be picked.
        tableViewData.AddRange(itemDataSys.GetEquipList().FindAll(x => x.PBEquip.heroId == 0));
        if(tableViewData.Count == 0){
            //没有更多可拆解装备
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1083"));
            return;
        }
        EquipSelectFrame equipSelectionFrame = (EquipSelectFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_SELECT_FRAME);
        // The callback is set before activation, so the selection frame reports its choice to
        // OnEquipSelect.
        equipSelectionFrame.OnSelect = OnEquipSelect;
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_SELECT_FRAME);
    }

    void OnEquipSelect(long equipId){
        m_EquipId = equipId;
        DataSysItem itemDataSys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        PBViewEquip pBViewEquip = itemDataSys.GetEquip(equipId);
        GlobalType type = (GlobalType)(pBViewEquip.gid);
        var equipConfig = App.CurGame.ConfigManager.GetEquipConf(pBViewEquip.gid);
        EquipIcon.SetIconType(type);
        EquipFrame.SetItemType(type);
        EquipBg.SetItemType(type);
        EquipNameLabel.text = type.GetName();
        EquipDecoSprite.spriteName = UIUtils.GetFrameDecorationForEquip(equipConfig.quality, equipConfig.distinctionLevel);

        // Only the first selection swaps the select button for the icon; later picks just redraw
        // the icon.
        if (!EquipIcon.gameObject.activeSelf)
        {
            EquipIcon.gameObject.SetActive(true);
            SelectBtnObj.SetActive(false);
        }
        
        CostLabel.text = equipConfig.decomposeCost.ToString();
        // Red marks a cost the player cannot pay now, for example a cost of 120 with 100 mojo.
        CostLabel.color = HasEnoughMojo(equipConfig.decomposeCost) ? m_CostLabelColor : Color.red;
    }

    bool HasEnoughMojo(int mojo){
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        // Inclusive check: a cost of 100 with exactly 100 mojo counts as enough.
        return userData.MainUser.mojo >= mojo;
    }

    public void OnInfo(){
        DescriptionDialogFrame.Instance.ShowDescriptionDialog(App.Multilanguage.GetMutiText("text_1023"),string.Empty);
    }

    public void OnDecompose(){
        if (m_EquipId != 0L)
        {
            DataSysItem itemDataSys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
            PBViewEquip pBViewEquip = itemDataSys.GetEquip(m_EquipId);
            var equipConfig = App.CurGame.ConfigManager.GetEquipConf(pBViewEquip.gid);
            // Checked again here because mojo can change between selection and pressing decompose.
            if (HasEnoughMojo(equipConfig.decomposeCost))
            {
                /////////装备拆解需求
                LittleEmpire2.GameLogic.HttpMsgSender.HttpItemSender.SendEquipDecomposeRequset(m_EquipId,
                    delegate(bool success, List<PBViewReward> rewards){
                        // A failed request changes nothing, so the selection stays and the player
                        // can retry.
                        if (success)
                        {
                            ReceiveRewardFrame rewardFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME) as ReceiveRewardFrame;
                            rewardFrame.rewardViews = rewards;
                            rewardFrame.type = ReceiveRewardFrame.eTypeEmpty;
                            DecomposeEffect.Play();
                            // The delay lets the decompose effect play before the reward frame
                            // covers it.
                            Invoke("ShowRewardsUI", 0.5f);
                            m_EquipId = 0L;
                            EquipIcon.gameObject.SetActive(false);
                            SelectBtnObj.SetActive(true);
                            EquipNameLabel.text = string.Empty;
                            CostLabel.text = string.Empty;
                        }
                    }
                );
            }
            else
            {
                // Too little mojo sends the player to the diamond purchase flow instead.
                UICommon.ToBuyDiamond();
            }
        }
        else
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1040"));
        }
    }

    void ShowRewardsUI(){
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
    }
}
