/*
 * Shows the enhancement screen for one artifact: the artifact's stats, the materials chosen to
 * feed into it, and a preview of the XP and gold refund they would give. SetData stores the target
 * artifact and fills its fixed labels. RefreshSelected rebuilds the slot icons and previews from
 * the ordered selectedEntries list. That list is filled by the selection frame (through
 * OnItemSelect), by OnAutoSelect, or shrunk by OnSelectedItemClick. OnEnhance leads to
 * OnEnhanceInternal, which sends the server request and registers a one-shot result callback.
 * Changes to user data reload the panel through OnDataChange while it is active.
 */
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using LittleEmpire2;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Conf.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.HttpMsgHandler;

using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class ArtifactEnhanceFrameWrapper : MonoBehaviour
{
    private const int PassiveArtifactType = 2;

    /// <summary>
    /// Parallel to IconSprites: index i of both shows the i-th attribute of the artifact's
    /// attribute list.
    /// </summary>
    public UILabel[] EffectLabels;
    public UISprite[] IconSprites;
    public UILabel TitleLabel;
    public UILabel WearerLabel;
    public UILabel PassiveSkillLabel;
    public UILabel InfoLabel;
    public UILabel XPLabel;
    public UILabel CashbackLabel;
    public UILabel LevelLabel;

    public RichIconView IconView;
    /// <summary>
    /// Slot i shows selectedEntries[i], so the selection must never hold more entries than there
    /// are views here.
    /// </summary>
    public RichIconView[] SelectedIconViews;
    public UISprite[] SlotSprites;

    public ProgressBarView EXProgressBar;
    public UIButton EnhanceButton;

    /// <summary>
    /// The artifact being enhanced. It is set by SetData and replaced when OnDataChange sees its
    /// level, wearer or XP change. RefreshSelected and the enhance and slot handlers dereference
    /// it, so SetData must have supplied one first.
    /// </summary>
    private PBViewHeroArtifact currentArtifact;

    /// <summary>
    /// Ordered feed list. Each entry's gidType decides whether its id is looked up as an artifact
    /// or as an equip.
    /// </summary>
    private List<EnhanceInputSelectionContainter.SelectedEntry> selectedEntries = new List<EnhanceInputSelectionContainter.SelectedEntry>();

    public UIAtlas ArtifactAtlas;
    public UIAtlas EquipAtlas;

    public ParticleSystem enhanceParticle;

    private static ArtifactEnhanceFrameWrapper instance;
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so it is non-null only while a wrapper is alive.
    /// </summary>
    public static ArtifactEnhanceFrameWrapper Instance
    {
        get { return instance; }
        private set { instance = value; }
    }

    /// <summary>
    /// Write-only. It copies the given entries into selectedEntries, so later changes to the
    /// caller's list do not leak in, and then redraws the previews.
    /// </summary>
    public List<EnhanceInputSelectionContainter.SelectedEntry> Selection
    {
        set
        {
            selectedEntries.Clear();
            selectedEntries.AddRange(value);
            RefreshSelected();
        }
    }

    private void Start()
    {
        Instance = this;
        RefreshSelected();

        DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        user.Change += OnDataChange;
    }

    /// <summary>
    /// Instance is cleared only if it still points at this object, so a newer wrapper that has
    /// already registered keeps its reference. The unsubscribe mirrors the subscription made in
    /// Start.
    /// </summary>
    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }

        DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        user.Change -= OnDataChange;
    }

    /// <summary>
    /// Calling SetData clears the current selection, so the panel reloads only when level, wearer
    /// or XP actually differ. Other user-data updates therefore leave the chosen materials in
    /// place. A hidden panel is not refreshed.
    /// </summary>
    private void OnDataChange(DataSysUser dataUser)
    {
        Logger.Log("ArtifactEnhanceFrameWrapper.OnDataChange invoked.");

        if (gameObject.activeInHierarchy)
        {
            PBViewHeroArtifact artifact = dataUser.GetArtifactByID(currentArtifact.id);
            if (artifact != null && (artifact.level != currentArtifact.level || artifact.heroId != currentArtifact.heroId || artifact.xp != currentArtifact.xp))
            {
                SetData(artifact);
            }
        }
    }

    /// <summary>
    /// The sums come from two sources. Artifacts add their GetAbsorbTotalXP. Equips add their
    /// absorbFactor truncated to int, plus a refund of returnGold × enhanceFactor. For example, a
    /// refund of 100 gold with a factor of 1.5 adds 150 to the cashback.
    /// </summary>
    private void RefreshSelected()
    {
        // Unity's overloaded equality makes this true once the object has been destroyed.
        if (gameObject == null)
        {
            return;
        }

        int totalXP = 0;
        int totalCashback = 0;

        for (int i = 0; i < selectedEntries.Count; i++)
        {
            EnhanceInputSelectionContainter.SelectedEntry entry = selectedEntries[i];
            RichIconView view = SelectedIconViews[i];

            DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // Any entry that is not an equip is assumed to be an artifact owned by the user.
            if (entry.gidType.IsEquip() == false)
            {
                PBViewHeroArtifact artifact = user.GetArtifactByID(entry.id);
                totalXP += artifact.GetAbsorbTotalXP();

                view.gameObject.SetActive(true);
                view.IconSprite.atlas = ArtifactAtlas;
                view.IconSprite.spriteName = artifact.GetConfIconName();
                view.SetLevel(artifact.level);
                if (view.ArtifactFrameObj != null)
                {
                    view.ArtifactFrameObj.SetActive(artifact.GetConfType() != (int)PBHeroArtifactType.ITEM);
                }
                view.SetQuality(artifact.GetConfQuality());
            }
            else
            {
                DataSysItem sys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
                PBViewEquip equip = sys.GetEquip(entry.id);

                if (equip != null)
                {
                    view.gameObject.SetActive(true);
                    view.IconSprite.atlas = EquipAtlas;

                    var equipConf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
                    totalXP += (int)equipConf.absorbFactor;

                    view.IconSprite.spriteName = equipConf.icon;
                    if (view.ArtifactFrameObj != null)
                    {
                        view.ArtifactFrameObj.SetActive(false);
                    }
                    view.SetLevel(equip.level);
                    view.SetQuality(equip.GetConfQuality());

                    var equipEnhanceConf = App.CurGame.ConfigManager.GetEquipEnhanceConf(equipConf.type, equip.level);
                    if (equipEnhanceConf != null)
                    {
                        Logger.Log("return gold: " + equipEnhanceConf.returnGold + ", equip enhance factor: " + equipConf.enhanceFactor);
                        totalCashback += (int)(equipEnhanceConf.returnGold * equipConf.enhanceFactor);
                    }
                    else
                    {
                        Logger.LogWarning("Warning: cannot get equip enhance config of equip type: " + equipConf.type + ", quality: " + equip.GetConfQuality() + ", level: " + equip.level);
                    }
                }
                else
                {
                    // An equip that no longer exists keeps its slot hidden and adds neither XP nor
                    // cashback, but its entry stays in the list.
                    view.gameObject.SetActive(false);
                }
            }
        }

        // Hides the slots past the end of the selection so that icons from an earlier, longer
        // selection disappear.
        for (int i = selectedEntries.Count; i < SelectedIconViews.Length; i++)
        {
            SelectedIconViews[i].gameObject.SetActive(false);
        }

        // When the level-up XP is not positive, the progress bar, effect labels and XP label are
        // left as they are. The cashback label below is still updated.
        int maxXP = currentArtifact.GetConfLevelUpXp();
        if (maxXP > 0)
        {
            // Cumulative XP: the previous level's threshold, plus the XP inside the current level,
            // plus the selected XP. For example, 100 + 30 + 80 = 210. Against a maxXP of 200, that
            // previews a level-up.
            int totalAccXP = currentArtifact.GetConfPreviousLevelUpXp() + currentArtifact.xp + totalXP;
            List<PBArtifactAttrConf> confAttr = currentArtifact.GetConfArtifactAttr();

            if (totalAccXP >= maxXP)
            {
                EXProgressBar.SetProgress(1, false);
                // Finds the level that the cumulative total would reach, which may be several
                // levels up.
                var nextConf = App.CurGame.ConfigManager.GetArtifactLevelConfByTotalXP(currentArtifact.gid, totalAccXP);
                var levelOneConf = App.CurGame.ConfigManager.GetArtifactLevelConf(currentArtifact.gid, 0);
                if (nextConf != null)
                {
                    for (int i = 0; i < Mathf.Min(EffectLabels.Length, nextConf.attrConfs.Count); i++)
                    {
                        // Attributes are paired by index, so the current list must be in the same
                        // order as the target one and at least as long.
                        var currentConf = confAttr[i];
                        var targetConf = nextConf.attrConfs[i];
                        int increase = (int)(targetConf.extra - currentConf.extra);

                        var conf = App.CurGame.ConfigManager.GetAttributeConf(currentConf.attrType);
                        // The current value is followed by the gain in NGUI green colour markup.
                        // The gain is truncated to int and is omitted when it is zero.
                        EffectLabels[i].text = App.Multilanguage.GetMutiText(conf.nameId) + ": " + currentConf.extra + (increase != 0 ? "[00ED00] +" + increase + "[-]" : string.Empty);
                        IconSprites[i].spriteName = conf.icon;
                    }

                    Logger.Log("Level 0 upgrade XP: " + levelOneConf.levelUpXp + "Target level: " + nextConf.level + ", passive: "
                        + nextConf.passiveSkillGid + ", attrs: " + string.Join(", ", nextConf.attrConfs.Select(a => App.CurGame.ConfigManager.GetAttributeConf(a.attrType).GetText() + ":" + a.extra).ToArray()));
                }
                else
                {
                    Logger.LogWarning("Cannot load target level configuration of artifact.");
                }
            }
            else
            {
                // When no level is reached, the labels are reset to the plain current values,
                // which clears any earlier green gain text. The bar shows the within-level
                // fraction, for example (30 + 50) / 100 = 0.8.
                for (int i = 0; i < Mathf.Min(EffectLabels.Length, confAttr.Count); i++)
                {
                    PBArtifactAttrConf attr = confAttr[i];
                    PBAttributeConf conf = App.CurGame.ConfigManager.GetAttributeConf(attr.attrType);
                    EffectLabels[i].text = App.Multilanguage.GetMutiText(conf.nameId) + ": " + (int)attr.extra;
                }

                EXProgressBar.SetProgress((float)(currentArtifact.xp + totalXP) / currentArtifact.GetConfLevelUpSectionXP(), false);
            }

            // Shows only the XP that the selection would add, not the artifact's own XP.
            XPLabel.text = App.Multilanguage.GetMutiText("text_335") + ": " + totalXP;
        }

        CashbackLabel.text = App.Multilanguage.GetMutiText("text_339") + ": " + totalCashback;
    }

    public void SetData(PBViewHeroArtifact artifact)
    {
        currentArtifact = artifact;
        // A null artifact only clears currentArtifact and leaves every label as it was.
        if (artifact != null)
        {
            IconView.IconSprite.spriteName = artifact.GetConfIconName();
            IconView.SetLevel(artifact.level);
            IconView.SetQuality(artifact.GetConfQuality());

            TitleLabel.text = App.Multilanguage.GetMutiText(artifact.GetConfNameID());
            TitleLabel.color = artifact.GetConfQualityColor();

            // Levels are stored from 0, so a stored level of 4 is shown as 5 before the maximum.
            LevelLabel.text = App.Multilanguage.GetMutiText("extra_level") + (artifact.level + 1) + "/" + App.Multilanguage.GetMutiText("extra_level") + artifact.GetMaxLevel();

            // A heroId of 0 means no hero wears the artifact; only worn artifacts show a wearer
            // line.
            if (artifact.heroId != 0)
            {
                WearerLabel.gameObject.SetActive(true);
                WearerLabel.text = ArtifactListItem.GetWearerString(artifact.heroId);
            }
            else
            {
                WearerLabel.gameObject.SetActive(false);
            }

            PassiveSkillLabel.text = artifact.GetConfPassiveSkillTitleString() + "\n" + artifact.GetConfPassiveSkillInfoString();
            InfoLabel.text = App.Multilanguage.GetMutiText(artifact.GetConfInfo());

            var confAttr = artifact.GetConfArtifactAttr();
            for (int i = 0; i < Mathf.Min(EffectLabels.Length, confAttr.Count); i++)
            {
                var attr = confAttr[i];
                var conf = App.CurGame.ConfigManager.GetAttributeConf(attr.attrType);
                EffectLabels[i].gameObject.SetActive(true);
                EffectLabels[i].text =  App.Multilanguage.GetMutiText(conf.nameId) + ": " + (int)attr.extra;
                IconSprites[i].spriteName = conf.icon;
            }
            // Hides the labels beyond this artifact's attribute count and clears their text, so an
            // artifact with fewer attributes shows no leftovers.
            for (int i = confAttr.Count; i < EffectLabels.Length; i++)
            {
                EffectLabels[i].gameObject.SetActive(false);
                EffectLabels[i].text = string.Empty;
            }

            EXProgressBar.SetProgress((float)artifact.xp / artifact.GetConfLevelUpSectionXP(), true);
            // Any earlier selection was made for the previous artifact state, so it is dropped and
            // the previews are rebuilt from zero.
            selectedEntries.Clear();
            RefreshSelected();
        }
    }

    private void OnItemSelect(List<EnhanceInputSelectionContainter.SelectedEntry> entries)
    {
        Selection = entries;
    }

    /// <summary>
    /// Holds one artifact or one equip. Each constructor sets only its own property, and IsEquip is
    /// true whenever no artifact is held.
    /// </summary>
    private class EnhanceItem
    {
        public PBViewHeroArtifact Artifact { get; private set; }
        public PBViewEquip Equip { get; private set; }

        public EnhanceItem(PBViewHeroArtifact artifact)
        {
            this.Artifact = artifact;
        }

        public EnhanceItem(PBViewEquip equip)
        {
            this.Equip = equip;
        }

        public bool IsArtifact()
        {
            return this.Artifact != null;
        }

        public bool IsEquip()
        {
            return this.Artifact == null;
        }
    }

    /// <summary>
    /// Orders by quality and then level, lower first. For example, quality 2 at level 3 against
    /// quality 2 at level 5 gives -1. Equal quality and level give 0.
    /// </summary>
    private static int AutoSelectComparator(PBViewHeroArtifact a, PBViewHeroArtifact b)
    {
        if (a.GetConfQuality() == b.GetConfQuality()
            && a.level == b.level)
        {
            return 0;
        }

        return (a.GetConfQuality() > b.GetConfQuality() || (a.GetConfQuality() == b.GetConfQuality() && a.level > b.level))
            ? 1
            : -1;
    }

    private static int AutoSelectEquipComparator(PBViewEquip a, PBViewEquip b)
    {
        if (a.GetConfQuality() == b.GetConfQuality()
            && a.level == b.level)
        {
            return 0;
        }

        return (a.GetConfQuality() > b.GetConfQuality() || (a.GetConfQuality() == b.GetConfQuality() && a.level > b.level))
            ? 1
            : -1;
    }

    public void OnAutoSelect()
    {
        Logger.Log("On Auto Select triggered.");

        DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        List<PBViewHeroArtifact> artifacts = new List<PBViewHeroArtifact>();
        artifacts.AddRange(user.MainUser.artifacts);
        // Excludes the target artifact and anything worn by a hero. It also excludes pieces that
        // are both above white quality and of a type greater than ARTIFACT_MATERIAL. White pieces
        // of any type are kept, as are higher-quality pieces of material type or lower.
        artifacts.RemoveAll(candidate => candidate.id == currentArtifact.id || candidate.heroId != 0 || (candidate.GetConfQuality() > (int)PBHeroArtifactQuality.QUALITY_WHITE && candidate.GetConfType() > (int)PBHeroArtifactType.ARTIFACT_MATERIAL));
        artifacts.Sort(AutoSelectComparator);

        selectedEntries.Clear();

        var items = new List<EnhanceItem>(artifacts.Select(a => new EnhanceItem(a)).ToList());
        // Re-sorts by a chain of keys in order: a material flag, quality, a type rank, and finally
        // gid.
        items.Sort(new CompareChain<EnhanceItem>(false)
            .Add(a => (a.IsArtifact() && a.Artifact.GetConfType() == (int)PBHeroArtifactType.ARTIFACT_MATERIAL) ? 0 : 1, false) // Active Artifacts first
            .Add(a => (a.IsArtifact()) ? a.Artifact.GetConfQuality() : a.Equip.GetConfQuality(), false) // Then quality
            .Add(item => {
                // Then type.
                var sequence = new Dictionary<PBEquipConf.PBConfEquipType, int>();
                // Equip slots rank 1–5 and any other equip type ranks 6. Artifacts rank at their
                // type plus 6, so every artifact ranks after these five equip types.
                sequence[PBEquipConf.PBConfEquipType.Weapon] = 1;
                sequence[PBEquipConf.PBConfEquipType.Hat] = 2;
                sequence[PBEquipConf.PBConfEquipType.Armor] = 3;
                sequence[PBEquipConf.PBConfEquipType.Boot] = 4;
                sequence[PBEquipConf.PBConfEquipType.HorseArmor] = 5;

                int value;
                if (item.IsEquip())
                {
                    if (!sequence.TryGetValue((PBEquipConf.PBConfEquipType)item.Equip.GetConfEquipType(), out value))
                    {
                        value = 6;
                    }
                }
                else
                {
                    value = item.Artifact.GetConfType() + 6;
                }

                return value;
            }, false)
            .Add(item => ((item.IsArtifact()) ? item.Artifact.gid : item.Equip.gid), false)); // Then gid

        int totalXP = 0;

        // Picks at most six items. It stops once the picked XP reaches the level-up threshold, and
        // the item that crosses it is kept. For example, with 100 + 30 already held and a
        // threshold of 200, two items worth 40 each give 170 and then 210, which stops with two
        // entries. With no positive threshold it fills all six.
        for (int i = 0; i < Mathf.Min(items.Count, 6); i++)
        {
            if (items[i].IsArtifact())
            {
                PBViewHeroArtifact a = items[i].Artifact;

                // The gid is stored as the entry's type, which RefreshSelected and
                // OnEnhanceInternal test with IsEquip to choose the lookup path.
                selectedEntries.Add(new EnhanceInputSelectionContainter.SelectedEntry(a.id, (GlobalType)a.gid));
                totalXP += a.GetAbsorbTotalXP();
            }
            else
            {
                PBViewEquip e = items[i].Equip;

                selectedEntries.Add(new EnhanceInputSelectionContainter.SelectedEntry(e.id, (GlobalType)e.gid));
                var equipConf = App.CurGame.ConfigManager.GetEquipConf(e.gid);
                totalXP += (int)equipConf.absorbFactor;
            }

            int maxXP = currentArtifact.GetConfLevelUpXp();
            if (maxXP > 0)
            {
                int totalAccXP = currentArtifact.GetConfPreviousLevelUpXp() + currentArtifact.xp + totalXP;
                if (totalAccXP >= maxXP)
                {
                    break;
                }
            }
        }

        // An empty result means nothing passed the filters. A toast tells the user, and the
        // refresh below then empties the slots.
        if (selectedEntries.Count == 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_625"));
        }

        RefreshSelected();
    }

    /// <summary>
    /// Finds the clicked slot by its GameObject. If no slot matches, i ends at the view count,
    /// which is not below the entry count, so nothing is removed. Removing an entry shifts later
    /// ones left, and the refresh redraws the slots in the new order.
    /// </summary>
    public void OnSelectedItemClick(ArtifactEnhanceSelectedItem item)
    {
        int i = 0;
        for (; i < SelectedIconViews.Length; i++)
        {
            if (SelectedIconViews[i].gameObject == item.gameObject)
            {
                break;
            }
        }
        if (i < selectedEntries.Count())
        {
            selectedEntries.RemoveAt(i);
        }

        RefreshSelected();
    }

    public void OnEnhance()
    {
        // Does not call OnEnhanceInternal directly. It posts an upward GUI message that names it,
        // with RequireReceiver set.
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(gameObject, "OnEnhanceInternal", null, SendMessageOptions.RequireReceiver));
    }

    internal void OnEnhanceInternal()
    {
        // A maximum-level artifact or an empty selection produces a toast only, and nothing is
        // sent.
        if (currentArtifact.IsHighestLevel())
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
        }
        else if (selectedEntries.Count == 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_327"));
        }
        else
        {
            List<long> artifactIds = new List<long>();
            List<long> equipIds = new List<long>();

            DataSysItem sys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
            bool showHaveGemHint = false;
            // Splits the selection into artifact ids and equip ids for the request. It also notes
            // whether any fed equip carries a gem, so the result toast can mention it.
            foreach (var pair in selectedEntries)
            {
                if (!pair.gidType.IsEquip())
                {
                    artifactIds.Add(pair.id);
                }
                else
                {
                    equipIds.Add(pair.id);
                    var equip = sys.GetEquip(pair.id);
                    if (equip.HasAnyGem())
                    {
                        showHaveGemHint = true;
                    }
                }
            }

            // Captured before the request so the callback can tell whether a level was gained.
            int previousLevel = currentArtifact.level;

            // The callback lives in a single static slot. A new request overwrites a pending one,
            // and the slot is cleared after each run, whatever the result.
            HttpArtifactHandler.EnhanceCallback = result =>
            {
                if (result != null)
                {
                    // currentArtifact is read again here, so a level-up is reported only if the
                    // artifact was replaced or updated after the request was sent. The new level
                    // is shown starting from 1.
                    if (currentArtifact != null && previousLevel != currentArtifact.level)
                    {
                        UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_329"), App.Multilanguage.GetMutiText(currentArtifact.GetConfNameID()), currentArtifact.level + 1));
                    }
                    else
                    {
                        if (showHaveGemHint)
                        {
                            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_526"));
                        }
                        else
                        {
                            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_876"));
                        }
                    }

                    if (enhanceParticle != null)
                    {
                        enhanceParticle.Play();
                    }

                    App.Sound.Play(AudioResources.levelup, false, false, 1f);
                    // The fed items are spent, so the selection is emptied and the previews reset.
                    // A null result skips all of this and keeps the selection.
                    selectedEntries.Clear();
                    RefreshSelected();
                }

                HttpArtifactHandler.EnhanceCallback = null;
            };
            HttpArtifactSender.SendEnhanceRequest(artifactIds, equipIds, currentArtifact.id);
        }
    }

    public void OnSlotClick()
    {
        if (!currentArtifact.IsHighestLevel())
        {
            DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // Counts every artifact and equip not worn by a hero, including the target artifact
            // itself if unworn. A count of zero shows a toast instead of opening the frame.
            int count = user.MainUser.artifacts.Where(a => a.heroId == 0).Count() + user.MainUser.equips.Where(e => e.heroId == 0).Count();
            if (count > 0)
            {
                // The frame is activated before it is fetched and configured. It receives the
                // current selection as preselected, its confirm handler routes back through
                // OnItemSelect, and the target artifact is blocked so it cannot be fed into
                // itself.
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_ENHANCE_SELECTION_FRAME);
                ArtifactEnhanceSelectionFrame selectionFrame = (ArtifactEnhanceSelectionFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_ENHANCE_SELECTION_FRAME);
                selectionFrame.onConfirm = OnItemSelect;
                selectionFrame.SetSelectedIDs(selectedEntries);
                selectionFrame.ClearBlockIDs();
                selectionFrame.AddBlockID(currentArtifact.id);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_626"));
            }
        }
        else
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209"));
        }
    }
}
