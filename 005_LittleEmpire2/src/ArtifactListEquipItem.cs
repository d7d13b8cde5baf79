/*
 * Binds one equipment entry to a row of the list view and turns its checkbox into add or remove
 * calls on a shared EnhanceInputSelectionContainter. A list presenter hands it an
 * ArtifactListEquipItemData through PushData, which calls SetData. SetData fills the icon, name,
 * experience, wearer and attribute labels from the equip configuration and queues the checkbox
 * state. Update applies that queued state one frame later, and OnItemSelect ignores toggle events
 * until the queue has drained, so setting the checkbox from data does not reach the container. The
 * right button's action depends on the artifact frame's enhance mode, which is read during
 * SetData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using LogicFrame = LittleEmpire2.GameLogic.UI.LogicFrame;

/// <summary>
/// /*This script is attached to an artifact list item in list view.*/
/// </summary>
public class ArtifactListEquipItem : MonoBehaviour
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
    public UILabel RightButtonLabel;
    public EnhanceInputSelectionContainter SelectionContainer;
    /// <summary>
    /// Per-row payload the list passes to PushData; OnItemSelect writes bDelayCheck back into it,
    /// so a row rebuilt from the same object shows the same check state.
    /// </summary>
    public class ArtifactListEquipItemData
    {
        public PBViewEquip def;
        public bool bDelayCheck;
        public long ownerID;
        public static ArtifactListEquipItemData Make(PBViewEquip _def, bool isChecked, long _ownerID = 0)
        {
            return new ArtifactListEquipItemData()
            {
                def = _def,
                bDelayCheck = isChecked,
                ownerID = _ownerID,
            };
        }
    }

    private ArtifactListEquipItemData currData;
    private PBViewEquip artifact;
    /// <summary>
    /// Together with m_bTempVal this forms a pending checkbox write: true means the next Update
    /// will uncheck the toggle.
    /// </summary>
    private bool m_bDirty = false;
    private bool m_testClickCount;
    private UIToggle m_pToggle;
    private bool isEnhanceMode;
    private long wearOwnerID;
    /// <summary>
    /// True means the next Update will check the toggle. It starts true, so a row with no data yet
    /// still has its toggle checked on the first Update.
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
            // m_bDirty takes priority over m_bTempVal. Each flag is cleared only after the value
            // is assigned, so a selection handler that runs during the assignment still sees the
            // flag set and returns.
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

    private void DelaySetCheck(bool isChecked)
    {
        // Exactly one of the two flags ends up set, which queues a single write of isChecked for
        // the next Update. For example, false sets m_bDirty, and the next frame unchecks the
        // toggle.
        m_bDirty = !isChecked;
        m_bTempVal = isChecked;
    }

    public void PushData(object itemData)
    {
        currData = (ArtifactListEquipItemData)itemData;
        SetData(currData.def, currData.bDelayCheck, currData.ownerID);
    }

    public void SetData(PBViewEquip _artifact, bool isChecked, long ownerID)
    {
        artifact = _artifact;
        // The configuration is looked up by the equip's gid and supplies the icon, the name text
        // and the experience factor used below.
        PBEquipConf artifactConf = (PBEquipConf)App.CurGame.ConfigManager.GetEquipConf(_artifact.gid);
        IconView.IconSprite.spriteName = artifactConf.icon;
        IconView.SetLevel(_artifact.level);
        IconView.SetQuality(_artifact.GetConfQuality());
        NameLabel.text = App.Multilanguage.GetMutiText(artifactConf.nameId);
        NameLabel.color = _artifact.GetConfQualityColor();
        if (RightButtonLabel != null)
        {
            var af = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_FRAME) as LogicFrame.ArtifactFrame;
            if (af != null)
            {
                // Assignment inside the condition: the frame's mode is stored for OnRightBtn and
                // tested at once. If no artifact frame exists, isEnhanceMode keeps the value from
                // the previous binding.
                if (isEnhanceMode = af.isEnhanceMode)
                {
                    RightButtonLabel.text = App.Multilanguage.GetMutiText("text_325");
                }
                else
                {
                    // Outside enhance mode the passed owner is replaced by the frame's target
                    // hero, which then becomes wearOwnerID if it is non-zero.
                    ownerID = af.targetHeroId;
                    RightButtonLabel.text = App.Multilanguage.GetMutiText("text_349");
                }
            }
        }
        // A zero owner leaves wearOwnerID as it was.
        if (ownerID != 0)
            wearOwnerID = ownerID;
        if (EXPLabel != null)
        {
            EXPLabel.text = App.Multilanguage.GetMutiText("extra_exp") + ": "
                + artifactConf.absorbFactor;
        }
        if (WearerLabel != null)
        {
            WearerLabel.text = ArtifactListItem.GetWearerString(_artifact.heroId);
        }
        PassiveSkillLabel.text = string.Empty;
        List<PBEquipAttributeConf> attrInfoList = _artifact.GetConfArtifactAttr();
        // Fills only as many labels as both the label array and the attribute list allow; with 4
        // labels and 2 attributes, only labels 0 and 1 get text.
        for (int i = 0; i < Mathf.Min(AttrNameLabels.Length, attrInfoList.Count); i++)
        {
            PBEquipAttributeConf attr = attrInfoList[i];
            string attrName = App.CurGame.ConfigManager.GetAttributeConf(attr.attrType).GetText();
            if (attrName == null || attrName.Length == 0)
            {
                attrName = string.Empty;
                Logger.Log("Warning: empty attribute name. Type GID: " + attr.attrType);
            }
            string initValueString;
            if (DataSysUser.IsAbilityTypePercentageShow(attr.attrType))
            {
                // The value grows linearly with level and is stored in hundredths for percentage
                // types: initValue 100 with growth 20 at level 3 gives 160, shown as "1.6%".
                initValueString = ((attr.initValue + _artifact.level * attr.attrGrowth) / 100.0).ToString() + "%";
            }
            else
            {
                initValueString = (attr.initValue + _artifact.level * attr.attrGrowth).ToString();
            }
            AttrNameLabels[i].text = attrName + ": " + initValueString;
        }
        // Blanks labels left over from a previous binding; when there are more attributes than
        // labels, the loop starts past the end and does nothing.
        for (int i = attrInfoList.Count; i < AttrNameLabels.Length; i++)
        {
            AttrNameLabels[i].text = string.Empty;
        }

        // Cleared on every binding; while it is false, OnItemSelect takes the direct add path
        // instead of the confirmation dialog.
        m_testClickCount = false;
        // Queued last, so the toggle reflects the new data on the next Update rather than at once.
        DelaySetCheck(isChecked);
    }

    public void OnRightBtn()
    {
        // Uses the mode captured by the latest SetData, not the frame's current mode.
        if (isEnhanceMode)
        {
            OnEnhanceBtn();
        }
        else
            OnWearBtn();
    }

    private void OnWearBtn()
    {
    }

    private void OnEnhanceBtn()
    {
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
                        // A full container refuses the entry, so the checkbox is queued to uncheck
                        // on the next frame to match.
                        if (SelectionContainer.IsFull())
                        {
                            UICommon.ShowMessageBox(string.Format(App.Multilanguage.GetMutiText("extra_error_artifact_absort_limit"), ABSORB_INPUT_LIMIT));
                            DelaySetCheck(false);
                        }
                        else
                        {
                            // Elite or higher quality goes through a confirmation dialog only when
                            // m_testClickCount is set. The dialog callback adds the entry on
                            // confirm or queues an uncheck on cancel.
                            if (artifact.GetConfQuality() >= (int)PBEquipQuality.QUALITY_ELITE && m_testClickCount)
                            {
                                // Pop-up PBEquipQuality.QUALITY_ELITE absorb confirmation dialog
                                App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
                                CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("extra_artifact_confirm_high_quality_absorb");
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
                                currData.bDelayCheck = true;
                                SelectionContainer.AddSelectedEntry(artifact);
                            }
                        }
                    }
                    else
                    {
                        // Clearing the stored state here means a rebound row shows as unchecked
                        // after the removal.
                        currData.bDelayCheck = false;
                        SelectionContainer.RemoveSelectedEntry(artifact);
                    }
                }
                else
                {
                    Logger.LogWarning("Missing selection container binding to triggered equip list item.");
                }
            }
        }
        else
        {
            Logger.LogWarning("Null equip of equip list item.");
        }
    }

    public void OnItemIconClick()
    {
    }
}
