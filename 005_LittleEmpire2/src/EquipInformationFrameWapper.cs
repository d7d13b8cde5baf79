/*
 * Fills an equipment detail panel from a PBViewEquip and its config: an icon and name tinted by
 * quality, the level, the description, attribute rows with gem bonuses, hero type icons, the
 * wearer, and a ring of gem slots. InitUI is the entry point. It sets button visibility from the
 * static EquipInformationFrame.OpenMode, then calls RefreshIcon, InitEquipGems and
 * RefreshEquipAtt. State is shared through statics: OpenMode decides what each step shows, and
 * GemInlay reads EquipInformationFrame.mEquip and passes it on to GemChooseFrame. A child particle
 * effect is stopped in Start and replayed later through PlayEffect.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Unity component holding the panel's inspector-wired widgets and building the dynamic parts (gem
/// ring, attribute rows, hero type icons, stars) by cloning template objects under their parent
/// grids.
/// </summary>
public class EquipInformationFrameWapper : MonoBehaviour
{
    public UISprite Icon;
    public UISprite IconBackGound;
    public UISprite IconBackGoundTex;
    public UISprite IconDecoration;
    public UILabel Desc;
    public UILabel EquipName;
    public UILabel Level;
    public UILabel User;
    public UILabel[] Atts;
    public GameObject[] AttObject;
    public GameObject Star;
    public GameObject StarParent;
    public GameObject[] GemSlots;
    public GameObject[] GemIcons;
    public UILabel[] GemAtts;
    public UILabel[] GemUnloadLabel;
    public GameObject ChangeButton;
    public GameObject UnloadButton;
    public GameObject StrengthButton;
    public GameObject UpgradeButton;
    public GameObject InlayButton;
    public GameObject StrengthButton2;
    public GameObject InlayButton2;
    public UILabel superValue;
    public GameObject effect;
    /// <summary>
    /// Filled in Start from every ParticleSystem under effect, so RealPlay must not run before
    /// Start.
    /// </summary>
    ParticleSystem[] particleSystems;

    /// <summary>
    /// Starting angle in degrees of slot 0 on the gem ring; 0 puts slot 0 straight above the
    /// centre, because x uses sin and y uses cos.
    /// </summary>
    float angle = 0;
    public Transform GemParent;
    public GameObject GemItem;
    public UIGrid AttGrid;
    public GameObject AttItem;
    public UIGrid HeroTypeGrid;
    public GameObject HeroTypeItem;
    public GameObject EquipUpgradeShowMark;
    /// <summary>
    /// Distance in local units from GemParent's origin to each gem slot.
    /// </summary>
    float radius = 150;
    /// <summary>
    /// Degrees between neighbouring gem slots; InitEquipGems overwrites it with 360 divided by the
    /// slot count.
    /// </summary>
    private float autoAngle = 60;
    int slotCount = 6;
    /// <summary>
    /// Used as pi when converting degrees to radians in the ring placement (degrees * 3.14 / 180).
    /// </summary>
    float ItemWidthGid = 3.14f;
    int angleRange = 6;
    public GameObject HeroWearBackGround;
    /// <summary>
    /// Collects every gem slot object created by InitEquipGems; items are only appended here.
    /// </summary>
    private List<GameObject> _gemItemList = new List<GameObject>();
    // Use this for initialization
    void Start()
    {
        // Stopping every child system right away keeps the effect hidden until PlayEffect asks for
        // it.
        particleSystems = effect.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particleSystems.Length; ++i)
        {
            particleSystems[i].Stop();
        }
    }

    /// <summary>
    /// Rebuilds the gem ring: one cloned GemItem per configured slot, each placed on a circle and
    /// given a state that GemInlayItem.Init displays.
    /// </summary>
    public void InitEquipGems(PBViewEquip equip)
    {
        // Clears the previous ring first, so repeated calls do not stack slot objects under
        // GemParent.
        Radical.DestroyChildren(GemParent);
        PBEquipConf equipConfig = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
        slotCount = equipConfig.gemSlot;
        // With 4 slots this is 90, so slots sit at 0, 90, 180 and 270 degrees. If gemSlot is 0,
        // the float division gives Infinity instead of throwing, and the loop below never runs.
        autoAngle = 360.0f / slotCount;
        int gemCount = 0;
        int trueSlotCount = 0;
        for (int i = 0; i < equipConfig.gemSlot; i++)
        {
            // materialList is indexed by slot, so it must hold at least gemSlot entries.
            int gemId = equipConfig.materialList[i];
            GameObject gemItem = Instantiate(this.GemItem) as GameObject;
            gemItem.name = "Gem" + i;
            gemItem.SetActive(true);
            gemItem.transform.parent = GemParent.transform;
            gemItem.transform.localScale = Vector3.one;
            // Worked example with 4 slots: for i=1 the angle is 90, so x = 150*sin(1.57) ≈ 150 and
            // y = 150*cos(1.57) ≈ 0. The slots therefore run clockwise from the top.
            gemItem.transform.localPosition = new Vector3(radius * Mathf.Sin((angle + i * autoAngle) * ItemWidthGid / 180f), radius * Mathf.Cos((angle + i * autoAngle) * ItemWidthGid / 180f), 0);
            GemInlayItem inlayItem = gemItem.GetComponent<GemInlayItem>();
            // A slot counts as filled when its matching slotNGid is positive. Only indices 0 to 5
            // are checked, so any slot from 6 up always takes the empty branch.
            if ((i == 0 && (equip.slot0Gid > 0)) || (i == 1 && (equip.slot1Gid > 0)) || (i == 2 && (equip.slot2Gid > 0)) || (i == 3 && (equip.slot3Gid > 0)) || (i == 4 && (equip.slot4Gid > 0)) || (i == 5 && (equip.slot5Gid > 0)))
            {
                // Preview mode shows only filled or not filled and skips every ownership and level
                // check.
                if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenAsPreview)
                {
                    inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.ePreviewInlayed);
                }
                else
                {
                    inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eAlreadyInlayed);
                }
                ++trueSlotCount;
            }
            else
            {
                if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenAsPreview)
                {
                    inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.ePreviewNotInlayed);
                }
                else
                {
                    //检查是否符合镶嵌条件
                    PBGemConf gemConfigData = App.CurGame.ConfigManager.GetGemConf(gemId);
                    DataSysUser dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    // Checks only whether the player's gem list has an entry with this gid, not
                    // its count. A hit means the gem can be inlaid directly, subject to the level
                    // check further down.
                    int inlayGemIndex = dataSys.MainUser.gem.FindIndex((PBViewGem ec) =>
                    {
                        return ec.gid == gemId;
                    });
                    if (inlayGemIndex == -1)
                    {
                        // Starts true and is cleared by any missing ingredient, so it ends true
                        // only if the gem can be synthesised.
                        bool inlay = true;

                        // A gem with no material list is judged by its fragments: the player must
                        // own at least needCount fragments of the gem's fragment config, and a
                        // missing fragment config means it cannot be made.
                        if (gemConfigData.material.Count == 0)
                        {
                            PBGemFragmentConf gemFragConf = App.CurGame.ConfigManager.GetGemFragmentConfByGemID(gemId);
                            if (gemFragConf != null)
                            {
                                int fragIndex = dataSys.MainUser.gemFragment.FindIndex((PBViewGemFragment es) => { return es.gid == gemFragConf.gid; });
                                // A fragment entry that is absent and one with too few fragments
                                // fail the same way.
                                if (fragIndex == -1 || dataSys.MainUser.gemFragment[fragIndex].count < gemFragConf.needCount)
                                {
                                    inlay = false;
                                }
                            }
                            else
                            {
                                inlay = false;
                            }
                        }
                        else
                        {
                            // Every material must be covered. It counts as covered if the player
                            // owns at least material.count of that gem. Only when the material gem
                            // is not owned at all does the check fall back to that material's
                            // fragments.
                            for (int staticDataIndex = 0; staticDataIndex < gemConfigData.material.Count; ++staticDataIndex)
                            {
                                int inlayIndex = dataSys.MainUser.gem.FindIndex((ey) =>
                                {
                                    return ey.gid == gemConfigData.material[staticDataIndex].type;
                                });
                                if (inlayIndex == -1)   //没有镶嵌材料
                                {
                                    //检查碎片

                                    PBGemFragmentConf gemFragConf = App.CurGame.ConfigManager.GetGemFragmentConfByGemID(gemConfigData.material[staticDataIndex].type);
                                    if (gemFragConf != null)
                                    {
                                        int fragIndex = dataSys.MainUser.gemFragment.FindIndex((ey) => { return ey.gid == gemFragConf.gid; });
                                        if (fragIndex == -1 || dataSys.MainUser.gemFragment[fragIndex].count < gemFragConf.needCount)
                                        {
                                            inlay = false;
                                        }
                                    }
                                    else
                                    {
                                        inlay = false;
                                    }
                                }
                                else if (dataSys.MainUser.gem[inlayIndex].count < gemConfigData.material[staticDataIndex].count)
                                {
                                    // A material gem that is owned but short on count fails
                                    // outright, with no fragment fallback.
                                    inlay = false;
                                }
                            }
                        }
                        if (inlay)
                        {
                            // The equipment level requirement is applied after the synthesis
                            // result, so every outcome splits into a level-ok state and a
                            // level-too-low state.
                            if (gemConfigData.equipLevel > equip.level)
                            {
                                inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eCanSynThesisButLevelNotEnough);
                            }
                            else
                            {
                                inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eCanSynThesis);
                            }
                        }
                        else
                        {
                            if (gemConfigData.equipLevel > equip.level)
                            {
                                inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eNoGemFitAndLevelNotEnough);
                            }
                            else
                            {
                                inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eNoGemFit);
                            }
                        }
                    }
                    else
                    {
                        if (gemConfigData.equipLevel > equip.level)
                        {
                            inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eLevelNotEnough);
                        }
                        else
                        {
                            inlayItem.Init(gemId, i, GemInlayItem.EGemSoltCurState.eCanInlay);
                        }
                    }
                }

            }
            // Each created slot object is appended here, whether it was filled or empty.
            _gemItemList.Add(gemItem);


        }

        // The upgrade mark shows only when every configured slot is filled. An equipment with zero
        // gem slots also counts as full, since both values are 0.
        EquipUpgradeShowMark.SetActive(equipConfig.gemSlot == trueSlotCount);

    }


    /// <summary>
    /// Rebuilds the attribute rows: one row per base or power-up attribute with its level-scaled
    /// value, plus the summed gem bonus for that attribute, then extra rows for gem abilities the
    /// config does not list.
    /// </summary>
    void RefreshEquipAtt(PBViewEquip equip)
    {
        int gid = equip.gid;
        int level = equip.level;
        PBEquipConf ec = App.CurGame.ConfigManager.GetEquipConf(gid);
        if (null == ec)
        {
            // An unknown equipment id leaves the existing rows untouched.
            return;
        }



        // Old rows are deactivated before being destroyed, so none of them stays active while the
        // new rows are built.
        Radical.DeactivateChildren(AttGrid.transform);
        Radical.DestroyChildren(AttGrid.transform);

        // Maps each ability key to the total gem bonus across all six slots. Two slots with the
        // same ability add up, for example 300 + 200 gives 500.
        Dictionary<string, float> infoDic = new Dictionary<string, float>();
        if (equip.slot0Gid > 0)
        {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(equip.slot0Gid);
            if (infoDic.ContainsKey(gemConf.ability))
            {
                infoDic[gemConf.ability] += gemConf.abilityValue;
            }
            else
            {
                infoDic.Add(gemConf.ability, gemConf.abilityValue);
            }
        }
        if (equip.slot1Gid > 0)
        {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(equip.slot1Gid);
            if (infoDic.ContainsKey(gemConf.ability))
            {
                infoDic[gemConf.ability] += gemConf.abilityValue;
            }
            else
            {
                infoDic.Add(gemConf.ability, gemConf.abilityValue);
            }
        }
        if (equip.slot2Gid > 0)
        {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(equip.slot2Gid);
            if (infoDic.ContainsKey(gemConf.ability))
            {
                infoDic[gemConf.ability] += gemConf.abilityValue;
            }
            else
            {
                infoDic.Add(gemConf.ability, gemConf.abilityValue);
            }
        }
        if (equip.slot3Gid > 0)
        {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(equip.slot3Gid);
            if (infoDic.ContainsKey(gemConf.ability))
            {
                infoDic[gemConf.ability] += gemConf.abilityValue;
            }
            else
            {
                infoDic.Add(gemConf.ability, gemConf.abilityValue);
            }
        }
        if (equip.slot4Gid > 0)
        {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(equip.slot4Gid);
            if (infoDic.ContainsKey(gemConf.ability))
            {
                infoDic[gemConf.ability] += gemConf.abilityValue;
            }
            else
            {
                infoDic.Add(gemConf.ability, gemConf.abilityValue);
            }
        }
        if (equip.slot5Gid > 0)
        {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(equip.slot5Gid);
            if (infoDic.ContainsKey(gemConf.ability))
            {
                infoDic[gemConf.ability] += gemConf.abilityValue;
            }
            else
            {
                infoDic.Add(gemConf.ability, gemConf.abilityValue);
            }
        }


        // Base attributes come first and power-up attributes follow, which fixes the row order in
        // the grid.
        List<PBEquipAttributeConf> configList = new List<PBEquipAttributeConf>();

        configList.AddRange(ec.attrList);
        configList.AddRange(ec.powerupAttrList);




        foreach (PBEquipAttributeConf attConfig in configList)
        {
            GameObject attItemGo = Instantiate(AttItem) as GameObject;
            attItemGo.SetActive(true);
            attItemGo.transform.parent = AttGrid.transform;
            attItemGo.transform.localPosition = Vector3.zero;
            attItemGo.transform.localScale = Vector3.one;
            PBAttributeConf pbAttConf = App.CurGame.ConfigManager.GetAttributeConf(attConfig.attrType);
            attItemGo.GetComponent<UISprite>().spriteName = pbAttConf.icon;
            // The attribute config is looked up again here instead of reusing pbAttConf; both
            // calls take the same key.
            string attName = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(attConfig.attrType).nameId);
            string attValueDesStr = "+";
            string attValueStr;

            // The value grows linearly with the equip level. For example, initValue 500,
            // attrGrowth 20 and level 3 give 560, which a percentage type shows as "5.6%" and any
            // other type as "560".
            if (DataSysUser.IsAbilityTypePercentageShow(attConfig.attrType))
            {
                attValueStr = ((attConfig.initValue + level * attConfig.attrGrowth) / 100.0).ToString() + "%";
            }
            else
            {
                attValueStr = (attConfig.initValue + level * attConfig.attrGrowth).ToString();
            }

            string allAttStr = attName + attValueDesStr + attValueStr;

            // A matching gem bonus goes into the row's gemAtt label. Removing the key afterwards
            // means only the first row of a given attribute type shows the bonus, and the key is
            // not repeated in the extra rows below.
            if (infoDic.ContainsKey(attConfig.attrType))
            {
                UILabel label = attItemGo.transform.FindChild("gemAtt").GetComponent<UILabel>();
                string attPlus = "+";
                string attValue;
                if (DataSysUser.IsAbilityTypePercentageShow(attConfig.attrType))
                {
                    attValue = (infoDic[attConfig.attrType] / 100.0f) + "%";
                }
                else
                {
                    attValue = infoDic[attConfig.attrType].ToString();
                }

                label.text = attPlus + attValue;
                infoDic.Remove(attConfig.attrType);
            }
            else
            {
                attItemGo.transform.FindChild("gemAtt").GetComponent<UILabel>().text = string.Empty;
            }
            attItemGo.transform.FindChild("attDesc").GetComponent<UILabel>().text = allAttStr;
        }
        // Whatever is left are gem abilities that match no configured attribute. Each gets its own
        // row with a base of "+0" and the gem total beside it.
        foreach (string attriType in infoDic.Keys)
        {
            GameObject attItemGo = Instantiate(AttItem) as GameObject;
            attItemGo.SetActive(true);
            attItemGo.transform.parent = AttGrid.transform;
            attItemGo.transform.localPosition = Vector3.zero;
            attItemGo.transform.localScale = Vector3.one;
            PBAttributeConf pbAttConf = App.CurGame.ConfigManager.GetAttributeConf(attriType);
            attItemGo.GetComponent<UISprite>().spriteName = pbAttConf.icon;
            attItemGo.transform.FindChild("attDesc").GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(attriType).nameId) + "+0";
            UILabel label = attItemGo.transform.FindChild("gemAtt").GetComponent<UILabel>();
            string attPlus = "+";
            string attValue;
            if (DataSysUser.IsAbilityTypePercentageShow(attriType))
            {
                attValue = (infoDic[attriType] / 100.0f) + "%";
            }
            else
            {
                attValue = infoDic[attriType].ToString();
            }
            label.text = attPlus + attValue;
        }




        // Invoke finds the method by its string name, so renaming RepositionAttGrid without
        // updating this string would silently stop the grid from being laid out.
        Invoke("RepositionAttGrid", 0.02f);
    }

    void RepositionAttGrid()
    {
        // Asks the UIGrid to lay out its current children again.
        this.AttGrid.repositionNow = true;
    }

    public void PlayEffect()
    {
        // Starts the effect 0.1 seconds later through Invoke by name, which depends on the
        // RealPlay method name.
        Invoke("RealPlay", 0.1f);

    }

    public void RealPlay()
    {
        for (int i = 0; i < particleSystems.Length; ++i)
        {
            // Simulate with time 0 resets each system before Play, so each call replays the effect
            // from its start instead of resuming it.
            particleSystems[i].Simulate(0.0f);
            particleSystems[i].Play();
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Fills the icon frame and name from config. level here is the equipment quality, and
    /// decoLevel is the distinction level shown as a "+N" suffix. Each widget is optional and
    /// skipped when not assigned.
    /// </summary>
    private void RefreshIcon(string icon, string name, int level, int decoLevel)
    {
        if (null != Icon)
        {
            Icon.spriteName = icon;

        }
        if (null != IconBackGound)
        {
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(level);
        }
        if (null != IconBackGoundTex)
        {
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(level);
        }
        if (null != IconDecoration)
        {
            IconDecoration.spriteName = UIUtils.GetFrameDecorationForEquip(level, decoLevel);
        }
        if (null != EquipName)
        {
            Color textColor = Color.white;
            // Qualities 1 to 5 map to white, green, blue and purple, with 4 and 5 sharing purple.
            // Any other value keeps white.
            switch (level)
            {
                case 1:
                    textColor = new Color(1f, 1f, 1f);
                    break;
                case 2:
                    textColor = new Color(111.0f / 255, 225.0f / 255, 93.0f / 255);
                    break;
                case 3:
                    textColor = new Color(40.0f / 255, 169.0f / 255, 225.0f / 255);
                    break;
                case 4:
                case 5:
                    textColor = new Color(188.0f / 255, 43.0f / 255, 1f);
                    break;
                default:
                    break;
            }
            // For example, decoLevel 2 gives the localised name followed by "+2", and decoLevel 0
            // gives the bare name.
            EquipName.text = App.Multilanguage.GetMutiText(name) + (decoLevel > 0 ? ("+" + decoLevel.ToString()) : (string.Empty));
            EquipName.color = textColor;
        }
    }


    /// <summary>
    /// Entry point for showing one equipment. The button set depends on the static OpenMode, and
    /// the remaining steps read config and OpenMode each time they run.
    /// </summary>
    public void InitUI(PBViewEquip equip)
    {
        // InlayButton and InlayButton2 are not changed here in any mode. In a mode outside these
        // three, every button keeps its previous state.
        if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenFromHero)
        {
            ChangeButton.SetActive(true);
            UnloadButton.SetActive(true);
            StrengthButton.SetActive(true);
            UpgradeButton.SetActive(true);
            StrengthButton2.SetActive(false);
        }
        else if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenAsPreview)
        {
            ChangeButton.SetActive(false);
            UnloadButton.SetActive(false);
            StrengthButton.SetActive(false);
            UpgradeButton.SetActive(false);
            StrengthButton2.SetActive(false);
        }
        else if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenFromBag)
        {
            ChangeButton.SetActive(false);
            UnloadButton.SetActive(false);
            StrengthButton.SetActive(false);
            UpgradeButton.SetActive(true);
            StrengthButton2.SetActive(true);
        }





        PBEquipConf equipConfig = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
        // Runs after the mode switch, so an equipment with no power-up target hides the upgrade
        // button even when opened from a hero or the bag.
        if (equipConfig.powerUpEquipGid <= 0)
        {
            UpgradeButton.SetActive(false);
        }

        RefreshIcon(equipConfig.icon, equipConfig.nameId, equipConfig.quality, equipConfig.distinctionLevel);
        Desc.text = App.Multilanguage.GetMutiText(equipConfig.information);
        // The displayed level is one higher than the stored one, so a stored 0 shows as "Lv.1".
        // The attribute formula uses the stored value.
        Level.text = "Lv." + (equip.level + 1).ToString();
        InitEquipGems(equip);
        RefreshEquipAtt(equip);
        Radical.DeactivateChildren(HeroTypeGrid.gameObject.transform);
        Radical.DestroyChildren(HeroTypeGrid.gameObject.transform);
        foreach (int type in equipConfig.heroTypeList)
        {
            GameObject attItemGo = Instantiate(HeroTypeItem) as GameObject;
            attItemGo.SetActive(true);
            // Each hero type icon keeps its type id in its QuickIntMessage component's param.
            attItemGo.GetComponent<QuickIntMessage>().param = type;
            attItemGo.GetComponent<UISprite>().spriteName = UIUtils.GetHeroTypeIcon(type);
            attItemGo.transform.parent = HeroTypeGrid.transform;
            attItemGo.transform.localScale = Vector3.one;
            attItemGo.transform.localPosition = Vector2.zero;
        }
        HeroTypeGrid.repositionNow = true;
        // Preview clears the wearer line. Hero and bag modes show it and toggle its background;
        // other modes leave both as they were.
        if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenAsPreview)
        {
            User.text = string.Empty;
        }
        else if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenFromHero || EquipInformationFrame.OpenMode == EquipInformationFrame.OpenFromBag)
        {
            HeroWearBackGround.SetActive(equip.heroId > 0);
            User.text = GetWearerString(equip.heroId);
        }
        //设置超级属性文本信息
        superValue.text = string.Format(App.Multilanguage.GetMutiText("text_819"), equipConfig.distinctionLevel.ToString());
    }
    /// <summary>
    /// Returns an empty string for heroId 0. Any other id is looked up in the hero config and
    /// formatted as the localised wearer label, ": ", then the hero's localised name.
    /// </summary>
    public static string GetWearerString(long heroId)
    {
        if (heroId == 0)
        {
            return string.Empty;
        }
        else
        {
            return App.Multilanguage.GetMutiText("text_349") + ": " + App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetHeroConf(heroId).nameId);
        }

    }
    /// <summary>
    /// Clears the stars and adds level + 1 of them for levels 1 to 3, and five for levels 4 and 5.
    /// Any other level leaves no stars.
    /// </summary>
    private void RefreshStar(int level)
    {
        Radical.DestroyChildren(StarParent.transform);
        switch (level)
        {
            case 1:
                AddStar(new Vector3(-10, 0, 0));
                AddStar(new Vector3(10, 0, 0));
                break;
            case 2:
                AddStar(new Vector3(-20, 0, 0));
                AddStar(new Vector3(0, 0, 0));
                AddStar(new Vector3(20, 0, 0));
                break;
            case 3:
                AddStar(new Vector3(-30, 0, 0));
                AddStar(new Vector3(-10, 0, 0));
                AddStar(new Vector3(10, 0, 0));
                AddStar(new Vector3(30, 0, 0));
                break;
            case 4:
            case 5:
                AddStar(new Vector3(-40, 0, 0));
                AddStar(new Vector3(-20, 0, 0));
                AddStar(new Vector3(0, 0, 0));
                AddStar(new Vector3(20, 0, 0));
                AddStar(new Vector3(40, 0, 0));
                break;
        }
    }
    private void AddStar(Vector3 pos)
    {
        GameObject gameObject = Instantiate(Star) as GameObject;
        gameObject.SetActive(true);
        gameObject.transform.parent = StarParent.transform;
        gameObject.transform.localScale = Vector3.one;
        // Only x is scaled by sXScaleOfStar. Stars are spaced 20 units apart and centered on 0.
        gameObject.transform.localPosition = new Vector3(pos.x * GameItem.sXScaleOfStar, pos.y, pos.z);
    }
    /// <summary>
    /// Sets one fixed gem slot widget. A gemId of -1 hides the slot, 0 shows it empty with the
    /// unload label, and a positive id shows the gem's icon and its bonus as "Name+value". index
    /// must be within the four slot arrays.
    /// </summary>
    public void RefreshSlot(int index, int gemId)
    {
        if (-1 == gemId)
        {
            GemAtts[index].text = string.Empty;
            GemUnloadLabel[index].gameObject.SetActive(false);
            GemSlots[index].SetActive(false);
            return;
        }
        if (0 == gemId)
        {
            GemSlots[index].SetActive(true);
            GemIcons[index].SetActive(false);
            GemUnloadLabel[index].gameObject.SetActive(true);
            GemAtts[index].text = string.Empty;
            return;
        }
        else
        {
            GemSlots[index].SetActive(true);
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gemId);
            if (null == gemConf)
            {
                // With no gem config the slot is already active, but its icon, labels and text
                // keep their previous state.
                return;
            }
            GemIcons[index].SetActive(true);
            GemIcons[index].GetComponent<UISprite>().spriteName = gemConf.icon;
            GemUnloadLabel[index].gameObject.SetActive(false);
            // Percentage abilities are divided by 100, so an abilityValue of 250 shows as "2.5%"
            // and a flat one as "250".
            GemAtts[index].text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId) + "+" + (DataSysUser.IsAbilityTypePercentageShow(gemConf.ability) ? ((gemConf.abilityValue / 100.0f) + "%") : (gemConf.abilityValue.ToString()));
            return;
        }
    }
    /// <summary>
    /// Opens the gem chooser for one slot unless the slot is empty and the bag offers no usable
    /// gem. Preview mode never opens it.
    /// </summary>
    public void GemInlay(int index)
    {
        if (EquipInformationFrame.OpenMode == EquipInformationFrame.OpenAsPreview)
        {
            return;
        }
        DataSysItem itemData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        // Rebuilds the bag before reading it, so the gem list reflects the current inventory.
        itemData.ReBuildBagList();
        List<UIGameItem> gemList = itemData.GetGemList();
        int curGemId = 0;
        //检测是否镶嵌
        List<int> gemIds = new List<int>();
        // For slot index, curGemId is that slot's gem and gemIds holds the other five slots. An
        // index outside 0 to 5 leaves curGemId 0 and gemIds empty.
        if (index == 0)
        {
            curGemId = EquipInformationFrame.mEquip.slot0Gid;
            gemIds.Add(EquipInformationFrame.mEquip.slot1Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot2Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot3Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot4Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot5Gid);
        }
        else if (index == 1)
        {
            curGemId = EquipInformationFrame.mEquip.slot1Gid;
            gemIds.Add(EquipInformationFrame.mEquip.slot0Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot2Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot3Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot4Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot5Gid);
        }
        else if (index == 2)
        {
            curGemId = EquipInformationFrame.mEquip.slot2Gid;
            gemIds.Add(EquipInformationFrame.mEquip.slot0Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot1Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot3Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot4Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot5Gid);
        }
        else if (index == 3)
        {
            curGemId = EquipInformationFrame.mEquip.slot3Gid;
            gemIds.Add(EquipInformationFrame.mEquip.slot0Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot1Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot2Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot4Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot5Gid);
        }
        else if (index == 4)
        {
            curGemId = EquipInformationFrame.mEquip.slot4Gid;
            gemIds.Add(EquipInformationFrame.mEquip.slot0Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot1Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot2Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot3Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot5Gid);
        }
        else if (index == 5)
        {
            curGemId = EquipInformationFrame.mEquip.slot5Gid;
            gemIds.Add(EquipInformationFrame.mEquip.slot0Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot1Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot2Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot3Gid);
            gemIds.Add(EquipInformationFrame.mEquip.slot4Gid);
        }
        if (gemList.Count != 0)
        {
            bool find = false;
            // find becomes true as soon as any bag gem's gid is not already placed in another
            // slot. Example: if the bag holds only gid 7 and slot 2 already has gid 7, opening
            // empty slot 0 leaves find false.
            foreach (UIGameItem gem in gemList)
            {
                if (gemIds.Contains(gem.PBGem.gid))
                {
                    continue;
                }
                find = true;
            }
            if (!find)
            {
                // An occupied slot still opens the chooser even with no spare gem, so its gem can
                // be swapped or removed there.
                if (curGemId <= 0)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("gem_inlay_no_gem"));
                    return;
                }
            }
        }
        // An empty bag behaves the same way: it blocks only when the chosen slot is also empty.
        if (gemList.Count == 0)
        {
            if (curGemId <= 0)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("gem_inlay_no_gem"));
                return;
            }
        }

        // These statics pass context to the chooser frame, so they must be set before Active
        // opens it.
        GemChooseFrame.mEquip = EquipInformationFrame.mEquip;
        GemChooseFrame.CategoryType = GUIFrameID.EQUIP_INFORMATION_FRAME;
        GemChooseFrame.mSlot = index;
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_CHOOSE_FRAME);
    }
    /// <summary>
    /// Closes the frame, then advances the newbie guide only if its current arrow points at this
    /// panel's close button path.
    /// </summary>
    public void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_INFORMATION_FRAME, false);

        if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Camera/Anchor/Panel/Close")
        {
            App.CurGame.NewbieGuideManager.NextStep();
        }
    }
    /// <summary>
    /// Shows a toast with the localised text for the given hero type id.
    /// </summary>
    public void HeroTypeMsg(int heroType)
    {
        UICommon.ShowToast(App.Multilanguage.GetMutiText(UIUtils.GetHeroTypeText(heroType)));
    }
}
