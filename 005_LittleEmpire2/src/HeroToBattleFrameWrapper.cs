/*
 * Drives a hero lineup screen: it clones list items from prefabs into NGUI grids and fills labels
 * and sprites with one hero's stats, combination and team entries, and six equipment slots. Three
 * dictionaries keep the clones by hero data so they can be redrawn or destroyed.
 * HeroToBattleFrame.Inst.IsGroup selects the source: when false the local user's data systems are
 * read; when true the hero, equipment and artifact lists held on HeroToBattleFrame.Inst are used.
 * Stat paths call CreateAllVALRORIOHeroInfos to rebuild the static armys, then look up one
 * Warrior, or build a standalone one for a hero not in battle, and read its abilities. Static
 * helpers decide when "add", gem and indicator hints appear.
 */
using LittleEmpire2;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;
using VALRORIO.Data;
using VALRORIO;
using VALRORIO.Utils;
using VALRORIO.Highlord;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Util;
/// <summary>
/// 英雄上阵主界面包装
/// </summary>
public class HeroToBattleFrameWrapper : MonoBehaviour
{
    /// <summary>
    /// The six "Add" sprites are hidden at the start of SetHeroEquip. One is shown again only when
    /// its slot is empty, the screen is in local mode and HasEquip or HasArt finds an item of that
    /// kind not assigned to any hero.
    /// </summary>
    public UISprite ArmetAdd;
    public UISprite ArtifactAdd;
    public UISprite DecorationLeftAdd;
    public UISprite DecorationRightAdd;
    public UISprite ClothAdd;
    public UISprite WeaponAdd;
    /// <summary>
    /// The indicator sprites cover five slots and the artifact has none. SetHeroEquip shows one
    /// only in local mode, when UIUtils.GetEquipState returns 2 for the equipped item.
    /// </summary>
    public UISprite ArmetIndicator;
    public UISprite DecorationLeftIndicator;
    public UISprite DecorationRightIndicator;
    public UISprite ClothIndicator;
    public UISprite WeaponIndicator;
    /// <summary>
    /// Gem sprites are shown by SetHeroEquip when UIUtils.GetEquipState returns 1. This is the
    /// alternative to the indicator: a slot never gets both from one call.
    /// </summary>
    public UISprite ArmetGem;
    public UISprite DecorationLeftGem;
    public UISprite DecorationRightGem;
    public UISprite ClothGem;
    public UISprite WeaponGem;
    /// <summary>
    /// Each equipment slot has its own set of widgets: icon sprite, level label, quality panel,
    /// quality back and a "Qua" frame decoration. The artifact slot has no Qua sprite and its icon
    /// switches atlas.
    /// </summary>
    public UISprite Armet;
    public UILabel ArmetLv;
    public UISprite ArmetQuality;
    public UISprite ArmetQualityBack;
    public UISprite ArmetQua;
    public UISprite Artifact;
    /// <summary>
    /// SetHeroEquip assigns this atlas to the Artifact sprite before setting the sprite name, so
    /// that the artifact icon name is resolved in this atlas.
    /// </summary>
    public UIAtlas ArtifactAtlas;
    public UILabel ArtifactLv;
    public UISprite ArtifactQuality;
    public UISprite ArtifactQualityBack;
    /// <summary>
    /// The attribute labels are filled by SetHeroData through GetValue and blanked by SetNullHero.
    /// AtkDistance shows the config attack range, not an ability value.
    /// </summary>
    public UILabel Atk;
    public UILabel AtkDistance;
    /// <summary>
    /// BattlePower shows the selected hero's rating plus the decoration term. BattlePowerAll shows
    /// GetBattlePowerAll, or only the user-level term when SetNullHero runs.
    /// </summary>
    public UILabel BattlePower;
    public UILabel BattlePowerAll;
    /// <summary>
    /// This button is hidden by ShowHeroModel when another player's lineup is viewed, and by
    /// SetNullHero. It is scaled to zero while the group panel is shown.
    /// </summary>
    public GameObject ChangeHeroBtn;
    public UISprite Cloths;
    public UILabel ClothsLv;
    public UISprite ClothsQuality;
    public UISprite ClothsQualityBack;
    public UISprite ClothsQua;
    public UISprite DecorationLeft;
    public UILabel DecorationLeftLv;
    public UISprite DecorationLeftQuality;
    public UISprite DecorationLeftQualityBack;
    public UISprite DecorationLeftQua;
    public UISprite DecorationRight;
    public UILabel DecorationRightLv;
    public UISprite DecorationRightQuality;
    public UISprite DecorationRightQualityBack;
    public UISprite DecorationRightQua;
    public UILabel Def;
    public UILabel Desc;
    public UIAtlas EquipAtlas;
    public UILabel Fq;
    /// <summary>
    /// Grid receives the clones from AddHeroObjs. Its parent object must carry a UIScrollView,
    /// because AddHeroObjs calls ResetPosition on that component after each insert.
    /// </summary>
    public GameObject Grid;
    /// <summary>
    /// GridHeroGroup plays the same role for AddHeroGroupObjs and needs the same UIScrollView on
    /// its parent.
    /// </summary>
    public GameObject GridHeroGroup;
    public GameObject HeroAttr;
    /// <summary>
    /// Four fixed text slots. SetHeroData fills them with combination names first and team names
    /// after, so a hero with more than four entries shows only the first four.
    /// </summary>
    public UILabel HeroCom1;
    public UILabel HeroCom2;
    public UILabel HeroCom3;
    public UILabel HeroCom4;
    public GameObject HeroDesc;
    public GameObject HeroEquip;
    public GameObject HeroGroupDesc;
    /// <summary>
    /// These are prefab templates cloned by Instantiate. SendMessage uses RequireReceiver, so each
    /// clone must have a component with the matching Init method, or Unity logs an error.
    /// </summary>
    public GameObject HeroGroupItem;
    public GameObject HeroItem;
    public GameObject HeroModel;
    public GameObject HeroModelItem;
    public GameObject HeroModelPanel;
    public GameObject HeroRoot;
    public UILabel Hp;
    /// <summary>
    /// IconView must carry a RichIconView. ShowHeroModel sets its star count and SetNullHero resets
    /// it to zero.
    /// </summary>
    public GameObject IconView;
    public GameObject IconViewArmet;
    public GameObject IconViewArt;
    public GameObject IconViewCloths;
    public GameObject IconViewDL;
    public GameObject IconViewDR;
    public GameObject IconViewWeapon;
    public UILabel Lv;
    public UILabel Mk;
    /// <summary>
    /// ModelGrid is the parent for clones made by AddHeroModelObjs; its UIGrid is repositioned
    /// after each insert.
    /// </summary>
    public GameObject ModelGrid;
    public UILabel Name;
    public UISprite Weapon;
    public UILabel WeaponLv;
    public UISprite WeaponQuality;
    public UISprite WeaponQualityBack;
    public UISprite WeaponQua;
    /// <summary>
    /// Update makes subCamera and subCameraGui follow mainCamera's enabled flag, so hiding the main
    /// view also hides what these cameras render.
    /// </summary>
    public Camera mainCamera;
    public Camera subCamera;
    public Camera subCameraGui;
    /// <summary>
    /// Holds subCamera's viewport as set in the scene. Awake captures it, and Start then widens a
    /// copy instead of compounding on a rect that was already changed.
    /// </summary>
    private Rect m_viewPortRect;
    /// <summary>
    /// The sprite name comes from GetTypeIcon(conf.hero.type). An unknown type gives an empty name.
    /// </summary>
    public UISprite HeroTypeIcon;
    /// <summary>
    /// 保存英雄信息(PBViewHero)所在的GameObject
    /// </summary>
    public Dictionary<PBViewHero, GameObject> HeroGroupObjs = new Dictionary<PBViewHero, GameObject>();
    /// <summary>
    /// Keyed by the petaHero of the BattleHeroInfo passed to AddHeroModelObjs. ClearHeroModelObjs
    /// destroys and forgets these clones.
    /// </summary>
    public Dictionary<PBViewHero, GameObject> HeroModelObjs = new Dictionary<PBViewHero, GameObject>();
    /// <summary>
    /// 保存英雄信息(BattleHeroInfo)所在的GameObject
    /// </summary>
    public Dictionary<BattleHeroInfo, GameObject> HeroObjs = new Dictionary<BattleHeroInfo, GameObject>();
    /// <summary>
    /// Holds the Warrior array built from the heroes that are in battle. It starts as one null
    /// entry, and every lookup before CreateAllVALRORIOHeroInfos runs will dereference that null.
    /// Because the array is static, it is shared across all instances and is rebuilt on each call
    /// that refreshes hero data.
    /// </summary>
    private static Warrior[] armys = new Warrior[1] { null };
    private void Awake()
    {
        // Awake runs before Start, so the rect read here is the scene value, untouched by Start.
        m_viewPortRect = subCamera.rect;
    }
    void Start()
    {
        // On screens where DeviceUtil.Is_iPadWidthHeightRatioOrNarrower holds, the width is
        // multiplied by 736/640 = 1.15. Otherwise the factor is 640/640 = 1 and nothing changes.
        // For example, width 0.5 centred at x 0.5 becomes 0.575, spanning 0.2125 to 0.7875.
        Rect viewPortRect = m_viewPortRect;
        Vector2 center = viewPortRect.center;
        viewPortRect.width *= (DeviceUtil.Is_iPadWidthHeightRatioOrNarrower() ? 736f : 640f) / 640;
        // Changing a Unity Rect's width keeps its x minimum fixed. Restoring the saved center
        // makes the widening grow equally on both sides.
        viewPortRect.center = center;
        subCamera.rect = viewPortRect;
    }
    void Update()
    {
        // The flags are written only when they differ, so a camera's enabled state is not
        // reassigned every frame.
        if (subCamera.enabled != mainCamera.enabled)
        {
            subCamera.enabled = mainCamera.enabled;
        }
        if (subCameraGui.enabled != mainCamera.enabled)
        {
            subCameraGui.enabled = mainCamera.enabled;
        }
    }
    /// <summary>
    /// Swaps between the single-hero view and the group description. Panels are hidden by scaling
    /// to zero rather than deactivating, so they stay active. The model camera object is the only
    /// one switched off, while the group panel is shown. HeroToBattleFrame.Inst.isGroupShown
    /// records which view is current.
    /// </summary>
    void ShowGroup(bool isShow)
    {
        if (isShow)
        {
            HeroToBattleFrame.Inst.isGroupShown = true;
            HeroAttr.transform.localScale = Vector3.zero;
            HeroDesc.transform.localScale = Vector3.zero;
            HeroModel.transform.localScale = Vector3.zero;
            HeroEquip.transform.localScale = Vector3.zero;
            HeroModelPanel.transform.localScale = Vector3.zero;
            ChangeHeroBtn.transform.localScale = Vector3.zero;
            HeroTypeIcon.gameObject.transform.localScale = Vector3.zero;

            HeroGroupDesc.transform.localScale = Vector3.one;
            // Deactivating the sub camera stops the hero model view from rendering over the group
            // description.
            subCamera.gameObject.SetActive(false);
        }
        else
        {
            HeroToBattleFrame.Inst.isGroupShown = false;
            HeroAttr.transform.localScale = Vector3.one;
            HeroDesc.transform.localScale = Vector3.one;
            HeroModel.transform.localScale = Vector3.one;
            HeroEquip.transform.localScale = Vector3.one;
            HeroModelPanel.transform.localScale = Vector3.one;
            ChangeHeroBtn.transform.localScale = Vector3.one;
            HeroTypeIcon.gameObject.transform.localScale = Vector3.one;

            HeroGroupDesc.transform.localScale = Vector3.zero;
            subCamera.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 清理HeroModelObjs
    /// </summary>
    void ClearHeroModelObjs()
    {
        if (HeroModelObjs.Count > 0)
        {
            foreach (GameObject obj in HeroModelObjs.Values)
            {
                // Unity defers Object.Destroy to the end of the frame. The dictionary is cleared
                // at once, so the clones still exist briefly but are no longer referenced here.
                GameObject.Destroy(obj);
            }
        }
        HeroModelObjs.Clear();
    }
    void ClearHeroToBattleObjs()
    {
        // Same pattern as ClearHeroModelObjs, applied to the battle list clones in HeroObjs.
        if (HeroObjs.Count > 0)
        {
            foreach (GameObject obj in HeroObjs.Values)
            {
                GameObject.Destroy(obj);
            }
        }
        HeroObjs.Clear();
    }
    /// <summary>
    /// 清理HeroGroupObjs
    /// </summary>
    void ClearHeroGroupObjs()
    {
        if (HeroGroupObjs.Count > 0)
        {
            // Same pattern for the group list clones held in HeroGroupObjs.
            foreach (GameObject obj in HeroGroupObjs.Values)
            {
                GameObject.Destroy(obj);
            }
        }
        HeroGroupObjs.Clear();
    }

    /// <summary>
    /// 添加英雄展示
    /// </summary>
    /// <param name="hero"></param>
    void AddHeroModelObjs(BattleHeroInfo hero)
    {
        // Setting transform.parent keeps the world transform. Local position and scale are
        // therefore reset after reparenting, so the clone sits at the grid origin with unit scale
        // before UIGrid places it.
        GameObject heroItem = Instantiate(HeroModelItem) as GameObject;
        heroItem.SetActive(true);
        heroItem.transform.parent = ModelGrid.transform;
        heroItem.transform.localPosition = Vector3.zero;
        heroItem.transform.localScale = Vector3.one;
        // The clone draws itself from the hero data sent here. Its component must exist before the
        // grid repositions.
        heroItem.SendMessage("InitHeroModelItem", hero, SendMessageOptions.RequireReceiver);

        // repositionNow asks UIGrid to lay out its children on its next update, not immediately.
        ModelGrid.GetComponent<UIGrid>().repositionNow = true;
        // Adds the item with hero.petaHero as the key, and a key that already exists makes
        // Dictionary.Add throw.
        HeroModelObjs.Add(hero.petaHero, heroItem);
    }

    /// <summary>
    /// 添加英雄展示
    /// </summary>
    /// <param name="hero"></param>
    void AddHeroModelObjsAsync(PBViewHero hero)
    {
    }

    void AddHeroObjs(BattleHeroInfo hero)
    {
        // Builds one battle list entry. Empty slots come through as BattleHeroInfo with isNull set
        // and get a fixed object name.
        GameObject heroItem = Instantiate(HeroItem) as GameObject;
        heroItem.SetActive(true);
        if (hero.isNull)
        {
            // The guide's step on this list points at an empty slot (its click sends
            // ActiveHeroMsg) and finds it by this name.
            heroItem.name = "HeroItemNewbieGuide";
        }
        // As with the model items, local position and scale are reset after reparenting, so the
        // grid controls placement.
        heroItem.transform.parent = Grid.transform;
        heroItem.transform.localPosition = Vector3.zero;
        heroItem.transform.localScale = Vector3.one;
        heroItem.SendMessage("InitBattleHeroItem", hero, SendMessageOptions.RequireReceiver);

        UIGrid grid = Grid.GetComponent<UIGrid>();
        grid.repositionNow = true;
        // The BattleHeroInfo instance is the key. A second Add with an equal key throws, so
        // callers clear HeroObjs before rebuilding the list.
        HeroObjs.Add(hero, heroItem);
        UIScrollView ScrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        // ResetPosition scrolls the view back to its start after each new entry, so the list shows
        // from the top once filling is done.
        ScrollView.ResetPosition();
    }

    void AddHeroGroupObjs(PBViewHero hero)
    {
        // Mirrors AddHeroObjs for the group list, keyed by PBViewHero. A duplicate hero makes
        // Dictionary.Add throw.
        GameObject heroItem = Instantiate(HeroGroupItem) as GameObject;
        heroItem.SetActive(true);
        heroItem.transform.parent = GridHeroGroup.transform;
        heroItem.transform.localPosition = Vector3.zero;
        heroItem.transform.localScale = Vector3.one;
        heroItem.SendMessage("InitHeroGroupItem", hero, SendMessageOptions.RequireReceiver);
        HeroGroupObjs.Add(hero, heroItem);
        UIGrid grid = GridHeroGroup.GetComponent<UIGrid>();
        grid.repositionNow = true;
        UIScrollView ScrollView = GridHeroGroup.transform.parent.gameObject.GetComponent<UIScrollView>();
        ScrollView.ResetPosition();
    }
    /// <summary>
    /// 设置英雄被点中，其他英雄为没有被点中的状态
    /// </summary>
    /// <param name="hero"></param>
    void SetHeroSelected(PBViewHero hero)
    {
        // Every entry's isHalo is cleared, then set only on those whose petaHero equals hero. Each
        // item is redrawn by resending InitBattleHeroItem. If no entry matches, every halo ends up
        // off.
        foreach (BattleHeroInfo property in HeroObjs.Keys)
        {
            property.isHalo = false;
            if (hero == property.petaHero)
            {
                property.isHalo = true;
            }
            // Only fields of the key object change, not the dictionary itself, so indexing
            // HeroObjs inside the loop over its Keys does not invalidate the enumeration.
            HeroObjs[property].SendMessage("InitBattleHeroItem", property, SendMessageOptions.RequireReceiver);
        }
    }

    /// <summary>
    /// Rebuilds the static armys from every hero whose heroState is 1 (in battle). When viewing
    /// another player it uses that player's hero list, and otherwise it uses the local user's data.
    /// Callers must run this before GetVALRORIOHero or GetBattlePowerAll so those read the current
    /// lineup.
    /// </summary>
    static void CreateAllVALRORIOHeroInfos()
    {
        
        // Each in-battle hero becomes a HeroInfo through CreateHeroInfo, which reads equipment
        // from the same source as this branch (local data systems or the lists on
        // HeroToBattleFrame.Inst).
        List<HeroInfo> valrorioList = new List<HeroInfo>();
        if (!HeroToBattleFrame.Inst.IsGroup)
        {
            // In local mode the roster is DataSysUser.MainUser.heroes. The heroState test keeps
            // benched heroes out of armys.
            DataSysUser userSystem = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            foreach (PBViewHero hero in userSystem.MainUser.heroes)
            {
                if (hero.heroState == 1) // 出战
                {
                    valrorioList.Add(CreateHeroInfo(hero));
                }
            }
        }
        else
        {
            foreach (PBViewHero hero in HeroToBattleFrame.Inst.heroList)
            {
                if (hero.heroState == 1) // 出战
                {
                    valrorioList.Add(CreateHeroInfo(hero));
                }
            }
        }
        
		HeroInfo[] heros = valrorioList.ToArray();
        // Only in-battle heroes reach ArmyHelper.CreateAll. A benched hero has no Warrior here,
        // and callers build one with ArmyHelper.CreateSingle when GetVALRORIOHero returns null.
        armys = ArmyHelper.CreateAll(heros);
    }

    /// <summary>
    /// Scans armys in order and returns the first Warrior whose id equals hero.gid, or null. The
    /// match is on gid, so if two in-battle heroes share a gid, both resolve to the first one.
    /// </summary>
    static Warrior GetVALRORIOHero(PBViewHero hero)
    {
        Warrior valrorioHero = null;
        for (int i = 0; i < armys.Length; i++)
        {
            if (armys[i].id == hero.gid)
            {
                valrorioHero = armys[i];
                break;
            }
        }

        return valrorioHero;
    }

    static HeroInfo CreateHeroInfo(PBViewHero hero)
    {
        // Builds the HeroInfo from gid, level and star, then fills three flat int arrays. Equips
        // holds [gid, level] per equipped slot in the order weapon, armet, left decoration, right
        // decoration, cloth. Gems holds [equip gid, gem gid, 0] for each socket with a gid above
        // 0, sockets 0 to 5 in order. Artifacts holds [gid, level] or stays empty.
        HeroInfo info = new HeroInfo(hero.gid, hero.level, hero.star);
        DataSysItem ds = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        // n is reused for each slot. Local mode looks equipment up through DataSysItem.GetEquip,
        // and group mode through the static GetEquip over HeroToBattleFrame.Inst.equipList.
        PBViewEquip n;
        List<int> euipList = new List<int>();
        List<int> artList = new List<int>();
        List<int> gemList = new List<int>();
        // A slot id of 0 means empty. Any other value is looked up and its fields are read
        // directly.
        if (hero.weaponId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                n = ds.GetEquip(hero.weaponId);
            }
            else
            {
                n = GetEquip(hero.weaponId);
            }
            // Example: weapon gid 101 at level 3, with gems 501 in socket 0 and 503 in socket 2,
            // and no other equipment. Equips becomes [101, 3] and Gems becomes [101, 501, 0, 101,
            // 503, 0].
            euipList.Add(n.gid);
            euipList.Add(n.level);
            
            // Each filled socket adds a triple headed by the owning equipment's gid, so ArmyHelper
            // can tell which item a gem belongs to.
            if (n.slot0Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot0Gid);
                gemList.Add(0);
            }
            if (n.slot1Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot1Gid);
                gemList.Add(0);
            }
            if (n.slot2Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot2Gid);
                gemList.Add(0);
            }
            if (n.slot3Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot3Gid);
                gemList.Add(0);
            }
            if (n.slot4Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot4Gid);
                gemList.Add(0);
            }
            if (n.slot5Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot5Gid);
                gemList.Add(0);
            }
        }
        // The armet slot follows the weapon layout: its [gid, level] pair comes second in Equips
        // and its gem triples are appended after the weapon's.
        if (hero.armetId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                n = ds.GetEquip(hero.armetId);
            }
            else
            {
                n = GetEquip(hero.armetId);
            }
            euipList.Add(n.gid);
            euipList.Add(n.level);
            
            if (n.slot0Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot0Gid);
                gemList.Add(0);
            }
            if (n.slot1Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot1Gid);
                gemList.Add(0);
            }
            if (n.slot2Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot2Gid);
                gemList.Add(0);
            }
            if (n.slot3Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot3Gid);
                gemList.Add(0);
            }
            if (n.slot4Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot4Gid);
                gemList.Add(0);
            }
            if (n.slot5Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot5Gid);
                gemList.Add(0);
            }
        }
        // The left decoration uses the same pair and triple layout, placed after the armet
        // entries.
        if (hero.decorationLeftId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                n = ds.GetEquip(hero.decorationLeftId);
            }
            else
            {
                n = GetEquip(hero.decorationLeftId);
            }
            euipList.Add(n.gid);
            euipList.Add(n.level);
            if (n.slot0Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot0Gid);
                gemList.Add(0);
            }
            if (n.slot1Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot1Gid);
                gemList.Add(0);
            }
            if (n.slot2Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot2Gid);
                gemList.Add(0);
            }
            if (n.slot3Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot3Gid);
                gemList.Add(0);
            }
            if (n.slot4Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot4Gid);
                gemList.Add(0);
            }
            if (n.slot5Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot5Gid);
                gemList.Add(0);
            }
        }
        // The right decoration uses the same layout, placed after the left decoration entries.
        if (hero.decorationRightId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                n = ds.GetEquip(hero.decorationRightId);
            }
            else
            {
                n = GetEquip(hero.decorationRightId);
            }
            euipList.Add(n.gid);
            euipList.Add(n.level);
            
            if (n.slot0Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot0Gid);
                gemList.Add(0);
            }
            if (n.slot1Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot1Gid);
                gemList.Add(0);
            }
            if (n.slot2Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot2Gid);
                gemList.Add(0);
            }
            if (n.slot3Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot3Gid);
                gemList.Add(0);
            }
            if (n.slot4Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot4Gid);
                gemList.Add(0);
            }
            if (n.slot5Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot5Gid);
                gemList.Add(0);
            }
        }
        // The cloth slot comes last in both Equips and Gems.
        if (hero.clothId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                n = ds.GetEquip(hero.clothId);
            }
            else
            {
                n = GetEquip(hero.clothId);
            }
            euipList.Add(n.gid);
            euipList.Add(n.level);
            if (n.slot0Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot0Gid);
                gemList.Add(0);
            }
            if (n.slot1Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot1Gid);
                gemList.Add(0);
            }
            if (n.slot2Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot2Gid);
                gemList.Add(0);
            }
            if (n.slot3Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot3Gid);
                gemList.Add(0);
            }
            if (n.slot4Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot4Gid);
                gemList.Add(0);
            }
            if (n.slot5Gid > 0)
            {
                gemList.Add(n.gid);
                gemList.Add(n.slot5Gid);
                gemList.Add(0);
            }
        }
        // The artifact is looked up from the user data system in local mode and from
        // HeroToBattleFrame.Inst.artList in group mode. Only this lookup is null-checked, and a
        // miss leaves Artifacts empty.
        if (hero.artifactId != 0)
        {
            PBViewHeroArtifact n1 = null;
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                DataSysUser userSystem = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                n1 = userSystem.GetArtifactByID(hero.artifactId);
            }
            else
            {
                n1 = GetArt(hero.artifactId);
            }
            if (n1 != null)
            {
                artList.Add(n1.gid);
                artList.Add(n1.level);
            }
        }
        // The arrays are assigned only after all slots are read, so they keep the slot order given
        // above.
        info.Equips = euipList.ToArray();
        info.Artifacts = artList.ToArray();
        info.Gems = gemList.ToArray();
        return info;
    }

    /// <summary>
    /// Returns the value of the given ability type. There is no break, so if the type appears more
    /// than once, the last entry wins. A type that is absent yields 0. The cast to int truncates,
    /// so 152.9 becomes 152.
    /// </summary>
    static int GetValue(AbilityType type, Ability[] abilitys)
    {
        float value = 0;

        for (int i = 0; i < abilitys.Length; i++)
        {
            if (type == abilitys[i].abilityType)
            {
                value = abilitys[i].value;
            }
        }
        return (int)value;
    }

    void ShowHeroDetailAttr(PBViewHero heroproto)
    {
        // Pushes one hero's computed attributes into HeroAttrDetailFrame.Instance and then opens
        // that frame. Every field is assigned before Active, so the frame has its data when it
        // appears.
        PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(heroproto.gid, heroproto.star);
        
        // armys is rebuilt first so the lookup sees the current lineup. A hero not in battle gets
        // a standalone Warrior from CreateSingle, built from the same CreateHeroInfo data.
        CreateAllVALRORIOHeroInfos();
        VALRORIO.Warrior heroInfo = GetVALRORIOHero(heroproto);
        if (heroInfo == null)
        {
            HeroInfo valrorioHero = CreateHeroInfo(heroproto);
            heroInfo = ArmyHelper.CreateSingle(valrorioHero);
        }
        VALRORIO.Ability[] abs = null;
        // In local mode the abilities pass through LogicSceneMgr.GetAddDecorateAbility. Another
        // player's hero shows its raw Warrior abilities.
        if (HeroToBattleFrame.Inst.IsGroup == false)
        {
            abs = App.CurGame.LogicSceneMgr.GetAddDecorateAbility(heroInfo.Abilities);
        }
        else
        {
            abs = heroInfo.Abilities;
        }

        // These fields are filled as the code shows: medalPointNum gets the star, marchPointLimit
        // gets the gid, and guizeAttrList gets the ability array chosen above.
        HeroAttrDetailFrame.Instance.medalPointNum = heroproto.star;
        HeroAttrDetailFrame.Instance.marchPointLimit = heroproto.gid;
        HeroAttrDetailFrame.Instance.guizeAttrList = abs;
        HeroAttrDetailFrame.Instance.attackRange = conf.attackRange;
        HeroAttrDetailFrame.Instance.shoot = heroInfo.ShootRate;
        HeroAttrDetailFrame.Instance.miss = heroInfo.MissRate;
        HeroAttrDetailFrame.Instance.critical = heroInfo.CriticalRate;
        HeroAttrDetailFrame.Instance.tenacity = heroInfo.TenacityRate;
        HeroAttrDetailFrame.Instance.heroDesc = App.Multilanguage.GetMutiText(conf.hero.descId);
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_ATTR_DETAIL_FRAME);
    }

    /// <summary>
    /// Collects the id of every Warrior in armys whose Id differs from skip, giving the companions
    /// a hero's rating is computed against. Callers must rebuild armys first.
    /// </summary>
    int[] GetFriends(int skip)
    {
        List<int> lst = new List<int>();
        foreach (Warrior war in armys)
        {
            if (war.Id != skip)
            {
                lst.Add(war.id);
            }
        }
        return lst.ToArray();
    }

    /// <summary>
    /// Sums PowerRankManager.ComputeHero for each Warrior in armys, each with its own companions,
    /// then adds ComputeUserLevel for the local MainUser's level and truncates. For example, 1200.4
    /// + 800.8 + 50 = 2051.2, shown as 2051.
    /// </summary>
    int GetBattlePowerAll()
    {
        float power = 0;
        foreach (Warrior war in armys)
        {
            float effVal = PowerRankManager.Instance.ComputeHero((HeroInfo)war.info, GetFriends(war.Id));
            power += effVal;
        }
        // The user-level term always comes from the local MainUser, in either mode.
        DataSysUser u = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        float userlevelval = PowerRankManager.Instance.ComputeUserLevel(u.MainUser.level);
        power += userlevelval;
        return (int)power;
    }

    /// <summary>
    /// Follows the same Warrior path as SetHeroData and returns only the hp ability, truncated.
    /// Every call replaces the shared static armys as a side effect.
    /// </summary>
    public static int GetHeroHp(PBViewHero hero)
    {
        CreateAllVALRORIOHeroInfos();
        VALRORIO.Warrior heroInfo = GetVALRORIOHero(hero);
        if (heroInfo == null)
        {
            HeroInfo valrorioHero = CreateHeroInfo(hero);
            heroInfo = ArmyHelper.CreateSingle(valrorioHero);
        }
        VALRORIO.Ability[] abs = null;
        if (HeroToBattleFrame.Inst.IsGroup == false)
        {
            abs = App.CurGame.LogicSceneMgr.GetAddDecorateAbility(heroInfo.Abilities);
        }
        else
        {
            abs = heroInfo.Abilities;
        }

        return GetValue(VALRORIO.AbilityType.hp, abs);
    }

    /// <summary>
    /// Maps hero type 1 to 6 to a sprite name. Any other value returns an empty name, which clears
    /// the type icon.
    /// </summary>
    string GetTypeIcon(int type)
    {
        string heroIcon = string.Empty;
        switch (type)
        {
            case 1:
                heroIcon = "icon_sinker";
                break;
            case 2:
                heroIcon = "icon_dagger";
                break;
            case 3:
                heroIcon = "icon_shield";
                break;
            case 4:
                heroIcon = "icon_rod";
                break;
            case 5:
                heroIcon = "icon_quarterstaff";
                break;
            case 6:
                heroIcon = "icon_arrow01";
                break;
            default:
                break;
        }
        return heroIcon;
    }

    void SetHeroData(PBViewHero heroproto)
    {
        // Fills the single-hero panel. It rebuilds armys, resolves the hero's Warrior (standalone
        // if benched), picks abilities by mode, then writes power, stats, range, description, type
        // icon and up to four combination or team labels.
        PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(heroproto.gid, heroproto.star);

        CreateAllVALRORIOHeroInfos();
        VALRORIO.Warrior heroInfo = GetVALRORIOHero(heroproto);
        if (heroInfo == null)
        {
            HeroInfo valrorioHero = CreateHeroInfo(heroproto);
            heroInfo = ArmyHelper.CreateSingle(valrorioHero);
        }
        VALRORIO.Ability[] abs = null;
        if (HeroToBattleFrame.Inst.IsGroup == false)
        {
            abs = App.CurGame.LogicSceneMgr.GetAddDecorateAbility(heroInfo.Abilities);
        }
        else
        {
            abs = heroInfo.Abilities;
        }

        // This runs after CreateAllVALRORIOHeroInfos above, so the total reflects the current
        // in-battle heroes.
        BattlePowerAll.text = GetBattlePowerAll().ToString();
        // The hero's rating is ComputeHero against its companions plus
        // LogicSceneMgr.GetDecoPowerRank, truncated for display. For example, 830.6 + 20 = 850.6
        // is shown as 850.
        float effVal = PowerRankManager.Instance.ComputeHero((HeroInfo)heroInfo.info, GetFriends(heroproto.gid)) + App.CurGame.LogicSceneMgr.GetDecoPowerRank();
        BattlePower.text = ((int)effVal).ToString();

        // Label mapping: Def shows physicalArmor, Fq shows ap and Mk shows magicArmor. Each value
        // is truncated by GetValue.
        Hp.text = GetValue(AbilityType.hp, abs).ToString();
        Atk.text = GetValue(AbilityType.attack, abs).ToString();
        Def.text = GetValue(AbilityType.physicalArmor, abs).ToString();
        Fq.text = GetValue(AbilityType.ap, abs).ToString();
        Mk.text = GetValue(AbilityType.magicArmor, abs).ToString();
            
        AtkDistance.text = conf.attackRange.ToString();
        Desc.text = App.Multilanguage.GetMutiText(conf.hero.descId);

        HeroTypeIcon.spriteName = GetTypeIcon(conf.hero.type);

        // All four labels are reset to empty text and grey before filling. A hero with fewer
        // entries therefore does not keep the previous hero's text or highlight.
        HeroCom1.text = string.Empty;
        HeroCom2.text = string.Empty;
        HeroCom3.text = string.Empty;
        HeroCom4.text = string.Empty;

        // Dividing by 255 converts byte channels to Unity's 0 to 1 range. Here 178/255 ≈ 0.698 on
        // all three channels, a neutral grey.
        Color heroNotComposite = new Color((float)178/(float)255, (float)178/(float)255, (float)178/(float)255);

        HeroCom1.color = heroNotComposite;
        HeroCom2.color = heroNotComposite;
        HeroCom3.color = heroNotComposite;
        HeroCom4.color = heroNotComposite;

        DataSysWarrior ds = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);

        // costCountry counts entries across both loops, so team names continue in the slots after
        // the combination names. Example: one combination id and two team ids fill HeroCom1 with
        // the combination, HeroCom2 and HeroCom3 with teams, and leave HeroCom4 empty.
        int costCountry = 0;

        // An entry that is currently active is recoloured to (1, 0.718, 0.365). Only the colour
        // shows the difference, since the text is set either way.
        Color activeCompositeColor = new Color((float)255 / (float)255, (float)183 / (float)255, (float)93 / (float)255); 

        // The config is fetched for every id, even past the fourth, where nothing is written but
        // the counter still grows.
        foreach (int id in conf.hero.compositeId)
        {
            PBHeroArtifactConf heroArtConf = App.CurGame.ConfigManager.GetHeroArtifactConf(id);
            if (costCountry == 0)
            {
                HeroCom1.text = App.Multilanguage.GetMutiText(heroArtConf.nameId);
                // Local mode asks DataSysWarrior.IsActiveCompositeId. Group mode asks
                // HeroToBattleFrame.Inst, which answers from the viewed player's lists.
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom1.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom1.color = activeCompositeColor;
                    }
                }
            }
            else if (costCountry == 1)
            {
                HeroCom2.text = App.Multilanguage.GetMutiText(heroArtConf.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom2.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom2.color = activeCompositeColor;
                    }
                }
            }
            else if (costCountry == 2)
            {
                HeroCom3.text = App.Multilanguage.GetMutiText(heroArtConf.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom3.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom3.color = activeCompositeColor;
                    }
                }
            }
            else if (costCountry == 3)
            {
                HeroCom4.text = App.Multilanguage.GetMutiText(heroArtConf.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom4.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveCompositeId(heroproto, id))
                    {
                        HeroCom4.color = activeCompositeColor;
                    }
                }
            }
            costCountry++;
        }
        // Team entries start at whatever slot the combination loop reached. Every entry increments
        // the counter, whether it is shown or not.
        foreach (int teamId in conf.hero.teamid)
        {
            PBHeroTeamConf heroteam = App.CurGame.ConfigManager.GetHeroTeamConf(teamId);
            if (costCountry == 0)
            {
                HeroCom1.text = App.Multilanguage.GetMutiText(heroteam.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    // Team activity is checked with the same split between local and group mode as
                    // the combination entries.
                    if (ds.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom1.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom1.color = activeCompositeColor;
                    }
                }
            }
            else if (costCountry == 1)
            {
                HeroCom2.text = App.Multilanguage.GetMutiText(heroteam.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom2.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom2.color = activeCompositeColor;
                    }
                }
            }
            else if (costCountry == 2)
            {
                HeroCom3.text = App.Multilanguage.GetMutiText(heroteam.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom3.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom3.color = activeCompositeColor;
                    }
                }
            }
            else if (costCountry == 3)
            {
                HeroCom4.text = App.Multilanguage.GetMutiText(heroteam.nameId);
                if (HeroToBattleFrame.Inst.IsGroup == false)
                {
                    if (ds.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom4.color = activeCompositeColor;
                    }
                }
                else
                {
                    if (HeroToBattleFrame.Inst.IsActiveTeamId(heroproto, teamId))
                    {
                        HeroCom4.color = activeCompositeColor;
                    }
                }
            }
            costCountry++;
        }

    }

    /// <summary>
    /// Maps quality 0 or 1 to white, 2 to (111,225,93), 3 to (40,169,225), and 4 or 5 to
    /// (188,43,255), all divided by 255. Any other value keeps the Color.white initialiser.
    /// </summary>
    Color GetQualityColor(int quality)
    {
        Color color = Color.white;
        switch (quality)
        {
            case 0:
            case 1:
                color = new Color((float)255 / (float)255, (float)255 / (float)255, (float)255 / (float)255);
                break;
            case 2:
                color = new Color((float)111 / (float)255, (float)225 / (float)255, (float)93 / (float)255);
                break;
            case 3:
                color = new Color((float)40 / (float)255, (float)169 / (float)255, (float)225 / (float)255);
                break;
            case 4:
            case 5:
                color = new Color((float)188 / (float)255, (float)43 / (float)255, (float)255 / (float)255);
                break;
        }
        return color;
    }
    void ShowHeroModel(PBViewHero hero)
    {
        // Sets the header for the selected hero: change button, star count, graded name and level.
        if (HeroToBattleFrame.Inst.IsGroup)   // 如果是查看别人，隐藏换英雄按钮
        {
            ChangeHeroBtn.SetActive(false);
        }
        else
        {
            ChangeHeroBtn.SetActive(true);
        }

        PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(hero.gid, hero.star);
        // Stars are quality + 1, so a config quality of 2 shows 3 stars.
        IconView.GetComponent<RichIconView>().SetStarCount((conf.hero.quality + 1));
        Name.text = UIUtils.GetHeroNameWithGrade(App.Multilanguage.GetMutiText(conf.nameId), hero.star);
        // The parentheses make the addition happen before string concatenation. Level 4 shows
        // "Lv5"; without them the result would be "Lv41".
        Lv.text = "Lv" + (hero.level + 1);
        Name.color = UIUtils.GetTextColorByHeroGrade(hero.star);
        Lv.color = Color.white;
    }
    /// <summary>
    /// 根据guid 取得特定的PBViewHero 对象
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static PBViewHero GetHero(long id)
    {
        // Linear scan of HeroToBattleFrame.Inst.heroList by instance id (not gid). It returns the
        // first match, or null when none exists.
        PBViewHero result = null;
        foreach (PBViewHero hero in HeroToBattleFrame.Inst.heroList)
        {
            if (hero.id == id)
            {
                result = hero;
                break;
            }
        }
        return result;
    }

    public static PBViewEquip GetEquip(long id)
    {
        // Same scan over HeroToBattleFrame.Inst.equipList. CreateHeroInfo and SetHeroEquip use it
        // in group mode and read the result's fields without a null check.
        PBViewEquip result = null;
        foreach (PBViewEquip pbequip in HeroToBattleFrame.Inst.equipList)
        {
            if (pbequip.id == id)
            {
                result = pbequip;
                break;
            }
        }
        return result;
    }

    public static PBViewHeroArtifact GetArt(long id)
    {
        // Same scan over HeroToBattleFrame.Inst.artList. Its callers do check for null.
        PBViewHeroArtifact result = null;
        foreach (PBViewHeroArtifact pbart in HeroToBattleFrame.Inst.artList)
        {
            if (pbart.id == id)
            {
                result = pbart;
                break;
            }
        }
        return result;
    }
    /// <summary>
    /// 空英雄
    /// </summary>
    void SetNullHero()
    {
        // Blanks every slot widget and label for an empty selection. The add, gem and indicator
        // hints are not touched here; SetHeroEquip handles those.
        ChangeHeroBtn.SetActive(false);
        Weapon.spriteName = string.Empty;
        Cloths.spriteName = string.Empty;
        DecorationLeft.spriteName = string.Empty;
        DecorationRight.spriteName = string.Empty;
        Armet.spriteName = string.Empty;
        Artifact.spriteName = string.Empty;
        WeaponLv.text = string.Empty;
        ClothsLv.text = string.Empty;
        DecorationLeftLv.text = string.Empty;
        DecorationRightLv.text = string.Empty;
        ArmetLv.text = string.Empty;
        ArtifactLv.text = string.Empty;
        WeaponQuality.spriteName = string.Empty;
        ClothsQuality.spriteName = string.Empty;
        DecorationLeftQuality.spriteName = string.Empty;
        DecorationRightQuality.spriteName = string.Empty;
        ArmetQuality.spriteName = string.Empty;
        ArtifactQuality.spriteName = string.Empty;
        WeaponQualityBack.spriteName = string.Empty;
        ClothsQualityBack.spriteName = string.Empty;
        DecorationLeftQualityBack.spriteName = string.Empty;
        DecorationRightQualityBack.spriteName = string.Empty;
        ArmetQualityBack.spriteName = string.Empty;
        ArtifactQualityBack.spriteName = string.Empty;
        WeaponQua.spriteName = string.Empty;
        ClothsQua.spriteName = string.Empty;
        DecorationLeftQua.spriteName = string.Empty;
        DecorationRightQua.spriteName = string.Empty;
        ArmetQua.spriteName = string.Empty;

        HeroCom1.text = string.Empty;
        HeroCom2.text = string.Empty;
        HeroCom3.text = string.Empty;
        HeroCom4.text = string.Empty;
        IconView.GetComponent<RichIconView>().SetStarCount(0);
        Name.text = string.Empty;
        Lv.text = string.Empty;

        Hp.text = string.Empty;
        Atk.text = string.Empty;
        Def.text = string.Empty;
        Fq.text = string.Empty;
        Mk.text = string.Empty;
        AtkDistance.text = string.Empty;
        Desc.text = string.Empty;

        IconView.GetComponent<RichIconView>().SetStarCount(0);

        // With no hero selected, the total shows only the user-level term. It is printed from the
        // float directly, not cast to int as GetBattlePowerAll does.
        DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        BattlePower.text = string.Empty;
        float userlevelval = PowerRankManager.Instance.ComputeUserLevel(user.MainUser.level);
        BattlePowerAll.text = userlevelval.ToString();
    }
    void SetHeroEquip(PBViewHero hero)
    {
        // Every hint sprite is hidden first. The slot code below then switches on at most one gem
        // or indicator per filled slot, or one add sprite per empty slot.
        ArmetAdd.gameObject.SetActive(false);
        ArtifactAdd.gameObject.SetActive(false);
        DecorationLeftAdd.gameObject.SetActive(false);
        DecorationRightAdd.gameObject.SetActive(false);
        ClothAdd.gameObject.SetActive(false);
        WeaponAdd.gameObject.SetActive(false);

        ArmetIndicator.gameObject.SetActive(false);
        DecorationLeftIndicator.gameObject.SetActive(false);
        DecorationRightIndicator.gameObject.SetActive(false);
        ClothIndicator.gameObject.SetActive(false);
        WeaponIndicator.gameObject.SetActive(false);

        ArmetGem.gameObject.SetActive(false);
        DecorationLeftGem.gameObject.SetActive(false);
        DecorationRightGem.gameObject.SetActive(false);
        ClothGem.gameObject.SetActive(false);
        WeaponGem.gameObject.SetActive(false);

        // Slots are handled in the order weapon, cloth, left decoration, right decoration, armet,
        // artifact. Each filled slot sets icon, level, quality panel, quality back and frame; each
        // empty slot blanks them.
        DataSysItem ds = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        PBEquipConf eq;
        PBViewEquip pbeq;
        if (hero.weaponId != 0)
        {
            // Gem and indicator states are evaluated only in local mode. Another player's
            // equipment never shows these hints.
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                pbeq = ds.GetEquip(hero.weaponId);
                int val = UIUtils.GetEquipState(pbeq);
                if (val == 1)
                {
                    WeaponGem.gameObject.SetActive(true);
                }
                else if (val == 2)
                {
                    WeaponIndicator.gameObject.SetActive(true);
                }
            }
            else
            {
                pbeq = GetEquip(hero.weaponId);
            }

            // The equipment config is looked up by the item's gid. It supplies icon, quality and
            // distinctionLevel.
            eq = App.CurGame.ConfigManager.GetEquipConf(pbeq.gid);
            if (eq == null)
            {
                UICommon.ShowMessageBox("error Equip conf");
            }
            Weapon.spriteName = eq.icon;
            // The level is shown as stored value plus one: level 0 displays "Lv1".
            WeaponLv.text = "Lv" + (pbeq.level + 1);
            int quality = eq.quality;
            if (quality > 4)
            {
                quality = 4;
            }
            // The quality sprites come from two separate if chains: the first handles 1 and 2, the
            // second handles 3 and anything from 4 up. Quality 5 therefore gets the purple pair. A
            // quality of 0 or below matches neither chain, so both sprites keep the names they
            // already had.
            if (eq.quality == 1)
            {
                WeaponQuality.spriteName = "panel_white";
                WeaponQualityBack.spriteName = "icon_baidi";
            }
            else if (eq.quality == 2)
            {
                WeaponQuality.spriteName = "panel_green";
                WeaponQualityBack.spriteName = "icon_lvdi";
            }
            if (eq.quality == 3)
            {
                WeaponQuality.spriteName = "panel_blue";
                WeaponQualityBack.spriteName = "icon_landi";
            }
            else if (eq.quality >= 4)
            {
                WeaponQuality.spriteName = "panel_purple";
                WeaponQualityBack.spriteName = "icon_zidi";
            }

            // The frame decoration is chosen by UIUtils from quality and distinctionLevel
            // together, independently of the panel choice above.
            WeaponQua.spriteName = UIUtils.GetFrameDecorationForEquip(eq.quality, eq.distinctionLevel);
        }
        else
        {
            Weapon.spriteName = string.Empty;
            WeaponQuality.spriteName = string.Empty;
            WeaponQualityBack.spriteName = string.Empty;
            WeaponLv.text = string.Empty;
            WeaponQua.spriteName = string.Empty;

            // For an empty slot the add hint appears only in local mode and only if an unassigned
            // item of the matching ClothType is in the bag.
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                if (HasEquip((int)ClothType.weapon))
                {
                    WeaponAdd.gameObject.SetActive(true);
                }
            }
        }
        // Cloth follows the weapon pattern; its add hint checks ClothType.cloth.
        if (hero.clothId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                pbeq = ds.GetEquip(hero.clothId);
                int val = UIUtils.GetEquipState(pbeq);
                if (val == 1)
                {
                    ClothGem.gameObject.SetActive(true);
                }
                else if (val == 2)
                {
                    ClothIndicator.gameObject.SetActive(true);
                }
            }
            else
            {
                pbeq = GetEquip(hero.clothId);
            }
            eq = App.CurGame.ConfigManager.GetEquipConf(pbeq.gid);
            Cloths.spriteName = eq.icon;
            ClothsLv.text = "Lv" + (pbeq.level + 1);
            int quality = eq.quality;
            if (quality > 4)
            {
                quality = 4;
            }
            if (eq.quality == 1)
            {
                ClothsQuality.spriteName = "panel_white";
                ClothsQualityBack.spriteName = "icon_baidi";
            }
            else if (eq.quality == 2)
            {
                ClothsQuality.spriteName = "panel_green";
                ClothsQualityBack.spriteName = "icon_lvdi";
            }
            if (eq.quality == 3)
            {
                ClothsQuality.spriteName = "panel_blue";
                ClothsQualityBack.spriteName = "icon_landi";
            }
            else if (eq.quality >= 4)
            {
                ClothsQuality.spriteName = "panel_purple";
                ClothsQualityBack.spriteName = "icon_zidi";
            }

            ClothsQua.spriteName = UIUtils.GetFrameDecorationForEquip(eq.quality, eq.distinctionLevel);
        }
        else
        {
            Cloths.spriteName = string.Empty;
            ClothsQuality.spriteName = string.Empty;
            ClothsQualityBack.spriteName = string.Empty;
            ClothsLv.text = string.Empty;
            ClothsQua.spriteName = string.Empty;

            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                if (HasEquip((int)ClothType.cloth))
                {
                    ClothAdd.gameObject.SetActive(true);
                }
            }
        }

        // The left decoration follows the same pattern; its add hint checks ClothType.decorationL.
        if (hero.decorationLeftId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                pbeq = ds.GetEquip(hero.decorationLeftId);
                int val = UIUtils.GetEquipState(pbeq);
                if (val == 1)
                {
                    DecorationLeftGem.gameObject.SetActive(true);
                }
                else if (val == 2)
                {
                    DecorationLeftIndicator.gameObject.SetActive(true);
                }
            }
            else
            {
                pbeq = GetEquip(hero.decorationLeftId);
            }
            eq = App.CurGame.ConfigManager.GetEquipConf(pbeq.gid);
            DecorationLeft.spriteName = eq.icon;
            DecorationLeftLv.text = "Lv" + (pbeq.level + 1);
            int quality = eq.quality;
            if (quality > 4)
            {
                quality = 4;
            }
            if (eq.quality == 1)
            {
                DecorationLeftQuality.spriteName = "panel_white";
                DecorationLeftQualityBack.spriteName = "icon_baidi";
            }
            else if (eq.quality == 2)
            {
                DecorationLeftQuality.spriteName = "panel_green";
                DecorationLeftQualityBack.spriteName = "icon_lvdi";
            }
            if (eq.quality == 3)
            {
                DecorationLeftQuality.spriteName = "panel_blue";
                DecorationLeftQualityBack.spriteName = "icon_landi";
            }
            else if (eq.quality >= 4)
            {
                DecorationLeftQuality.spriteName = "panel_purple";
                DecorationLeftQualityBack.spriteName = "icon_zidi";
            }

            DecorationLeftQua.spriteName = UIUtils.GetFrameDecorationForEquip(eq.quality, eq.distinctionLevel);
        }
        else
        {
            DecorationLeft.spriteName = string.Empty;
            DecorationLeftQuality.spriteName = string.Empty;
            DecorationLeftQualityBack.spriteName = string.Empty;
            DecorationLeftLv.text = string.Empty;
            DecorationLeftQua.spriteName = string.Empty;

            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                if (HasEquip((int)ClothType.decorationL))
                {
                    DecorationLeftAdd.gameObject.SetActive(true);
                }
            }
        }

        // The right decoration follows the same pattern. HasEquip serves both decoration sides
        // from the same list.
        if (hero.decorationRightId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                pbeq = ds.GetEquip(hero.decorationRightId);
                int val = UIUtils.GetEquipState(pbeq);
                if (val == 1)
                {
                    DecorationRightGem.gameObject.SetActive(true);
                }
                else if (val == 2)
                {
                    DecorationRightIndicator.gameObject.SetActive(true);
                }
            }
            else
            {
                pbeq = GetEquip(hero.decorationRightId);
            }
            eq = App.CurGame.ConfigManager.GetEquipConf(pbeq.gid);
            DecorationRight.spriteName = eq.icon;
            DecorationRightLv.text = "Lv" + (pbeq.level + 1);
            int quality = eq.quality;
            if (quality > 4)
            {
                quality = 4;
            }
            if (eq.quality == 1)
            {
                DecorationRightQuality.spriteName = "panel_white";
                DecorationRightQualityBack.spriteName = "icon_baidi";
            }
            else if (eq.quality == 2)
            {
                DecorationRightQuality.spriteName = "panel_green";
                DecorationRightQualityBack.spriteName = "icon_lvdi";
            }
            if (eq.quality == 3)
            {
                DecorationRightQuality.spriteName = "panel_blue";
                DecorationRightQualityBack.spriteName = "icon_landi";
            }
            else if (eq.quality >= 4)
            {
                DecorationRightQuality.spriteName = "panel_purple";
                DecorationRightQualityBack.spriteName = "icon_zidi";
            }

            DecorationRightQua.spriteName = UIUtils.GetFrameDecorationForEquip(eq.quality, eq.distinctionLevel);
        }
        else
        {
            DecorationRight.spriteName = string.Empty;
            DecorationRightQuality.spriteName = string.Empty;
            DecorationRightQualityBack.spriteName = string.Empty;
            DecorationRightLv.text = string.Empty;
            DecorationRightQua.spriteName = string.Empty;

            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                if (HasEquip((int)ClothType.decorationR))
                {
                    DecorationRightAdd.gameObject.SetActive(true);
                }
            }
        }

        // The armet follows the same pattern; its add hint checks ClothType.headwear.
        if (hero.armetId != 0)
        {
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                pbeq = ds.GetEquip(hero.armetId);
                int val = UIUtils.GetEquipState(pbeq);
                if (val == 1)
                {
                    ArmetGem.gameObject.SetActive(true);
                }
                else if (val == 2)
                {
                    ArmetIndicator.gameObject.SetActive(true);
                }
            }
            else
            {
                pbeq = GetEquip(hero.armetId);
            }
            eq = App.CurGame.ConfigManager.GetEquipConf(pbeq.gid);
            Armet.spriteName = eq.icon;
            ArmetLv.text = "Lv" + (pbeq.level + 1);
            int quality = eq.quality;
            if (quality > 4)
            {
                quality = 4;
            }
            if (eq.quality == 1)
            {
                ArmetQuality.spriteName = "panel_white";
                ArmetQualityBack.spriteName = "icon_baidi";
            }
            else if (eq.quality == 2)
            {
                ArmetQuality.spriteName = "panel_green";
                ArmetQualityBack.spriteName = "icon_lvdi";
            }
            if (eq.quality == 3)
            {
                ArmetQuality.spriteName = "panel_blue";
                ArmetQualityBack.spriteName = "icon_landi";
            }
            else if (eq.quality >= 4)
            {
                ArmetQuality.spriteName = "panel_purple";
                ArmetQualityBack.spriteName = "icon_zidi";
            }

            ArmetQua.spriteName = UIUtils.GetFrameDecorationForEquip(eq.quality, eq.distinctionLevel);
        }
        else
        {
            Armet.spriteName = string.Empty;
            ArmetQuality.spriteName = string.Empty;
            ArmetQualityBack.spriteName = string.Empty;
            ArmetLv.text = string.Empty;
            ArmetQua.spriteName = string.Empty;

            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                if (HasEquip((int)ClothType.headwear))
                {
                    ArmetAdd.gameObject.SetActive(true);
                }
            }
        }
        // The artifact slot has no gem or indicator hint. If the lookup finds nothing, the slot's
        // sprites and label are left as they were.
        if (hero.artifactId != 0)
        {
            PBViewHeroArtifact a = null;
            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                DataSysUser userSystem = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                a = userSystem.GetArtifactByID(hero.artifactId);
            }
            else
            {
                a = GetArt(hero.artifactId);
            }
            if(a != null){
                
                Artifact.atlas = ArtifactAtlas;
                Artifact.spriteName = a.GetConfIconName() ;
                ArtifactLv.text = "Lv" + (a.level + 1);

                // Here the quality is clamped to 4 before the chains, so any quality above 4 takes
                // the purple pair.
                int quality = a.GetConfQuality();
                if (quality > 4)
                {
                    quality = 4;
                }
                if (quality == 1)
                {
                    ArtifactQuality.spriteName = "panel_white";
                    ArtifactQualityBack.spriteName = "icon_baidi";
                }
                else if (quality == 2)
                {
                    ArtifactQuality.spriteName = "panel_green";
                    ArtifactQualityBack.spriteName = "icon_lvdi";
                }
                if (quality == 3)
                {
                    ArtifactQuality.spriteName = "panel_blue";
                    ArtifactQualityBack.spriteName = "icon_landi";
                }
                else if (quality >= 4)
                {
                    ArtifactQuality.spriteName = "panel_purple";
                    ArtifactQualityBack.spriteName = "icon_zidi";
                }
            }
            
        }
        else
        {
            // Only the icon, panel, back and level are blanked, since the artifact slot has no
            // frame decoration.
            Artifact.spriteName = string.Empty;
            ArtifactQuality.spriteName = string.Empty;
            ArtifactQualityBack.spriteName = string.Empty;
            ArtifactLv.text = string.Empty;

            if (HeroToBattleFrame.Inst.IsGroup == false)
            {
                if (HasArt())
                {
                    ArtifactAdd.gameObject.SetActive(true);
                }
            }
        }
    }
    public static bool CanEquipUpgrade(PBViewHero proto)
    {
        // Returns true when any of the five equipped slots has a UIUtils.GetEquipState above 0
        // (state 1 or 2 as used in SetHeroEquip). The artifact is not considered. Lookups always
        // go through the local DataSysItem, whatever the IsGroup mode.
        bool result = false;
        
        DataSysItem ds = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        PBViewEquip pbeq;
        int n1 = 0;
        int n2 = 0;
        int n3 = 0;
        int n4 = 0;
        int n5 = 0;
        // Here a slot counts as filled only for ids above 0, while SetHeroEquip and CreateHeroInfo
        // test for any non-zero id.
        if (proto.armetId > 0)
        {
            pbeq = ds.GetEquip(proto.armetId);
            n1 = UIUtils.GetEquipState(pbeq);
        }
        if (proto.weaponId > 0)
        {
            pbeq = ds.GetEquip(proto.weaponId);
            n2 = UIUtils.GetEquipState(pbeq);
        }
        if (proto.decorationLeftId > 0)
        {
            pbeq = ds.GetEquip(proto.decorationLeftId);
            n3 = UIUtils.GetEquipState(pbeq);
        }
        if (proto.decorationRightId > 0)
        {
            pbeq = ds.GetEquip(proto.decorationRightId);
            n4 = UIUtils.GetEquipState(pbeq);
        }
        if (proto.clothId > 0)
        {
            pbeq = ds.GetEquip(proto.clothId);
            n5 = UIUtils.GetEquipState(pbeq);
        }

        result = ((n1 > 0) || (n2 > 0) || (n3 > 0) || (n4 > 0) || (n5 > 0));

        return result;
    }
    public static bool GetIndicatorFlag(PBViewHero proto)
    {
        // The else-if chain stops at the first reason to flag the hero, in the order weapon,
        // cloth, armet, right decoration, left decoration, artifact, then upgrade state. Example:
        // an empty weapon slot with a spare weapon returns true without checking the others. An
        // empty weapon slot with no spare falls through to the cloth test.
        bool isNeed = false;
        if (proto.weaponId == 0 && HasEquip((int)ClothType.weapon))
        {
            isNeed = true;
        }
        else if (proto.clothId == 0 && HasEquip((int)ClothType.cloth))
        {
            isNeed = true;
        }
        else if (proto.armetId == 0 && HasEquip((int)ClothType.headwear))
        {
            isNeed = true;
        }
        else if (proto.decorationRightId == 0 && HasEquip((int)ClothType.decorationR))
        {
            isNeed = true;
        }
        else if (proto.decorationLeftId == 0 && HasEquip((int)ClothType.decorationL))
        {
            isNeed = true;
        }
        else if (proto.artifactId == 0 && HasArt())
        {
            isNeed = true;
        }
        else if(CanEquipUpgrade( proto))
        {
            isNeed = true;
        }
        return isNeed;
        
    }
    public static bool HasEquip(int type)
    {
        // Maps a ClothType value to the matching bag list. Both decoration sides read
        // GetDecorationList, so one spare decoration satisfies either side. An unrecognised type
        // returns false.
        DataSysItem ds = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        bool isHas = false;
        if (type == (int)ClothType.weapon)
        {
            isHas = GetCanUseEquip(ds.GetWeaponList());
        }
        else if (type == (int)ClothType.cloth)
        {
            isHas = GetCanUseEquip(ds.GetArmorList());
        }
        else if (type == (int)ClothType.headwear)
        {
            isHas = GetCanUseEquip(ds.GetHelmetList());
        }
        else if (type == (int)ClothType.decorationR)
        {
            isHas = GetCanUseEquip(ds.GetDecorationList());
        }
        else if (type == (int)ClothType.decorationL)
        {
            isHas = GetCanUseEquip(ds.GetDecorationList());
        }
        return isHas;
    }
    public static bool HasArt()
    {
        // True as soon as the local user owns an artifact whose heroId is 0 or below, meaning it
        // is not attached to a hero. An empty artifact list returns false.
        bool isHas = false;
        DataSysUser u = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        
        foreach (PBViewHeroArtifact art in u.MainUser.artifacts)
        {
            if (art.heroId <= 0)
            {
                isHas = true;
                break;
            }
        }
        return isHas;
    }
    public static bool GetCanUseEquip(List<UIGameItem> ds)
    {
        // DataSysItem.ReBuildBagList runs on every call before the scan. The result is true at the
        // first item whose PBEquip.heroId is 0 or below, and false for an empty list.
        // GetIndicatorFlag can therefore trigger several rebuilds in one check.
        bool isHas = false;
        DataSysItem d = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        d.ReBuildBagList();
        foreach (UIGameItem v in ds)
        {
            if (v.PBEquip.heroId <= 0)
            {
                isHas = true;
                break;
            }
        }
        return isHas;

    }
}
