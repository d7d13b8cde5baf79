/*
 * Drives the equipment upgrade screen: it fills one of four tabbed equipment lists from the item
 * data system, tracks which equip is selected, and hands the chosen equip to the upgrade
 * controller. A smithy building model is built from three asynchronously loaded assets and
 * parented to the model camera. The first choice after the screen opens fades the controller panel
 * in while shrinking and raising that model. After a successful upgrade it refreshes the list
 * entry, restarts the particle effects and floats one label per attribute gain, taken from a pool
 * of six labels built in Start.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.InfiniteList;
using com.zenmera.highlordserver.proto.view;
using System;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.ResMgr;
using com.zenmera.highlordserver.proto.config;

public class EquipUpgradeFrameWrapper : MonoBehaviour {


    public GameObject AllGrid;
    public GameObject WeaponGrid;
    public GameObject ArmorGrid;
    public GameObject DecorationGrid;

    public InfiniteListPopulator AllListPopulator;
    public InfiniteListPopulator WeaponListPopulator;
    public InfiniteListPopulator ArmorListPopulator;
    public InfiniteListPopulator DecorationListPopulator;

    public UIToggle AllToggle;
    public UIToggle WeaponToggle;
    public UIToggle ArmorToggle;
    public UIToggle DecorationToggle;

    public GameObject NoticeLabel;
    public Camera modelCamera;
    public Camera uiCamera;

    enum ETable
    {
        weapon,
        helmet ,
        armor,
        decoration,
    }

    /// <summary>
    /// Pool of attribute labels: outList holds labels in use with the newest first, and backupList
    /// holds idle ones. Start fills backupList with six, and labels are moved between the two lists
    /// rather than created.
    /// </summary>
    private LinkedList<TweenPosition> outList = new LinkedList<TweenPosition>();
    private LinkedList<TweenPosition> backupList = new LinkedList<TweenPosition>();
    private long m_SelectedID;
    public GameObject TemplateItem;

    //model load
    private Vector3 modelStartPos = new Vector3(-5.853711f, 0.6948242f, 26.04648f);
    /// <summary>
    /// OnUpgradeUIFadeUpdate moves the model from modelEndPos toward modelStartPos as the panel
    /// fades in, and OnEnable puts it back at modelEndPos.
    /// </summary>
    private Vector3 modelEndPos = new Vector3(-5.853711f, -1.169922f, 26.04648f);
	private Vector3 modelOrgnScale = new Vector3(1.2f, 1.2f, 1.2f);
    /// <summary>
    /// Extra factor in OnScaleUpdate. BuildTable sets it to 0.85 for one second after an
    /// auto-selection, so a UI scale of 1 gives 1.2 / 1 × 0.85 = 1.02, the same scale the fade ends
    /// on; ClearScaleParam then restores 1.
    /// </summary>
    float scaleOffet = 1f;

    public GameObject smithyClone;
    public EquipUpgradeController upgradeController;

    //effect
    public GameObject effect;
    /// <summary>
    /// Particle systems under effect, gathered and stopped in Start and restarted together by
    /// PlayEffect.
    /// </summary>
    ParticleSystem[] effects;

    //att ori
    public GameObject AttShowRoot;
    public UILabel AttShowLabel;

    public void ShowEquipUpgradeAtts(List<string> attNames)
    {
        if (attNames == null || attNames.Count == 0)
            return;

        // Labels are staggered by 0.25 s each, so three names start after 0, 0.25 and 0.5 s.
        for (int i = 0; i < attNames.Count; ++i)
        {
            ShowAtt(attNames[i], i * 0.25f);
        }
    }
    public void ShowAtt(string name, float StartDelay)
    {
        // Takes the most recently returned idle label if there is one. Otherwise it reuses the
        // oldest label still showing, which is the last node of outList because new ones go to its
        // front.
        TweenPosition tp;
        if (backupList.Count > 0)
        {
            tp = backupList.Last.Value;
            backupList.RemoveLast();
        }
        else
        {
            tp = outList.Last.Value;
            outList.RemoveLast();
        }

        outList.AddFirst(tp);

        tp.delay = StartDelay;
        tp.ResetToBeginning();
        tp.PlayForward();

        // ResetToBeginning puts the label at the tween's start. A delayed label is pushed to z =
        // -1000 instead, so it does not sit at its start position while waiting for its delay.
        if (StartDelay > 0)
            tp.transform.localPosition = -Vector3.forward * 1000;
        tp.GetComponent<UILabel>().text = name;
    }

    /// <summary>
    /// Returns the oldest showing label (the last node of outList) to the idle pool with its text
    /// cleared, and does nothing when no label is showing.
    /// </summary>
    public void OneDeadItemBack()
    {
        if (outList.Count <= 0)
            return;
        TweenPosition backone = outList.Last.Value;
        backone.GetComponent<UILabel>().text = string.Empty;
        outList.RemoveLast();
        backupList.AddLast(backone);
    }

    void Start()
    {
        // Effects start stopped, so they stay idle until PlayEffect restarts them.
        effects = effect.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < effects.Length; ++i)
            effects[i].Stop();

        LoadBuildingModel();

        #region attchange holding value
        // Six label clones under AttShowRoot form the pool ShowAtt draws from. When more than six
        // gains are shown at once, ShowAtt reuses the oldest label still in use.
        for (int i = 0; i < 6; ++i)
        {
            GameObject newone = (GameObject)Instantiate(AttShowLabel.gameObject);
            newone.transform.parent = AttShowRoot.transform;
            newone.transform.localScale = Vector3.one;
            newone.transform.localPosition = Vector3.zero;

            backupList.AddLast(newone.GetComponent<TweenPosition>());
        }
#endregion

    }

    void Update()
    {
        // Keeps the model camera switched on or off together with the UI camera, checked every
        // frame.
        if (modelCamera.enabled != uiCamera.enabled)
        {
            modelCamera.enabled = uiCamera.enabled;
        }
    }

    void OnEnable()
    {
        // Each opening starts with no equip chosen and the notice showing; because ChooseEquip
        // runs the fade-in only while the notice is active, the first choice after enabling plays
        // it. Model and panel are reset to their pre-fade state: end position, unit scale and
        // alpha 0.
        upgradeController.SetEquip(null);
        NoticeLabel.SetActive(true);

		if(smithyClone != null)
		{
			smithyClone.transform.localPosition = modelEndPos;
			smithyClone.transform.localScale = Vector3.one;
		}
        upgradeController.GetComponent<UIPanel>().alpha = 0;
        
    }

    void OnDisable()
    {
        m_SelectedID = 0;       //reset selected
        EquipItem.LastChooseEquipItemID = 0;
    }

    public void EnableAllTable()
    {
        AllGrid.transform.parent.gameObject.SetActive(true);
        WeaponGrid.transform.parent.gameObject.SetActive(true);
        ArmorGrid.transform.parent.gameObject.SetActive(true);
        DecorationGrid.transform.parent.gameObject.SetActive(true);
    }

    /// <summary>
    /// Searches every tab's grid, inactive items included, and rebuilds each EquipItem whose equip
    /// id matches. An equip listed both in the All tab and in its own tab is therefore updated in
    /// both.
    /// </summary>
    public void UpdateItem(PBViewEquip _data)
    {
        List<EquipItem> allItems = new List<EquipItem>();
        allItems.AddRange(AllGrid.GetComponentsInChildren<EquipItem>(true));
        allItems.AddRange(WeaponGrid.GetComponentsInChildren<EquipItem>(true));
        allItems.AddRange(ArmorGrid.GetComponentsInChildren<EquipItem>(true));
        allItems.AddRange(DecorationGrid.GetComponentsInChildren<EquipItem>(true));
        foreach (var t in allItems)
        {
            if(t.gameItem != null && t.gameItem.PBEquip != null && t.gameItem.PBEquip.id == _data.id)
            {
                t.UpdateItem(new UIGameItem(_data));
            }
        }
    }

    /// <summary>
    /// While true, BuildOrShowTargetTable returns at once; InitAllTables sets it for 0.02 s after
    /// its own build.
    /// </summary>
    bool ignore = false;
    public void BuildOrShowTargetTable()
    {
        if (ignore)
        {
            return;
        }

        DataSysItem equipDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        equipDataSys.ReBuildBagList();

        List<UIGameItem> armorList = new List<UIGameItem>();
        // The armor tab shows helmets and armor pieces together, and BuildTable re-sorts the
        // combined list.
        armorList.AddRange(equipDataSys.GetHelmetList());
        armorList.AddRange(equipDataSys.GetArmorList());

        // Only the first toggle found on, in the order All, Weapon, Armor, Decoration, gets
        // rebuilt. If none is on, nothing is built.
        if (AllToggle.value)
        {
            BuildTable(equipDataSys.GetEquipList(), AllListPopulator);
        }
        else if (WeaponToggle.value)
        {
            BuildTable(equipDataSys.GetWeaponList(), WeaponListPopulator);
        }
        else if (ArmorToggle.value)
        {
            BuildTable(armorList, ArmorListPopulator);
        }
        else if (DecorationToggle.value)
        {
            BuildTable(equipDataSys.GetDecorationList(), DecorationListPopulator);
        }
    }

    public void InitAllTables()
    {
        // Builds the visible tab, then blocks repeat builds for 0.02 s and highlights m_SelectedID
        // through RefreshSelected after 0.1 s.
        BuildOrShowTargetTable();
        ignore = true;
        Invoke("ResetIgnore", 0.02f);
        Invoke("RefreshSelected", 0.1f);
    }

    private void ResetIgnore()
    {
        ignore = false;
    }

    bool ignoreChosen = false;
    private void RealHideFunction()
    {
        // Runs 0.1 s after HideOtherTable. If BuildTable auto-selected an equip, the All tab is
        // forced on first; then the first object in each switched-off toggle's UIToggledObjects
        // activate list is hidden.
        if (ignoreChosen)
        {
            AllToggle.value = true;
            ignoreChosen = false;
        }


        if (!AllToggle.value)
        {
            AllToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        }

        if (!WeaponToggle.value)
        {
            WeaponToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        }

        if (!ArmorToggle.value)
        {
            ArmorToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        }

        if (!DecorationToggle.value)
        {
            DecorationToggle.GetComponent<UIToggledObjects>().activate[0].SetActive(false);
        }
    }


    private void HideOtherTable()
    {
        Invoke("RealHideFunction", 0.1f);
    }


    /// <summary>
    /// 将装备列表进行排序
    /// 排序：将出战的英雄上装备（含手和身躯）放在装备背包的最前，其他的按照经验降序排列
    /// </summary>
    private int DefaultComparator(UIGameItem a, UIGameItem b)
    {
        // A tie needs equal exp, level and hero id. Otherwise a goes after b (returns 1) when its
        // heroId is lower, or the heroIds match and its exp is lower, or both match and its level
        // is lower. For example, heroId 0 against heroId 5 returns 1, so heroId 0 items trail.
        if (a.exp == b.exp && a.PBEquip.level == b.PBEquip.level && a.PBEquip.heroId == b.PBEquip.heroId)
        {
            return 0;
        }
        return (a.PBEquip.heroId < b.PBEquip.heroId || a.PBEquip.heroId == b.PBEquip.heroId && a.exp < b.exp || a.PBEquip.heroId == b.PBEquip.heroId && a.exp == b.exp && a.PBEquip.level < b.PBEquip.level) ? 1 : -1;
    }

    private void BuildTable(List<UIGameItem> list, InfiniteListPopulator listTable)
    {
        DataSysWarrior warriorDataSys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        // Sorts on three keys in turn: the battle position of the equipping hero, then exp, then
        // level. heroId 0 maps to int.MaxValue, so unequipped items get the largest first key, and
        // the bool passed with each key sets its direction.
        list.Sort(new CompareChain<UIGameItem>(true)
		.Add(data => data.PBEquip.heroId == 0 ? int.MaxValue : warriorDataSys.GetHeroPosInBattle(data.PBEquip.heroId), true) //true表示上阵的置于队首；注意：置于队首可能有上限的，目前的上限时最大英雄数量加最大手和身躯的数量
		.Add(exp => exp.exp, false) //true表示经验多的置于队首	//false表示经验少的置于队首
		.Add(level => level.PBEquip.level, false));

        ArrayList itemList = new ArrayList();
		UIGameItem selectedItem = null;
		int selectedIndex = 0;
		for (int i = 0; i < list.Count; ++i)
		{
            itemList.Add(list[i]);
			// An equip id handed over through EquipUpgradeFrame.Instance.equipID marks the item to
			// preselect. When it is 0 or not in this list, the table opens at index 0 with nothing
			// chosen.
			if (EquipUpgradeFrame.Instance.equipID != 0 && list[i].PBEquip.id == EquipUpgradeFrame.Instance.equipID)
			{
				selectedItem = list[i];
				selectedIndex = i;
			}
        }
		listTable.InitTableView(itemList, selectedIndex);
		if (selectedItem != null)
		{
			// ignoreChosen makes the next RealHideFunction switch to the All tab, and the 0.85
			// scale factor lasts one second until ClearScaleParam.
			ignoreChosen = true;
			ChooseEquip(selectedItem);
			scaleOffet = 0.85f;
			Invoke("ClearScaleParam", 1);
		}

        // The handed-over id is consumed here: it becomes the selection and is reset to 0. Only
        // the first build uses it, and any later build, such as a tab switch, sets the selection
        // to 0 unless a new id was handed over.
        m_SelectedID = EquipUpgradeFrame.Instance.equipID;
        EquipUpgradeFrame.Instance.equipID = 0;
        EquipItem.LastChooseEquipItemID = m_SelectedID;
    }

    private void ClearTableContent(UnityEngine.GameObject list)
    {
        // Destroys every active descendant of list but not list itself, then scrolls the parent
        // UIScrollView back to its start. Destroy takes effect at the end of the frame.
        Transform[] children = list.GetComponentsInChildren<Transform>();
        foreach (var child in children)
        {
            if (child.gameObject == list )
                continue;
            UnityEngine.Object.Destroy(child.gameObject);
        }
        list.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    public void CloseUI()
    {
        EquipItem.LastChooseEquipItemID = 0;
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_UPGRADE_FRAME);
    }
    public void LoadBuildingModel()
    {
        // Fetches the smithy's mesh prefab, texture and lightmap texture (texture name plus "_lm")
        // as three separate requests. Each callback stores its asset, and ResReadyNotify builds
        // the model only when all three have arrived, in whatever order.
        var conf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(10000005, 0);
        string meshName = conf.model;
        string textureName = conf.texture;

        App.Resource.GetAsset(meshName + ".prefab", meshName + ".prefab", new ResListener(OnLoadMeshPrefab), false);
        App.Resource.GetAsset(textureName + ".png", textureName + "_tex", new ResListener(OnLoadTexture), false);
		App.Resource.GetAsset(textureName + "_lm" + ".png", textureName + "_tex", new ResListener(OnLoadlmTexture), false);
    }

	void ClearScaleParam()
	{
		scaleOffet = 1;
	}
	
	public void OnScaleUpdate(float scale)
    {
        if (smithyClone != null)
        {
			// Divides out the UI scale reported by GUIShowAnim, then applies scaleOffet. For
			// example, scale 1 with offset 0.85 gives 1.2 × 0.85 = 1.02.
			smithyClone.transform.localScale = modelOrgnScale / scale * scaleOffet;
		}
    }

	public void ChooseEquip(UIGameItem itemData)
	{
		upgradeController.SetEquip(itemData.PBEquip);
		
		// The notice label doubles as a flag: it is active from OnEnable until ShowUpradeUI hides
		// it, so the fade-in runs on the first choice after each opening.
		if (NoticeLabel.activeSelf)
		{
			ShowUpradeUI();
		}
	}
	
    public void ChooseEquip(EquipItem selected)
	{
        m_SelectedID = selected.gameItem.PBEquip.id;
        RefreshSelected();
        // When the frame holds a different equip in m_ChangeViewPbEquip and m_IsNeedEnhance is
        // set, SendEquipEnhanceRequest runs first, while the controller still holds the previous
        // equip. Only then does the controller switch to the selected one.
        if (EquipUpgradeFrame.Instance.m_ChangeViewPbEquip != selected.gameItem.PBEquip && EquipUpgradeFrame.Instance.m_IsNeedEnhance) 
        {
            EquipUpgradeFrame.Instance.SendEquipEnhanceRequest();
        }
        upgradeController.SetEquip(selected.gameItem.PBEquip);
		
		if (NoticeLabel.activeSelf)
		{
			ShowUpradeUI();
		}
	}

    public void RefreshSelected()
    {
        // Sends SelectEquip with m_SelectedID to every item in the visible tab's grid only.
        if (AllToggle.value)
        {
            AllGrid.BroadcastMessage("SelectEquip", m_SelectedID);
        }
        else if (WeaponToggle.value)
        {
            WeaponGrid.BroadcastMessage("SelectEquip", m_SelectedID);
        }
        else if (ArmorToggle.value)
        {
            ArmorGrid.BroadcastMessage("SelectEquip", m_SelectedID);
        }
        else if (DecorationToggle.value)
        {
            DecorationGrid.BroadcastMessage("SelectEquip", m_SelectedID);
        }
    }

    /// <summary>
    /// Both upgrade handlers refresh the list from the data system's stored copy of the equip,
    /// looked up by data.id, rather than from data itself.
    /// </summary>
    public void OnUpgradeFromServer(PBViewEquip data)
    {
        DataSysItem equipDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        UpdateItem(equipDataSys.GetEquip(data.id));
    }

	public void OnUpgradeSuccess(PBViewEquip data)
	{
		DataSysItem equipDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
		UpdateItem(equipDataSys.GetEquip(data.id));
        upgradeController.RefreshTotal(data);
        PlayEffect();

        var equipConf = App.CurGame.ConfigManager.GetEquipConf(data.gid);
        // Without an equip config, the list, totals and effect are still updated, but no attribute
        // labels float up.
        if (equipConf == null)
            return;

        List<string> atts = new List<string>();
        foreach (var att in equipConf.attrList)
        {
            string name = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(att.attrType).nameId);
            name += " +";
            // Percentage attributes show attrGrowth divided by 100, so 250 becomes "2.5%" and the
            // line reads "<name> +2.5%". Other attributes show the raw number.
            string value = DataSysUser.IsAbilityTypePercentageShow(att.attrType) ? ((att.attrGrowth / 100.0).ToString() + "%") : att.attrGrowth.ToString();
            name += value;
            atts.Add(name);
        }
        ShowEquipUpgradeAtts(atts);
	}

    public void ShowUpradeUI()
    {
        NoticeLabel.SetActive(false);
		// Tweens a value from 0 to 1 over 0.2 s after a 0.02 s delay, calling
		// OnUpgradeUIFadeUpdate on this object at each step.
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "onupdate", "OnUpgradeUIFadeUpdate", "time", 0.2, "delay", 0.02f));
    }
	
	public void OnUpgradeUIFadeUpdate(float _value)
	{
        upgradeController.GetComponent<UIPanel>().alpha = _value;

        if (null != smithyClone)
		{
			// At _value 1 the model is at 1.2 × 0.85 = 1.02 scale and has moved from modelEndPos
			// up to modelStartPos (y from -1.17 to 0.69). At 0 it has the full 1.2 scale and sits
			// at modelEndPos.
			smithyClone.transform.localScale = modelOrgnScale * (1f - 0.15f * _value);
			smithyClone.transform.localPosition = (modelStartPos - modelEndPos) * _value + modelEndPos;
		}
	}

    public void PlayEffect()
    {
        for (int i = 0; i < effects.Length; ++i)
        {
            // Simulate(0) rewinds each system to its start, so a repeat upgrade restarts the
            // effect instead of continuing a running one.
            effects[i].Simulate(0);
            effects[i].Play();
        }
    }

    bool m_meshLoaded = false;
    bool m_textureLoaded = false;
	bool m_lmTextureLoaded = false;
    UnityEngine.Object m_loadedMeshPrefab;
    UnityEngine.Object m_loadedTexture;
	UnityEngine.Object m_loadedlmTexture;
    private void ResReadyNotify()
    {
        // Called by each load callback. It does nothing until all three flags are set, then builds
        // the model and drops the asset references, while the flags stay true.
        if (m_meshLoaded && m_textureLoaded && m_lmTextureLoaded)
        {
            #region load building model
            smithyClone = (GameObject)Instantiate(m_loadedMeshPrefab);
            Texture texture = (Texture)m_loadedTexture;
			Texture ltexture = (Texture)m_loadedlmTexture;
            var mr = smithyClone.GetComponentInChildren<MeshRenderer>();

            if (null != mr)
            {
                // sharedMaterial is edited, so the shader, textures and color change for every
                // renderer sharing this material, not just this clone.
                mr.sharedMaterial.shader = Shader.Find("Custom/Lightmapped/Diffuse");
                mr.sharedMaterial.SetTexture("_MainTex", texture);
				mr.sharedMaterial.SetTexture("_LightMap", ltexture);
                mr.sharedMaterial.SetColor("_Color", Color.white);
            }

            smithyClone.GetComponentInChildren<MeshRenderer>().gameObject.layer = LayerMask.NameToLayer("Default");

            smithyClone.animation["Take 001"].wrapMode = WrapMode.Loop;

			smithyClone.transform.parent = modelCamera.transform;
			smithyClone.transform.localPosition = modelEndPos;
			smithyClone.transform.localScale = modelOrgnScale;
			smithyClone.transform.localRotation = Quaternion.Euler(new Vector3(346.0605f, 16.60369f, 346.871f));

            var conf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(10000005, 0);

            // The building's effect prefab is loaded synchronously from "building/" plus the
            // config's effect name and attached at the model's origin, rotated -90° about x.
            GameObject go = (GameObject)GameObject.Instantiate(App.Resource.LoadRes("building/" + conf.effect));
            go.transform.parent = smithyClone.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localRotation = Quaternion.Euler(new Vector3(-90, 0, 0));

            #endregion  
            
            var eventMgr = (GUIShowAnim)uiCamera.GetComponent(typeof(GUIShowAnim));
			eventMgr.ScaleUpdateCallback += OnScaleUpdate;

            m_loadedMeshPrefab = null;
            m_loadedTexture = null;
			m_loadedlmTexture = null;
        }
    }

    private void OnLoadMeshPrefab(UnityEngine.Object data, string path)
    {
        // A null asset is ignored and leaves its flag false, so the model is never built if any of
        // the three loads returns null.
        if (null == data)
            return;

        m_loadedMeshPrefab = data;
        m_meshLoaded = true;
        ResReadyNotify();
    }

    private void OnLoadTexture(UnityEngine.Object data, string path)
    {
        if (null == data)
            return;

        m_loadedTexture = data;
        m_textureLoaded = true;
        ResReadyNotify();
    }
	
	private void OnLoadlmTexture(UnityEngine.Object data, string path)
    {
        if (null == data)
            return;

        m_loadedlmTexture = data;
        m_lmTextureLoaded = true;
        ResReadyNotify();
    }
}
