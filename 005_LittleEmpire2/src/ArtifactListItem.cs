/*
 * Binds one hero artifact, artifact material or item to a list row, draws its details from
 * configuration, and routes the row's buttons and checkbox. PushData receives an
 * ArtifactListItemData and calls SetDataImpl. SetDataImpl fills the labels, decides enhance mode
 * from the open artifact or material frames, and queues the checkbox state for Update to apply one
 * frame later. Checkbox changes go through OnItemSelect into a shared
 * EnhanceInputSelectionContainter. The right button either opens the enhance frame or sends an
 * equip request for wearOwnerID. GetWearerString is static, so ArtifactListEquipItem builds its
 * wearer text with it too.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using LogicFrame = LittleEmpire2.GameLogic.UI.LogicFrame;

/// <summary>
/// /*This script is attached to an artifact list item in list view.*/
/// </summary>
public class ArtifactListItem : MonoBehaviour
{
    public const int INPUT_LIMIT = 3;
    /// <summary>
    /// Used only as the number shown in the limit message; whether the selection is full is decided
    /// by the container's own limit.
    /// </summary>
    private const int ABSORB_INPUT_LIMIT = 6;
    public UILabel NameLabel;
    public UILabel WearerLabel;
    public UILabel[] AttrNameLabels;
    public UILabel PassiveSkillLabel;
    public UILabel EXPLabel;
    public RichIconView IconView;
    public GameObject RightButtonObj;
    public UILabel RightButtonLabel;
    public GameObject ArtifactIndicatorObj;
    // pass data for select
    // maintain all current selected item.
    public EnhanceInputSelectionContainter SelectionContainer;
    /// <summary>
    /// Per-row payload; OnItemSelect writes bChecked back into it, so a recycled row rebuilt from
    /// the same object shows the same check state.
    /// </summary>
    public class ArtifactListItemData
    {
        public PBViewHeroArtifact artifact;
        public bool bChecked;
        public long ownerID;
        public static ArtifactListItemData Make(PBViewHeroArtifact _artifact, bool isChecked, long _ownerID = 0)
        {
            return new ArtifactListItemData()
            {
                artifact = _artifact,
                bChecked = isChecked,
                ownerID = _ownerID,
            };
        }
    }

    private ArtifactListItemData m_data;
    private PBViewHeroArtifact artifact;
    /// <summary>
    /// Together with m_bTempVal this forms a pending checkbox write: true means the next Update
    /// will uncheck the toggle.
    /// </summary>
    private bool m_bDirty = false;
    private UIToggle m_pToggle;
    private bool m_testClickCount;
    private bool isEnhanceMode;
    private long wearOwnerID;
    /// <summary>
    /// True means the next Update will check the toggle; it starts true, so a fresh row is checked
    /// on its first Update unless data says otherwise.
    /// </summary>
    private bool m_bTempVal = true;
    private void Awake()
    {
        m_pToggle = GetComponentInChildren<UIToggle>();
    }

    void Start()
    {
    }

    void Update()
    {
        // Delayed value check for checkbox initial value since list initializes child objects in its start phase.
        if (m_pToggle != null)
        {
            // Unchecking takes priority. Each flag is cleared only after the assignment, so a
            // selection handler triggered by the assignment still sees the flag set and ignores
            // the change.
            if (m_bDirty)
            {
                m_pToggle.value = false;
                m_bDirty = false;
            }
            else if (m_bTempVal)
            {
                m_pToggle.value = true;
                m_bTempVal = false;
            }
        }
    }

    /// <summary>
    /// Returns an empty string for heroID 0, meaning nobody wears it. Otherwise it returns the
    /// localized wearer caption, a colon and the hero's localized name looked up by heroID.
    /// </summary>
    public static string GetWearerString(long heroID)
    {
        string wearer;
        if (heroID == 0)
        {
            wearer = string.Empty;
        }
        else
        {
            wearer = App.Multilanguage.GetMutiText("text_349") + ": " +
                App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetHeroConf(heroID).nameId);
        }
        return wearer;
    }

    private void DelaySetCheck(bool isChecked)
    {
        // Exactly one flag ends up set, queuing a single write of isChecked; for example, true
        // clears m_bDirty, and the next Update checks the toggle.
        m_bDirty = !isChecked;
        m_bTempVal = isChecked;
    }

    public void PushData(object itemData)
    {
        m_data = (ArtifactListItemData)itemData;
        SetDataImpl(m_data.artifact, m_data.bChecked, m_data.ownerID);
    }

    public void SetDataImpl(PBViewHeroArtifact _artifact, bool isChecked, long ownerID)
    {
        artifact = _artifact;

        // Every display value here comes from the artifact's configuration through the extension
        // methods, keyed by the artifact itself.
        IconView.IconSprite.spriteName = artifact.GetConfIconName();
        IconView.SetLevel(artifact.level);
        IconView.SetQuality(artifact.GetConfQuality());

        NameLabel.text = App.Multilanguage.GetMutiText(artifact.GetConfNameID());
        NameLabel.color = artifact.GetConfQualityColor();

        if (ArtifactIndicatorObj != null)
        {
            // The indicator is shown for every type except materials.
            ArtifactIndicatorObj.SetActive(artifact.GetConfType() != (int)PBHeroArtifactType.ARTIFACT_MATERIAL);
        }

        if (RightButtonLabel != null)
        {
            var af = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_FRAME) as LogicFrame.ArtifactFrame;
            // when enhancing
            if (af != null && App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_FRAME))
            {
                isEnhanceMode = af.isEnhanceMode;
            }
            else
            {
                // when absorbing
                var am = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_MATERIAL_FRAME) as ArtifactMaterialFrame;
                if (am != null)
                    isEnhanceMode = true;
            }
            if (isEnhanceMode)
            {
                RightButtonLabel.text = App.Multilanguage.GetMutiText("text_325");
            }
            else
            {
                // In wear mode the target hero comes from the artifact frame.
                wearOwnerID = af.targetHeroId;
                RightButtonLabel.text = App.Multilanguage.GetMutiText("text_349");
            }
        }
        // A non-zero owner from the data overrides the frame's target hero.
        if (ownerID != 0)
            wearOwnerID = ownerID;
        if (EXPLabel != null)
        {
            // Shows the total absorb XP, the same figure the container adds up when this artifact
            // is selected.
            EXPLabel.text = App.Multilanguage.GetMutiText("extra_exp") + ": "
                + artifact.GetAbsorbTotalXP();
        }
        if (RightButtonObj != null)
        {
            // The right button appears only for the ARTIFACT type, so materials and items cannot
            // be enhanced or worn from this row.
            RightButtonObj.SetActive(artifact.GetConfType() == (int)PBHeroArtifactType.ARTIFACT);
        }
        if (WearerLabel != null)
        {
            WearerLabel.text = GetWearerString(artifact.heroId);
            // Hides the label for unworn artifacts, because GetWearerString returns an empty
            // string for them.
            WearerLabel.gameObject.SetActive(WearerLabel.text.Length > 0);
        }
        var passiveSkillGid = artifact.GetConfPassiveSkillGid();
        // A zero gid means there is no passive skill, so the label is left empty.
        if (passiveSkillGid != 0)
        {
            PassiveSkillLabel.text = artifact.GetConfPassiveSkillTitleString();
        }
        else
        {
            PassiveSkillLabel.text = string.Empty;
        }
        List<PBArtifactAttrConf> attrInfoList = artifact.GetConfArtifactAttr();
        // Fills only as many labels as both the label array and the attribute list allow; with 3
        // labels and 1 attribute, only label 0 gets text.
        for (int i = 0; i < Mathf.Min(AttrNameLabels.Length, attrInfoList.Count); i++)
        {
            PBArtifactAttrConf attr = attrInfoList[i];
            string attrName = App.CurGame.ConfigManager.GetAttributeConf(attr.attrType).GetText();
            if (attrName == null || attrName.Length == 0)
            {
                attrName = string.Empty;
                Logger.Log("Warning: empty attribute name. Type GID: " + attr.attrType);
            }
            // Shows the name, then "+", then the extra value; an extra of 15 makes the text end in
            // "+15".
            AttrNameLabels[i].text = attrName + "+" + attr.extra;
        }
        // Blanks labels left over from a previous binding; when there are more attributes than
        // labels, the loop does not run.
        for (int i = attrInfoList.Count; i < AttrNameLabels.Length; i++)
        {
            AttrNameLabels[i].text = string.Empty;
        }

        // SendMessage calls a MarkAsChanged method on any component of this GameObject;
        // DontRequireReceiver keeps the call silent when none exists.
        gameObject.SendMessage("MarkAsChanged", SendMessageOptions.DontRequireReceiver);
        // Cleared on every binding, so OnItemSelect takes the direct add path rather than the
        // confirmation dialog.
        m_testClickCount = false;
        // Queued last, so the toggle reflects the new data on the next Update.
        DelaySetCheck(isChecked);
    }

    public void OnRightBtn()
    {
        // Uses the mode captured by the latest SetDataImpl, not the frames' current state.
        if (isEnhanceMode)
        {
            OnEnhanceBtn();
        }
        else
            OnWearBtn();
    }

    public void OnWearBtn()
    {
        // The request always targets the weapon slot and the hero in wearOwnerID, which is set
        // during SetDataImpl.
        Logger.Log("Send PBEquipHeroMessage, ID: " + artifact.id + ", position: " + (int)com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_WEAPON + ", hero ID: " + wearOwnerID);

        LittleEmpire2.GameLogic.HttpMsgSender.Http_HeroManagemnet_Sender.SendPBEquipHeroMessage(artifact.id, (int)com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.HeroEquipPos.HERO_EQUIP_POS_WEAPON, wearOwnerID);

        // Closes the artifact and hero information frames right after sending, without waiting for
        // a reply.
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ARTIFACT_FRAME);
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_INFORMATION_FRAME);
    }

    private void OnEnhanceBtn()
    {
        Logger.Log("Artifact w/ ID: " + artifact.gid + " is clicked.");
        // The enhance frame opens only below the highest level; otherwise a toast is shown.
        if (artifact != null && !artifact.IsHighestLevel())
        {
            // The enhance frame is activated first, then fetched, and receives this artifact as
            // its view.
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ENHANCE_FRAME);
            LogicFrame.ArtifactEnhanceFrame enhanceFrame = (LogicFrame.ArtifactEnhanceFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ENHANCE_FRAME);
            enhanceFrame.m_ArtifactView = artifact;
        }
        else
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
    }

    public void OnItemSelect()
    {
        if (artifact != null)
        {
            // Skips toggle changes while a queued write is still pending, which covers the writes
            // Update makes itself.
            if (!m_bDirty && !m_bTempVal)
            {
                if (SelectionContainer != null)
                {
                    // UIToggle.current is the toggle whose change is being dispatched, so this
                    // reads the state the user just set.
                    if (UIToggle.current.value)
                    {
                        if (SelectionContainer.IsFull())
                        {
                            // The entry is refused when the container is full, so the checkbox is
                            // queued to uncheck on the next frame to match.
                            UICommon.ShowMessageBox(string.Format(App.Multilanguage.GetMutiText("extra_error_artifact_absort_limit"), ABSORB_INPUT_LIMIT));
                            DelaySetCheck(false);
                        }
                        else
                        {
                            // Elite or higher quality needs a confirmation dialog only when
                            // m_testClickCount is set. The callback adds the entry on confirm or
                            // queues an uncheck on cancel.
                            if (artifact.GetConfQuality() >= (int)PBHeroArtifactQuality.QUALITY_ELITE && m_testClickCount)
                            {
                                // Pop-up PBHeroArtifactQuality.QUALITY_ELITE absorb confirmation dialog
                                App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
                                CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("text_328");
                                CommonDialogFrame.m_Instance.cancelBtnShowed = true;
                                CommonDialogFrame.m_Instance.OnDialogConfirm += (bool result) =>
                                    {
                                        if (result)
                                        {
                                            SelectionContainer.AddSelectedEntry(artifact);
                                        }
                                        else
                                        {
                                            DelaySetCheck(false);
                                        }
                                    };
                            }
                            else
                            {
                                // Recording the state on the shared data keeps it when the list
                                // rebinds this row.
                                m_data.bChecked = true;
                                SelectionContainer.AddSelectedEntry(artifact);
                            }
                        }
                    }
                    else
                    {
                        // Clearing the stored state here means a rebound row shows as unchecked
                        // after the removal.
                        m_data.bChecked = false;
                        SelectionContainer.RemoveSelectedEntry(artifact);
                    }
                }
                else
                {
                    Logger.LogWarning("Missing selection container binding to triggered artifact list item.");
                }
            }
        }
        else
        {
            Logger.LogWarning("Null artifact of artifact list item.");
        }
    }

    public void OnItemIconClick()
    {
        // Chooses the detail view by configuration type; any other type does nothing.
        switch(artifact.GetConfType())
        {
            case (int)PBHeroArtifactType.ARTIFACT:
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_INFO_FRAME);
                LogicFrame.ArtifactInfoFrame artiInfoFrame = (LogicFrame.ArtifactInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_INFO_FRAME);
                // The info frame is activated before it is fetched, then given this artifact with
                // both the rich and preview flags off.
                artiInfoFrame.artifact = artifact;
                artiInfoFrame.isRich = false;
                artiInfoFrame.isPreview = false;
                break;
            case (int)PBHeroArtifactType.ARTIFACT_MATERIAL:
                // Materials open their own info frame through its static helper.
                LogicFrame.ArtifactMaterialInfoFrame.ShowFrame(artifact, true);
                break;
            case (int)PBHeroArtifactType.ITEM:
                // Items open the interaction frame by their gid.
                ItemInteractionUIFrame.m_Instance.ShowItemInteractionUIFrame(artifact.gid, 0, true);
                break;
        }
    }
}
