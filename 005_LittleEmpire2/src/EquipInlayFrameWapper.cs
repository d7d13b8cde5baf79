/*
 * Drives the equipment gem-inlay panel, which has a tabbed list of equipment, a detail view of the
 * picked piece and four gem slots. ChooseEquip records the picked id for highlighting, publishes
 * the equipment through the static EquipInlayFrame.mEquip and fills the detail view through
 * InitUI. GemInlay reads that static value to decide whether to open the gem choose frame for a
 * slot. After an inlay or removal, OnInlaySuccess or OnUnInlaySuccess refresh the matching cells,
 * redraw the details and rebuild the table of the active tab. The inlay path also replays a
 * particle effect and shows a toast.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2;

public class EquipInlayFrameWapper : MonoBehaviour
{
    public UISprite         Icon;
    public UISprite         IconBackGound;
    public UISprite         IconBackGoundTex;
    public UILabel          Desc;
    public GameObject       MainDesc;
    public UILabel          EquipName;
    public UILabel          Level;
    public InfiniteListPopulator AllListPopulator;
    public InfiniteListPopulator WeaponListPopulator;
    public InfiniteListPopulator ArmorListPopulator;
    public InfiniteListPopulator DecorationListPopulator;
    public UIToggle AllToggle;
    public UIToggle WeaponToggle;
    public UIToggle ArmorToggle;
    public UIToggle DecorationToggle;
	public GameObject TemplateItem;
    public GameObject AllGrid;
    public GameObject ArmorGrid;
    public GameObject WeaponGrid;
    public GameObject DecorationGrid;
	public GameObject Star;
	public GameObject StarParent;

    public GameObject[] GemSlots;
    public GameObject[] GemIcons;
    public UILabel[] GemAtts;
    public UILabel[] GemUnloadLabel;

    /// <summary>
    /// Particle effect played on a successful inlay; its systems are gathered and stopped in Start
    /// so it stays still until then.
    /// </summary>
    public GameObject effect;
    private ParticleSystem[] effectParticles;
	void Start ()
    {
        // GetComponentsInChildren also returns systems on the effect object itself, and stopping
        // all of them keeps the effect off until OnInlaySuccess plays it.
        effectParticles = effect.GetComponentsInChildren<ParticleSystem>();
        
        for (int i = 0; i < effectParticles.Length; i++)
            effectParticles[i].Stop();
	}
    /// <summary>
    /// Id of the equipment highlighted in the list, where 0 means none; it is cleared on every
    /// enable and disable so a reopened panel starts with nothing highlighted.
    /// </summary>
    private long selectedEquipId;
    void OnEnable()
    {
        selectedEquipId = 0;
    }
    void OnDisable()
    {
        selectedEquipId = 0;
        // EquipItem.LastChooseEquipItemID is static and is also read by EquipSelectFrameWrapper,
        // so closing this panel resets it to 0 as well.
        EquipItem.LastChooseEquipItemID = 0;
    }

    /// <summary>
    /// Gives every list cell showing this equipment id a fresh UIGameItem built from the updated
    /// equipment, so the change shows in the cells directly.
    /// </summary>
    public void UpdateItem(PBViewEquip equip)
    {
        var eqs = new List<EquipItem>();
        // Passing true includes cells under inactive objects, so cells in hidden tabs are
        // refreshed too; cells with a null gameItem are skipped, and every cell with a matching id
        // is updated, not just the first.
        eqs.AddRange(AllGrid.GetComponentsInChildren<EquipItem>(true));
        eqs.AddRange(WeaponGrid.GetComponentsInChildren<EquipItem>(true));
        eqs.AddRange(ArmorGrid.GetComponentsInChildren<EquipItem>(true));
        eqs.AddRange(DecorationGrid.GetComponentsInChildren<EquipItem>(true));
        foreach (var item in eqs)
        {
            if (item.gameItem != null && item.gameItem.PBEquip.id == equip.id)
                item.UpdateItem(new UIGameItem(equip, 0));
        }
    }
    public void OnInlaySuccess(PBViewEquip equip)
    {
        // The cells take the new data first, and InitUI then redraws the detail view from the same
        // equipment.
        UpdateItem(equip);
        InitUI(equip);
        for (int i = 0; i < effectParticles.Length; i++)
        {
            // Simulate(0) rewinds each system to its start (its restart flag defaults to true), so
            // Play runs the effect from the beginning even if an earlier run is still playing.
            effectParticles[i].Simulate(0);
            effectParticles[i].Play();
        }
        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_875"));
        // Rebuilds only the active tab's table from fresh bag data, then scrolls all four lists
        // back to their reset position.
        RebuildTables();
    }
    public void OnUnInlaySuccess(PBViewEquip equip)
    {
        UpdateItem(equip);
        InitUI(equip);

        RebuildTables();
    }

    /// <summary>
    /// Sets the icon sprite, the two quality frame sprites and the tinted localized name, skipping
    /// any widget that is not assigned.
    /// </summary>
    void RefreshIcon(string icon, string name, int quality)
    {
        if (null != Icon)
            Icon.spriteName = icon;

        if (null != IconBackGound)
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(quality);
        if (null != IconBackGoundTex)
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(quality);
        if (null != EquipName)
        {
            var c = Color.white;
            // Quality 4 and 5 share one tint; any quality outside 1 to 5 keeps white.
            switch (quality)
            {
                case 1:
                    c = new Color(1, 1, 1);
                    break;
                case 2:
                    c = new Color(111 / 255.0f, 225 / 255.0f, 93 / 255.0f);
                    break;
                case 3:
                    c = new Color(40 / 255.0f, 169 / 255.0f, 225 / 255.0f);
                    break;
                case 4:
                case 5:
                    c = new Color(188 / 255.0f, 43 / 255.0f, 1);
                    break;
            }
            // name is a localization key, and null gives an empty label.
            EquipName.text = name == null ? string.Empty : App.Multilanguage.GetMutiText(name);
            EquipName.color = c;
        }
            
    }

    /// <summary>
    /// Builds the active tab's table and clears the detail view, so no equipment is shown.
    /// </summary>
    public void InitAllTables()
    {
        BuildOrShowTargetTable();
        InitUI(null);
    }
    void RebuildTables()
    {
        BuildOrShowTargetTable();
        // Every scroll view is reset, not only the active one, so switching tabs after a rebuild
        // also starts from the reset position.
        AllListPopulator.GetComponent<UIScrollView>().ResetPosition();
        ArmorListPopulator.GetComponent<UIScrollView>().ResetPosition();
        DecorationListPopulator.GetComponent<UIScrollView>().ResetPosition();
        WeaponListPopulator.GetComponent<UIScrollView>().ResetPosition();
    }
    public void BuildOrShowTargetTable()
    {
        var items = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        // ReBuildBagList runs first so the lists read below reflect the bag after any inlay or
        // removal.
        items.ReBuildBagList();
        List<UIGameItem> armorList = new List<UIGameItem>();
        armorList.AddRange(items.GetHelmetList());
        // The armour tab shows helmets and body armour together, with helmets added first before
        // sorting.
        armorList.AddRange(items.GetArmorList());

        // Toggles are checked in this order and only the first one that is on gets built; with
        // none on, no table is built.
        if (AllToggle.value)
            BuildTable(items.GetEquipList(), AllListPopulator);
        else if (WeaponToggle.value)
            BuildTable(items.GetWeaponList(), WeaponListPopulator);
        else if (ArmorToggle.value)
            BuildTable(armorList, ArmorListPopulator);
        else if (DecorationToggle.value)
            BuildTable(items.GetDecorationList(), DecorationListPopulator);
    }
    /// <summary>
    /// Activates the parent of each grid, the object whose UIScrollView ClearTableContent uses, so
    /// all four tables are live at once.
    /// </summary>
    public void EnableAllTable()
    {
        AllGrid.transform.parent.gameObject.SetActive(true);
        WeaponGrid.transform.parent.gameObject.SetActive(true);
        ArmorGrid.transform.parent.gameObject.SetActive(true);
        DecorationGrid.transform.parent.gameObject.SetActive(true);
    }
    /// <summary>
    /// For each tab whose toggle is off, deactivates the first object in its
    /// UIToggledObjects.activate list.
    /// </summary>
    void RealHideFunction()
    {
        if (!AllToggle.value)
            AllToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        if (!WeaponToggle.value)
            WeaponToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        if (!ArmorToggle.value)
            ArmorToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        if (!DecorationToggle.value)
            DecorationToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
    }
    void HideOtherTable()
    {
        // Invoke finds the method by its string name, so renaming RealHideFunction would stop this
        // call from reaching it without any compile error.
        Invoke("RealHideFunction", 0.1f);
    }

    /// <summary>
    /// Sorts the given list in place and hands it to the populator as an ArrayList starting at row
    /// 0.
    /// </summary>
    void BuildTable(List<UIGameItem> itemsList, InfiniteListPopulator populator)
    {
        var hs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        // The first key is the battle position of the hero wearing the item; unworn items (heroId
        // 0) get int.MaxValue so they all fall at one end of that key, with quality and then level
        // breaking ties.
        itemsList.Sort(
            new CompareChain<UIGameItem>(true)
            .Add<int>(t => { return t.PBEquip.heroId == 0 ? int.MaxValue : hs.GetHeroPosInBattle(t.PBEquip.heroId); }, true)
            .Add<int>(t => { return t.itemQuality; }, false)
            .Add<int>(t => { return t.PBEquip.level; }, false)
            );

        // InitTableView takes a non-generic ArrayList, so the sorted items are copied into one.
        var arrayList = new System.Collections.ArrayList();
        int index = 0;
        for (int i = 0; i < itemsList.Count; i++)
        {
            arrayList.Add(itemsList[i]);
        }

        populator.InitTableView(arrayList, index);
    }

    /// <summary>
    /// Compares by heroId, then quality, then level, and returns 1 when a is lower on the first
    /// differing field and 0 only when all three match, so sorting with it is descending.
    /// </summary>
    int DefaultComparator(UIGameItem a, UIGameItem b)
    {
        if (a.itemQuality == b.itemQuality && a.PBEquip.level == b.PBEquip.level && a.PBEquip.heroId == b.PBEquip.heroId)
            return 0;
        else if (a.PBEquip.heroId < b.PBEquip.heroId || (a.PBEquip.heroId == b.PBEquip.heroId && a.itemQuality < b.itemQuality) || (a.PBEquip.heroId == b.PBEquip.heroId && a.itemQuality == b.itemQuality && a.PBEquip.level < b.PBEquip.level))
            return 1;
        else
            return -1;
    }

    /// <summary>
    /// Destroys every descendant of go and then resets the scroll view on its parent.
    /// </summary>
    void ClearTableContent(GameObject go)
    {
        // The array includes go's own Transform, hence the skip; without includeInactive it omits
        // inactive children, and Destroy only takes effect at the end of the frame.
        Transform[] trans = go.GetComponentsInChildren<Transform>();
        foreach (Transform child in trans)
        {
            if (child.gameObject == go)
                continue;
            Destroy(child.gameObject);
        }
        go.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    // Info
    void InitUI(PBViewEquip equip)
    {
        // With no equipment, all four slots are hidden, the level is cleared, the stars are
        // removed (-1 matches no star case) and the placeholder description shows in place of the
        // icon.
        if (null == equip)
        {
            RefreshSlot(0, -1);
            RefreshSlot(1, -1);
            RefreshSlot(2, -1);
            RefreshSlot(3, -1);
            Level.text = string.Empty;
            RefreshStar(-1);
            IconBackGound.gameObject.SetActive(false);
            MainDesc.SetActive(true);
            return;
        }

        IconBackGound.gameObject.SetActive(true);
        MainDesc.SetActive(false);

        PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
        RefreshIcon(conf.icon, conf.nameId, conf.quality);
        Desc.text = App.Multilanguage.GetMutiText(conf.information);
        // Stored levels start at 0, so level 0 shows as Lv.1.
        Level.text = "Lv." + (int)(equip.level + 1);
        RefreshStar(conf.quality);


        // Each slot gid follows RefreshSlot's cases: -1 hidden, 0 empty, otherwise a gem config
        // id.
        RefreshSlot(0, equip.slot0Gid);
        RefreshSlot(1, equip.slot1Gid);
        RefreshSlot(2, equip.slot2Gid);
        RefreshSlot(3, equip.slot3Gid);
    }

    /// <summary>
    /// Clears old stars, then lays out quality + 1 stars 20 units apart centred on 0, with five for
    /// both quality 4 and 5. For example, quality 2 puts stars at -20, 0 and 20, and other values
    /// leave the row empty.
    /// </summary>
    void RefreshStar(int qaulity)
    {
        Radical.DestroyChildren(StarParent.transform);

        switch (qaulity)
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

    void AddStar(Vector3 pos)
    {
        // The template is cloned and then activated, so the template itself can stay inactive.
        GameObject obj = GameObject.Instantiate(Star) as GameObject;

        obj.SetActive(true);
        obj.transform.parent = StarParent.transform;
        obj.transform.localScale = Vector3.one;
        // Only x is scaled, by GameItem.sXScaleOfStar times 2, so the spacing follows the item scale
        // while the row stays on its line.
        obj.transform.localPosition = new Vector3(pos.x * GameItem.sXScaleOfStar * 2f, pos.y, pos.z);
    }

    /// <summary>
    /// index is 0 to 3 as called from InitUI and indexes all four Gem arrays in parallel.
    /// </summary>
    public void RefreshSlot(int index, int gid)
    {
        if (gid == -1)
        {
            GemAtts[index].text = string.Empty;
            GemUnloadLabel[index].gameObject.SetActive(false);
            GemSlots[index].SetActive(false);
        }
        else if(gid == 0)
        {
            GemSlots[index].SetActive(true);
            GemIcons[index].SetActive(false);
            GemUnloadLabel[index].gameObject.SetActive(true);

            GemAtts[index].text = string.Empty;
        }
        else
        {
            GemSlots[index].SetActive(true);
            var gemConf = App.CurGame.ConfigManager.GetGemConf(gid);
            // With no gem config, the slot is left active but its icon, label and text keep
            // whatever they showed before.
            if (gemConf == null)
                return;
            GemIcons[index].SetActive(true);
            GemIcons[index].GetComponent<UISprite>().spriteName = gemConf.icon;
            GemUnloadLabel[index].gameObject.SetActive(false);
            // The text is the localized attribute name, then "+" and the value; percentage types
            // divide by 100, so abilityValue 250 shows +2.5% while a flat type shows +250.
            GemAtts[index].text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId) + "+" +
                    (DataSysUser.IsAbilityTypePercentageShow(gemConf.ability) ? (gemConf.abilityValue / 100f) + "%" : gemConf.abilityValue + "");
        }
    }

    /// <summary>
    /// Opens the gem choose frame for one slot of EquipInlayFrame.mEquip, which ChooseEquip sets,
    /// unless the slot is empty and no bag gem can go there.
    /// </summary>
    public void GemInlay(int posIndex)
    {
        var items = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        items.ReBuildBagList();
        var equipList = items.GetGemList();
        var curGid = 0;
        // Holds the gids in the other three slots; a posIndex outside 0 to 3 leaves this list
        // empty and curGid at 0.
        var list = new List<int>();
        if (posIndex == 0)
        {
            curGid = EquipInlayFrame.mEquip.slot0Gid;
            list.Add(EquipInlayFrame.mEquip.slot1Gid);
            list.Add(EquipInlayFrame.mEquip.slot2Gid);
            list.Add(EquipInlayFrame.mEquip.slot3Gid);
        }
        else if (posIndex == 1)
        {
            curGid = EquipInlayFrame.mEquip.slot1Gid;
            list.Add(EquipInlayFrame.mEquip.slot0Gid);
            list.Add(EquipInlayFrame.mEquip.slot2Gid);
            list.Add(EquipInlayFrame.mEquip.slot3Gid);
        }
        else if (posIndex == 2)
        {
            curGid = EquipInlayFrame.mEquip.slot2Gid;
            list.Add(EquipInlayFrame.mEquip.slot0Gid);
            list.Add(EquipInlayFrame.mEquip.slot1Gid);
            list.Add(EquipInlayFrame.mEquip.slot3Gid);
        }
        else if (posIndex == 3)
        {
            curGid = EquipInlayFrame.mEquip.slot3Gid;
            list.Add(EquipInlayFrame.mEquip.slot0Gid);
            list.Add(EquipInlayFrame.mEquip.slot1Gid);
            list.Add(EquipInlayFrame.mEquip.slot2Gid);
        }

        if (equipList.Count != 0)
        { 
            // A bag gem counts as usable only if its gid is not already inlaid in another slot of
            // this equipment.
            bool hasCanUse = false;
            foreach (var item in equipList)
            {
                if (list.Contains(item.PBGem.gid))
                    continue;
                else
                {
                    hasCanUse = true;
                }
            }
            // An occupied slot (curGid > 0) still opens the chooser even with no usable gem. For
            // example, with slots 101, 0, 0, 0, posIndex 1 and only gid 101 gems in the bag,
            // hasCanUse stays false and curGid is 0, so the toast shows.
            if (!hasCanUse && curGid <= 0)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("gem_inlay_no_gem"));
                return;
            }
        }
        // The same refusal applies when the bag holds no gems at all.
        if (equipList.Count == 0 && curGid <= 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("gem_inlay_no_gem"));
            return;
        }
        // The chooser is configured through static fields, so these are set before it is
        // activated.
        GemChooseFrame.mEquip = EquipInlayFrame.mEquip;
        GemChooseFrame.CategoryType = (int)GUIFrameID.EQUIP_INLAY_FRAME;
        GemChooseFrame.mSlot = posIndex;
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.GEM_CHOOSE_FRAME);
    }

    /// <summary>
    /// Sets the highlight first, then the static mEquip that GemInlay reads, then the detail view.
    /// </summary>
    public void ChooseEquip(EquipItem equipItem)
    {
        selectedEquipId = equipItem.gameItem.PBEquip.id;
        RefreshSelected();
        EquipInlayFrame.mEquip = equipItem.gameItem.PBEquip;
        InitUI(equipItem.gameItem.PBEquip);
    }
    /// <summary>
    /// Sends SelectEquip with the chosen id to the grid of the active tab, using the same toggle
    /// order as BuildOrShowTargetTable.
    /// </summary>
    public void RefreshSelected()
    {
        if (AllToggle.value)
            AllGrid.BroadcastMessage("SelectEquip", selectedEquipId);
        else if (WeaponToggle.value)
            WeaponGrid.BroadcastMessage("SelectEquip", selectedEquipId);
        else if (ArmorToggle.value)
            ArmorGrid.BroadcastMessage("SelectEquip", selectedEquipId);
        else if (DecorationToggle.value)
            DecorationGrid.BroadcastMessage("SelectEquip", selectedEquipId);
    }

    public void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.EQUIP_INLAY_FRAME, false);
    }
}
