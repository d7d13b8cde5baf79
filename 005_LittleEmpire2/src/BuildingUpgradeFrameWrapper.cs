/*
 * Fills a building-upgrade panel with the next level's title, name, cost, build time, new-icon
 * marker and player-level gate. It then activates one of four content groups chosen by building
 * ID. BuildingUpgradeFrameInit must store the data first, because IsNewIcon and every Init method
 * read buildingUpgradeInfoData. The barracks path starts three asynchronous asset loads for a
 * newly unlocked soldier, and ResReadyNotify builds the preview model only after all three have
 * arrived. The training path instead fills a grid with unlock entries, and OnDestroy releases the
 * model's material copy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic;
using com.zenmera.highlordserver.proto.config;
/// <summary>
/// Data passed to each unlock list item. It has no Equals override, so as a key in Objs each
/// instance compares by reference.
/// </summary>
public class UpgardeInfo
{
    public int Level;
    public int ProductionID;
}

/// <summary>
/// Each group's labels are written only by its own Init method, using config entries for the
/// current level and for level + 1.
/// </summary>
public class BuildingUpgradeFrameWrapper : MonoBehaviour
{
    public GameObject Grid;
    public GameObject UpgradeItem;

    // 兵种研究升级面板，预制体的设置
    // 建筑组件划分
    public GameObject BarracksGroup;
    public GameObject TrainingInstituteGroup;
    public GameObject GoldmineGroup;
    public GameObject HouseGroup;

    // Barracks
    public UILabel Title;
    public UILabel Name;
    public UILabel SoldierSpace;
    public UILabel SoldierSpace2;
    public UILabel UpgradeLabel;
    public GameObject UpgradeBtn;

    public UISprite CostResIcon;
    public GameObject CostGold;
    public GameObject CostTime;
    public GameObject NewIcon;
    public GameObject NewSoldier;
    public UILabel NewSoldierName;
    public GameObject SoldierRoot;

    public GameObject textureUI;

    /// <summary>
    /// Set by InitBarracksGroup to the soldier unlocked at the next level, or -1 when there is
    /// none. ResReadyNotify reads it again to scale and turn the model.
    /// </summary>
    private int CurAddSoldierId;
	
    // TrainingInstitute
    public UISprite PopulationIcon;
    public UILabel PopulationTitle;
    public UILabel PopulationCurValue;
    public UILabel PopulationNextValue;


    // Goldmine
    public UISprite GoldIcon;
    public UILabel GoldTitle;
    public UILabel GoldCurValue;
    public UILabel GoldNextValue;
    public UILabel GoldTitleStore;
    public UILabel GoldCur;
    public UILabel GoldNext;

	/// <summary>
	/// Each load callback stores its asset and raises its flag. The model is built only when all
	/// three flags are true, and DestroyModel or an inactive panel clears them.
	/// </summary>
	private bool _ModelJustLoad = false;
	private UnityEngine.Object _Mesh = null;
	private bool _AniModelJustLoad = false;
	private UnityEngine.Object _AnimationClip = null;
	private bool _TextureJustLoad = false;
	private UnityEngine.Object _Texture = null;
	/// <summary>
	/// Accessing SkinnedMeshRenderer.material gives this renderer its own material copy, which is
	/// why the copy is destroyed explicitly when the component goes away.
	/// </summary>
	private UnityEngine.Material _instanceMaterial = null;
    private GameObject _instance;
    /// <summary>
    /// Unlock list entries created by AddUpgradeItem, keyed by their UpgardeInfo instance.
    /// </summary>
    public Dictionary<UpgardeInfo, GameObject> Objs = new Dictionary<UpgardeInfo, GameObject>();

    void OnDestroy()
    {
        if (_instanceMaterial != null)
        {
            UnityEngine.Object.Destroy(_instanceMaterial);
            _instanceMaterial = null;
        }
    }
    #region UI_LIstClear

    void UnlockUpgradeListClear()
    {
        if (Objs.Count == 0)
        {
            return;
        }

        // Destroys every list object and then empties the dictionary, so a later fill starts from
        // an empty grid.
        foreach (GameObject item in Objs.Values)
        {
            GameObject.Destroy(item);
        }

        Objs.Clear();
    }

    /// <summary>
    /// Creates an active copy of UpgradeItem under Grid. With RequireReceiver, Unity logs an error
    /// if no component on the copy handles InitUnLockUpgradeItem.
    /// </summary>
    void AddUpgradeItem(UpgardeInfo info)
    {
        GameObject obj = GameObject.Instantiate(UpgradeItem) as GameObject;
        obj.SetActive(true);
        obj.transform.parent = Grid.transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        obj.SendMessage("InitUnLockUpgradeItem", info, SendMessageOptions.RequireReceiver);
        Objs.Add(info, obj);
    }

    /// <summary>
    /// data.level is the current level; entry level+1 describes the next one. The title shows
    /// Level+2, e.g. Level 3 gives "4".
    /// </summary>
    public void BuildingUpgradeFrameInit(BuildingUpgradeInfoData data)
    {
        // 不论什么类型，先回收
        DestroyModel();

        // Must be stored before IsNewIcon and the Init methods run, because they read level and
        // BuildingID from it.
        this.buildingUpgradeInfoData = data;
        string txt = App.Multilanguage.GetMutiText("text_290");    //LANGUAGE I 级
        txt = txt.Replace("{0}", (data.level + 2).ToString());
        Title.text = txt;

        // Entry for level + 1, the level being upgraded to; cost, time, icon and unlock rules are
        // all taken from it.
        PBBuildingUpgradeConf upgradeConf1 = App.CurGame.ConfigManager.GetBuildingUpgradeConf(data.BuildingID, data.level + 1);
        PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(data.BuildingID);
        Name.text = App.Multilanguage.GetMutiText(buildingConf.nameId);

        UILabel txtGold = CostGold.GetComponent<UILabel>();
        // Default cost text; it is replaced by the reward count whenever a reward entry exists.
        txtGold.text = App.CurGame.ConfigManager.GetCostGold(upgradeConf1).ToString();
        
        //如果是消耗非游戏币或者宝石，lable要改成cost
        DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBConfReward reward = App.CurGame.ConfigManager.GetReward(upgradeConf1);
        DataSysItem DataSysItemInfo = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        // The reward type selects the icon and the balance to check: one code pairs with the mojo
        // sprite and the user's mojo, another with gold, and any other type is treated as an item
        // with its own icon and count.
        if (reward != null)
        {
            if (reward.type == 98000002)
            {
                CostResIcon.spriteName = "icon_mojo";
                if (userData.MainUser.mojo < reward.count)
                {
                    // If the balance is below the required count, the cost turns an orange-red
                    // colour (RGB 255, 64, 0); otherwise it turns white.
                    txtGold.color = new Color(255f / 255, 64f / 255, 0f / 255);
                }
                else
                {
                    txtGold.color = Color.white;
                }
            }
            else if (reward.type == 98000001)
            {
                CostResIcon.spriteName = "icon_gold";
                if (userData.MainUser.gold < reward.count)
                {
                    txtGold.color = new Color(255f / 255, 64f / 255, 0f / 255);
                }
                else
                {
                    txtGold.color = Color.white;
                }
            }
            else
            {
                // For item costs, the item config supplies the sprite and the item data system
                // supplies the owned count.
                PBItemConf pbItem = App.CurGame.ConfigManager.GetItemConf(reward.type);
                CostResIcon.spriteName = pbItem.icon;
                if (DataSysItemInfo.GetItemCount(reward.type) < reward.count)
                {
                    txtGold.color = new Color(255f / 255, 64f / 255, 0f / 255);
                }
                else
                {
                    txtGold.color = Color.white;
                }
            }

            txtGold.text = reward.count.ToString();
        }

        //time
        UILabel txtSecond = CostTime.GetComponent<UILabel>();
        // The build time comes from the next level's useTime and is formatted by SysUtil.SecToStr.
        txtSecond.text = SysUtil.SecToStr(upgradeConf1.useTime);

        // The marker shows only when the next level's icon name differs from the current one.
        if (IsNewIcon())
        {
            NewIcon.SetActive(true);
            upgradeConf1 = App.CurGame.ConfigManager.GetBuildingUpgradeConf(data.BuildingID, data.level + 1);
        }
        else
        {
            NewIcon.SetActive(false);
        }
        UISprite sprite = textureUI.GetComponent<UISprite>();
        // The preview sprite always shows the next level's icon.
        sprite.spriteName = upgradeConf1.icon;

        // Two building IDs share the barracks view and two share the training view. The house view
        // covers the tavern, the residence and every building that IsDecoBuilding accepts.
        if (data.BuildingID == (int)GlobalType.Barracks || data.BuildingID == (int)GlobalType.ElfTreeHouse)
        {
            InitBarracksGroup();
        }
        else if (data.BuildingID == (int)GlobalType.TrainingInstitute || data.BuildingID == (int)GlobalType.Knowledgetrees)
        {
            InitTrainingInstituteGroup();
        }
        else if (data.BuildingID == (int)GlobalType.Goldmine)
        {
            InitGoldmineGroup();
        }
        else if (data.BuildingID == (int)GlobalType.HeroTavern || data.BuildingID == (int)GlobalType.BuildingHouse || ((GlobalType)data.BuildingID).IsDecoBuilding())
        {
            InitHouseGroup();
        }

        DataSysUser UserDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBBuildingUpgradeConf buildingUpgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(data.BuildingID, data.level + 1);
        // The player's level must reach the next level's userLevel. The tip shows userLevel + 1;
        // for example, userLevel 9 shows 10, and a player at 8 gets the tip and no upgrade button.
        if (UserDataSys.MainUser.level < buildingUpgradeConf.userLevel)
        {
            string txtLv = App.Multilanguage.GetMutiText("text_192");  //STR_UPGRADE_USER_LV_TIP
            txtLv = txtLv.Replace("{0}", (buildingUpgradeConf.userLevel + 1).ToString());
            UpgradeLabel.gameObject.SetActive(true);

            UpgradeLabel.text = txtLv;
            UpgradeBtn.SetActive(false);
        }
        else
        {
            UpgradeLabel.gameObject.SetActive(false);
            UpgradeBtn.SetActive(true);
        }
    }

    BuildingUpgradeInfoData buildingUpgradeInfoData;
    /// <summary>
    /// Clears the preview model, its loaded assets and the ready flags, but only when a model
    /// instance exists.
    /// </summary>
    void DestroyModel()
    {
        if (_instance != null)
        {
            GameObject.Destroy(_instance);
            _instance = null;

            _Mesh = null;
            _Texture = null;
			_AnimationClip = null;
			_ModelJustLoad = false;
			_AniModelJustLoad = false;
			_TextureJustLoad = false;
        }
    }

    /// <summary>
    /// Compares the icon name at the current level with the one at level + 1. Equal strings give
    /// false; for example, "a" and "b" give true.
    /// </summary>
    bool IsNewIcon()
    {
        bool IsNew = false;
        PBBuildingUpgradeConf upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(buildingUpgradeInfoData.BuildingID, buildingUpgradeInfoData.level);
        String OldIcon = upgradeConf.icon;
        upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(buildingUpgradeInfoData.BuildingID, buildingUpgradeInfoData.level + 1);
        String NewIcon = upgradeConf.icon;
        IsNew = String.Equals(OldIcon, NewIcon);

        return (!IsNew);
    }

    /// <summary>
    /// Shows soldier capacity at the current and next level, then looks for a soldier unlocked at
    /// the next level. For that soldier it starts the model, texture and animation loads, whose
    /// callbacks meet in ResReadyNotify.
    /// </summary>
    void InitBarracksGroup()
    {
        BarracksGroup.SetActive(true);
        TrainingInstituteGroup.SetActive(false);
        GoldmineGroup.SetActive(false);
        HouseGroup.SetActive(false);

        PBBuildingUpgradeConf upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(buildingUpgradeInfoData.BuildingID, buildingUpgradeInfoData.level);
        PBBuildingUpgradeConf upgradeConf1 = App.CurGame.ConfigManager.GetBuildingUpgradeConf(buildingUpgradeInfoData.BuildingID, buildingUpgradeInfoData.level + 1);
        SoldierSpace.text = upgradeConf.produceSoldierCount.ToString();
        SoldierSpace2.text = upgradeConf1.produceSoldierCount.ToString();
        CurAddSoldierId = GetNewSoldier();
        if (CurAddSoldierId != -1)
        {
            NewSoldier.SetActive(true);
            // LANGUAGE 解锁 PBWarriorConf
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(CurAddSoldierId, 0);
            
            string txt = App.Multilanguage.GetMutiText("text_603");  
            txt = txt.Replace("{0}", App.Multilanguage.GetMutiText(conf.nameId));
            NewSoldierName.text = txt;

            App.Resource.GetAsset(conf.model + ".prefab", conf.model + ".prefab", new ResListener(OnLoadMeshPrefab, string.Empty), false, 0, 0);
            string temp = conf.texture.Substring(0, 13);
            App.Resource.GetAsset(conf.texture + ".png", temp + "_tex", new ResListener(OnLoadTexture, string.Empty), false, 0, 0);
            // The animation prefab name is the model name cut at its last underscore plus
            // "_ani.prefab"; model "a_b_c" gives "a_b_ani.prefab". Without an underscore,
            // Substring throws.
            string last = conf.model.Substring(0, conf.model.LastIndexOf("_"));
            App.Resource.GetAsset(last + "_ani.prefab", last + "_ani.prefab", new ResListener(OnLoadAniPrefab, string.Empty), false, 0, 0);
        }
        else
        {
            NewSoldier.SetActive(false);
        }
    }
    void InitTrainingInstituteGroup()
    {
        BarracksGroup.SetActive(false);
        TrainingInstituteGroup.SetActive(true);
        GoldmineGroup.SetActive(false);
        HouseGroup.SetActive(false);
        ShowUnLockSoldierGrade();
    }
    #endregion


    /// <summary>
    /// Returns the productionId of the first production entry whose buildingLevel equals level + 1,
    /// or -1 if no entry matches.
    /// </summary>
    int GetNewSoldier()
    {
        int SoldierId = -1;
        PBBuildingConf confData = App.CurGame.ConfigManager.GetBuildingConf(buildingUpgradeInfoData.BuildingID);
        DataSysWarrior warriorInfo = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        foreach (PBBuildingProductionConf upgradeConf in confData.productionConf)
        {
            if (upgradeConf.buildingLevel == buildingUpgradeInfoData.level + 1)
            {
                SoldierId = upgradeConf.productionId;
                break;
            }
        }
        return SoldierId;
    }

    #region 校场

    /// <summary>
    /// Orders production entries by ascending productionLevel; the subtraction gives a negative,
    /// zero or positive result as Comparison requires.
    /// </summary>
    static Comparison<PBBuildingProductionConf> Barracks_Comparison = delegate(PBBuildingProductionConf pair1, PBBuildingProductionConf pair2)
    {
        return pair1.productionLevel - pair2.productionLevel;
    };

    /// <summary>
    /// Rebuilds the unlock grid with every production entry at level + 1, ordered by
    /// productionLevel. ProductionConfs refers to the same list as confData.productionConf, so Sort
    /// reorders that list in place. The grid is laid out and the scroll view reset at once, without
    /// any delay.
    /// </summary>
    void ShowUnLockSoldierGrade()
    {
        UnlockUpgradeListClear();

        DataSysWarrior warriorInfo = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        PBBuildingConf confData = App.CurGame.ConfigManager.GetBuildingConf(buildingUpgradeInfoData.BuildingID);

        //排序
        List<PBBuildingProductionConf> ProductionConfs = confData.productionConf;
        ProductionConfs.Sort(Barracks_Comparison);
        foreach (PBBuildingProductionConf upgradeConf in confData.productionConf)
        {
            if (upgradeConf.buildingLevel == buildingUpgradeInfoData.level + 1)
            {
                UpgardeInfo infoUpgrade = new UpgardeInfo();
                infoUpgrade.ProductionID = upgradeConf.productionId;
                infoUpgrade.Level = upgradeConf.productionLevel;
                AddUpgradeItem(infoUpgrade);
            }
        }
        UIGrid gird = Grid.GetComponent<UIGrid>();
        gird.repositionNow = true;
        UIScrollView view = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }
    #endregion

    #region  住宅/居民点
    /// <summary>
    /// Tavern, residence and decoration buildings share this group; each branch chooses its own
    /// icon, title and value labels.
    /// </summary>
    void InitHouseGroup()
    {
        BarracksGroup.SetActive(false);
        TrainingInstituteGroup.SetActive(false);
        GoldmineGroup.SetActive(false);
        HouseGroup.SetActive(true);

        if (buildingUpgradeInfoData.BuildingID == (int)GlobalType.HeroTavern)     //酒馆
        {
            GoldIcon.spriteName = "icon_gold";
            GoldTitle.text = App.Multilanguage.GetMutiText("text_605");
            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(buildingUpgradeInfoData.BuildingID);
            GoldCurValue.text = "no config";
            GoldNextValue.text = "no config + 1";
        }
        else if (buildingUpgradeInfoData.BuildingID == (int)GlobalType.BuildingHouse)     //居民点
        {
            GoldIcon.spriteName = "icon_population";
            GoldTitle.text = App.Multilanguage.GetMutiText("text_604");

            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(buildingUpgradeInfoData.BuildingID);
            // Population entries are indexed directly by level, so the list needs entries at level
            // and at level + 1.
            PopulationCurValue.text = buildingConf.poplationConf[buildingUpgradeInfoData.level].popCount.ToString();
            PopulationNextValue.text = buildingConf.poplationConf[buildingUpgradeInfoData.level + 1].popCount.ToString();
        }
        else if (((GlobalType)buildingUpgradeInfoData.BuildingID).IsDecoBuilding())
        {
            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(buildingUpgradeInfoData.BuildingID);
            GoldIcon.spriteName = "";
            // For decoration buildings, only the first ability at the current level names the row,
            // and only the first ability value is shown, prefixed with "+".
            string abilityID = buildingConf.decoDisplayConf[buildingUpgradeInfoData.level].abilities[0];
            GoldTitle.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(abilityID).nameId);

            float curValue = buildingConf.decoBattleConfs[buildingUpgradeInfoData.level].abilityValues[0];
            PopulationCurValue.text = ("+" + curValue);

            float nextValue = buildingConf.decoDisplayConf[buildingUpgradeInfoData.level + 1].abilityValues[0];
            PopulationNextValue.text = ("+" + nextValue);
        }
    }
    #endregion
    #region 金矿
    /// <summary>
    /// Shows gold produced per hour (followed by a unit text) and storage capacity, each at the
    /// current level and at level + 1. The goldenMineConf list is indexed by level.
    /// </summary>
    void InitGoldmineGroup()
    {
        BarracksGroup.SetActive(false);
        TrainingInstituteGroup.SetActive(false);
        GoldmineGroup.SetActive(true);
        HouseGroup.SetActive(false);

        if (buildingUpgradeInfoData.BuildingID == (int)GlobalType.Goldmine)
        {
            GoldIcon.spriteName = "icon_gold";
            GoldTitle.text = App.Multilanguage.GetMutiText("text_600");
            GoldTitleStore.text = App.Multilanguage.GetMutiText("text_650");

            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(buildingUpgradeInfoData.BuildingID);
            GoldCurValue.text = buildingConf.goldenMineConf[buildingUpgradeInfoData.level].productionPerHour + "/" + App.Multilanguage.GetMutiText("text_265");
            GoldNextValue.text = buildingConf.goldenMineConf[buildingUpgradeInfoData.level + 1].productionPerHour + "/" + App.Multilanguage.GetMutiText("text_265");

            GoldCur.text = buildingConf.goldenMineConf[buildingUpgradeInfoData.level].storage.ToString();
            GoldNext.text = buildingConf.goldenMineConf[buildingUpgradeInfoData.level + 1].storage.ToString();
        }
    }
    #endregion
	/// <summary>
	/// All three load callbacks ignore a null asset, so that flag stays false and the model is not
	/// built.
	/// </summary>
	private void OnLoadMeshPrefab(UnityEngine.Object mesh, String path)
	{
        if (null == mesh)
            return;

        this._Mesh = mesh;
		this._ModelJustLoad = true;

		Logger.Log(" *********************** OnLoadMeshPrefab *********************** ");

		ResReadyNotify();
	}

	private void OnLoadAniPrefab(UnityEngine.Object go, String path)
	{
        if (null == go)
            return;

        this._AnimationClip = go;
		this._AniModelJustLoad = true;

		Logger.Log(" *********************** OnLoadAniPrefab *********************** ");

		ResReadyNotify();
	}

	private void OnLoadTexture(UnityEngine.Object texture, String path)
	{
        if (null == texture)
            return;

		this._Texture = texture;
		this._TextureJustLoad = true;

		Logger.Log(" *********************** OnLoadTexture *********************** ");

		ResReadyNotify();
	}

	/// <summary>
	/// Runs after each successful load. If the panel is inactive, it clears all three flags and
	/// returns, so the stored assets will not build a model until they are loaded again.
	/// </summary>
	private void ResReadyNotify()
	{
		if (!this.gameObject.activeSelf)
		{
			_ModelJustLoad = false;
			_TextureJustLoad = false;
			_AniModelJustLoad = false;
			return;
		}

        // The root faces 180 degrees while assets are still arriving. Once the model exists, the
        // root turns to the soldier's uiDirection instead.
        SoldierRoot.transform.rotation = Quaternion.Euler(0f, 180f, 0f);

		// 三个都ready才创建
        if (_ModelJustLoad && _TextureJustLoad && _AniModelJustLoad)
		{
			this._instance = GameObject.Instantiate(this._Mesh) as GameObject;
            this._instance.transform.parent = SoldierRoot.transform;
            this._instance.transform.localPosition = Vector3.zero;
            this._instance.transform.localRotation = Quaternion.identity;
            CharacterLoader.CopyAnimation(this._instance, this._AnimationClip, "idle");

            Texture texture = this._Texture as Texture;
            SkinnedMeshRenderer component = this._instance.GetComponentInChildren<SkinnedMeshRenderer>();
            if (null != component)
            {
                // The model gets a Mobile/Diffuse copy of its material with the loaded texture as
                // the main texture, and the preview's child renderer is placed on the GUI layer.
                _instanceMaterial = component.material;
                _instanceMaterial.shader = Shader.Find("Mobile/Diffuse");
                _instanceMaterial.mainTexture = texture;
                _instanceMaterial.renderQueue = 4000;
            }

            this._instance.GetComponentInChildren<SkinnedMeshRenderer>().gameObject.layer = LayerMask.NameToLayer("GUI");

            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(CurAddSoldierId, 0);
            Vector3 SourceScale = new Vector3(320, 320, 320);
            // The base scale of 320 is multiplied by the soldier's uiSize; for example, uiSize 0.5
            // gives 160 on each axis.
            SourceScale = SourceScale * conf.uiSize;

            this._instance.transform.localScale = SourceScale;

            SoldierRoot.transform.rotation = Quaternion.Euler(0f, conf.uiDirection, 0f);
			Logger.Log(" *********************** ResReadyNotify *********************** ");
		}
	}
}
