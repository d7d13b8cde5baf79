/*
 * Shows one gem slot and routes clicks on it. Init stores the gem gid, slot number and slot state,
 * sets the icon and a bonus label from the gem's config, then styles the slot according to its
 * state. OnClick copies those values into static fields of the acquire or confirm frame and
 * activates that frame, leaving preview states inert. It then advances the newbie guide when the
 * guide's arrow points at one of the three gem slots.
 */
using System;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;

public class GemInlayItem : MonoBehaviour
{
    public Int32 GemGid = 0;
    public Int32 SoltNum = 0;
    public EGemSoltCurState State;
    public UISprite Icon;
    public UILabel MainText;
    public UILabel Att;
    public TweenScale ScaleScript;
    public UISprite AddIcon;
    /// <summary>
    /// Slot states chosen by the caller; Init styles the slot from them and OnClick routes on them.
    /// </summary>
    public enum EGemSoltCurState
    {
        eNoGemFit = 0,                  // Have no gem to fit
        eNoGemFitAndLevelNotEnough = 1,
        eCanInlay = 2,                  // Can inlay 
        eLevelNotEnough = 3,            // Level not enough to inlay
        eAlreadyInlayed = 4,            // Already inlayed
        eCanSynThesis = 5,              // Not gem, but can synThesis
        eCanSynThesisButLevelNotEnough = 6,
        ePreviewInlayed = 7,            // 预览已镶嵌
        ePreviewNotInlayed = 8,         // 预览未镶嵌
    }

    public void Init(Int32 gemGid, Int32 soltNum, EGemSoltCurState state)
    {
        GemGid = gemGid;
        SoltNum = soltNum;
        State = state;
        PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gemGid);
        if (null != gemConf)
        {
            Icon.spriteName = gemConf.icon;
        }
        // The label is the attribute's localized name, then "+", then the value; percentage
        // abilities are divided by 100, e.g. abilityValue 1250 shows as 12.5%, while others print
        // the raw number.
        Att.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId)
            + "+" + (DataSysUser.IsAbilityTypePercentageShow(gemConf.ability)
            ? ((float)gemConf.abilityValue / 100).ToString() + "%"
            : gemConf.abilityValue.ToString());
        // Only eCanInlay and eCanSynThesis enable the scale tween, marking slots that can be acted
        // on; a grey icon (0.3) means nothing inlaid, white means inlaid or previewed as inlaid.
        // The gradient is set only in the no-gem and level cases, so other states keep whatever
        // gradient was there before.
        switch (State)
        {
            case EGemSoltCurState.eNoGemFit:
            case EGemSoltCurState.eNoGemFitAndLevelNotEnough:
                MainText.text = App.Multilanguage.GetMutiText("gem_no_gem");
                ScaleScript.enabled = false;
                MainText.gradientTop = new Color(1, 0.8941176f, 0.5882353f);
                MainText.gradientBottom = new Color(1, 0.7058824f, 0);
                Icon.color = new Color(0.3f, 0.3f, 0.3f);
                // Clearing the sprite name removes the add badge; icon_add_lv marks a level gate
                // instead of icon_add.
                AddIcon.spriteName = string.Empty;
                break;
            case EGemSoltCurState.eCanInlay:
                MainText.text = App.Multilanguage.GetMutiText("gem_can_inlay");
                ScaleScript.enabled = true;
                Icon.color = new Color(0.3f, 0.3f, 0.3f);
                AddIcon.spriteName = "icon_add";
                break;
            case EGemSoltCurState.eLevelNotEnough:
                MainText.text = App.Multilanguage.GetMutiText("gem_not_inlay");
                ScaleScript.enabled = false;
                Icon.color = new Color(0.3f, 0.3f, 0.3f);
                AddIcon.spriteName = "icon_add_lv";
                MainText.gradientTop = new Color(1, 0.8941176f, 0.5882353f);
                MainText.gradientBottom = new Color(1, 0.7058824f, 0);
                break;
            case EGemSoltCurState.eAlreadyInlayed:
                MainText.text = string.Empty;
                ScaleScript.enabled = false;
                Icon.color = Color.white;
                AddIcon.spriteName = string.Empty;
                break;
            case EGemSoltCurState.eCanSynThesis:
                MainText.text = App.Multilanguage.GetMutiText("gem_can_syn");
                ScaleScript.enabled = true;
                Icon.color = new Color(0.3f, 0.3f, 0.3f);
                AddIcon.spriteName = "icon_add";
                break;
            case EGemSoltCurState.eCanSynThesisButLevelNotEnough:
                MainText.text = App.Multilanguage.GetMutiText("gem_can_syn");
                ScaleScript.enabled = false;
                Icon.color = new Color(0.3f, 0.3f, 0.3f);
                AddIcon.spriteName = "icon_add_lv";
                break;
            case EGemSoltCurState.ePreviewInlayed:
                MainText.text = string.Empty;
                ScaleScript.enabled = false;
                Icon.color = Color.white;
                AddIcon.spriteName = string.Empty;
                break;
            case EGemSoltCurState.ePreviewNotInlayed:
                MainText.text = string.Empty;
                ScaleScript.enabled = false;
                Icon.color = new Color(0.3f, 0.3f, 0.3f);
                AddIcon.spriteName = string.Empty;
                break;

        }
    }

    private void OnClick()
    {
        // Set for every state before the switch, including states that open the acquire frame or
        // nothing.
        LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mStackType = State;
        switch (State)
        {
            case EGemSoltCurState.eNoGemFit:
            case EGemSoltCurState.eNoGemFitAndLevelNotEnough:
            case EGemSoltCurState.eCanSynThesis:
            case EGemSoltCurState.eCanSynThesisButLevelNotEnough:
                // No gem ready to inlay: the acquire frame receives the gid, the slot number as
                // its category, and the state.
                LittleEmpire2.GameLogic.UI.GemAcquireStatckFrame.mSelectItemType = GemGid;
                LittleEmpire2.GameLogic.UI.GemAcquireStatckFrame.mCategory = SoltNum;
                LittleEmpire2.GameLogic.UI.GemAcquireStatckFrame.mStackType = State;
                App.CurGame.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.GUIFrameID.GEM_ACQUIRE_STATCK_FRAME);
                break;
            // eCanInlay, eLevelNotEnough and eAlreadyInlayed all open the confirm frame with the
            // gid and slot; the state reaches it only through mStackType set above.
            case EGemSoltCurState.eCanInlay:
                LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mSelectItemType = GemGid;
                LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mSlot = SoltNum;
                App.CurGame.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.GUIFrameID.GEM_INLAY_CONFIRM_FRAME);
                break;
            case EGemSoltCurState.eLevelNotEnough:
                LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mSelectItemType = GemGid;
                LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mSlot = SoltNum;
                App.CurGame.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.GUIFrameID.GEM_INLAY_CONFIRM_FRAME);
                break;
            case EGemSoltCurState.eAlreadyInlayed:
                LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mSelectItemType = GemGid;
                LittleEmpire2.GameLogic.UI.GemInlayConfirmFrame.mSlot = SoltNum;
                App.CurGame.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.GUIFrameID.GEM_INLAY_CONFIRM_FRAME);
                break;
            case EGemSoltCurState.ePreviewInlayed:
            // Preview slots do nothing on click.
            case EGemSoltCurState.ePreviewNotInlayed:
                break;
        }

        // Each check re-reads CurrentGuide, which NextStep may replace, and compares its arrow
        // target with the scene path of Gem2, Gem1 and Gem0 in turn.
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Camera/Anchor/Panel/touxiang/GemParent/Gem2")
        {
            App.CurGame.NewbieGuideManager.NextStep();
        }
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Camera/Anchor/Panel/touxiang/GemParent/Gem1")
        {
            App.CurGame.NewbieGuideManager.NextStep();
        }
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Camera/Anchor/Panel/touxiang/GemParent/Gem0")
        {
            App.CurGame.NewbieGuideManager.NextStep();
        }
    }
}
