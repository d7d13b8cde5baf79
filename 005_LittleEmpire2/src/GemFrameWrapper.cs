/*
 * Runs the gem bag screen. It sorts the player's gems into four tabbed grids, lets the player pick
 * one for the synthesis panel, and shows a 3D model of the gem building beside the UI.
 * RefreshAllTable pulls the gem list and hands each filtered, sorted list to BuildTable, which
 * reuses, destroys or creates row objects to match. ChooseGem records the selected id and
 * highlights it in the active grid. On the first pick after enabling, it also fades the synthesis
 * panel in while the model shrinks and slides up. The model is either cloned from a building
 * already in the scene or assembled once three asynchronous loads have all arrived.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;

public class GemFrameWrapper : MonoBehaviour {
    private enum ETable {
        all = 0,
        attack = 1,
        defence = 2,
        other = 3
    }
    
    public UIToggle All;
    public UIToggle Attack;
    public UIToggle Defence;
    public UIToggle Other;
    public GameObject NoticeLabel;
    public GameObject AllGrid;
    public GameObject AttackGrid;
    public GameObject DefenceGrid;
    public GameObject OtherGrid;
    public GameObject TemplateItem;
    public GameObject gemFactoryClone;
    public GameObject firstTab;
    public GameObject selectItem;
    public GameObject particle;
    public Camera modelCamera;
    public Camera uiCamera;
    public GemSynthesisController synthesisController;
    public GameObject effect;

    /// <summary>
    /// Particle systems under effect, collected and stopped in Start and replayed by PlayEffect
    /// after a successful synthesis.
    /// </summary>
    private ParticleSystem[] particleLists;
    /// <summary>
    /// The model's position when the synthesis panel is fully shown; OnSynthesisUIFadeUpdate blends
    /// from defaultPos to here.
    /// </summary>
    private Vector3 showPos = new Vector3(-4, 1.2f, 22);
    private ETable curTable;
    private List<UIGameItem> allGemList;
    private bool needReloadData = false;
    /// <summary>
    /// Id of the selected gem; 0 means none, and it is reset to 0 on both enable and disable.
    /// </summary>
    private long curSeleteId = 0;
    private static System.Predicate<PBViewGem> predictBySameId;
    /// <summary>
    /// Each of the three load flags is set by its own load callback; ResReadyNotify builds the
    /// model only once all three are true.
    /// </summary>
    private bool mHaveLoadedTexture;
    private bool mHaveLoadedMesh;
    private bool mHaveLoadedLightMap;
    private UnityEngine.Object mMesh;
    private UnityEngine.Object mTexture;
    private UnityEngine.Object mlmTexture;

    private Vector3 defaultPos = new Vector3(-4, -0.2f, 22);

    void OnDisable()
    {
        curSeleteId = 0;
        GemItem.LastChooseGemItemID = 0;
    }

    void Update()
    {
        // Keeps the model camera's enabled state in step with the UI camera, so the 3D building
        // hides and shows together with the UI.
        if (uiCamera.enabled != modelCamera.enabled)
        {
            modelCamera.enabled = uiCamera.enabled;
        }
    }

	void Start () 
    {
        particleLists = effect.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particleLists.Length; i++)
        {
            // Stopped here so the effect plays only when PlayEffect is called.
            particleLists[i].Stop();
        }
        LoadGemBuildingModel();
	}

    public void PlayEffect()
    {
        for (int i = 0; i < particleLists.Length; i++)
        {
            // With its default restart behaviour, Simulate(0) resets each system to its start, so
            // repeated successes restart the effect rather than continue it.
            particleLists[i].Simulate(0);
            particleLists[i].Play();
        }
    }

    void OnEnable()
    {
        // Each opening starts with no gem chosen: the synthesis panel at alpha 0, the notice
        // visible and the model back at its unshifted size and place, so the next ChooseGem runs
        // the fade-in again.
        synthesisController.SetGem(null);
        NoticeLabel.SetActive(true);
        if (gemFactoryClone != null)
        {
            gemFactoryClone.transform.localPosition = defaultPos;
            gemFactoryClone.transform.localScale = Vector3.one;
        }
        synthesisController.GetComponent<UIPanel>().alpha = 0;
        curSeleteId = 0;
    }

    /// <summary>
    /// Orders by count descending, then gid descending. For example, counts 5 and 3 put the 5
    /// first, and two gems with count 2 and gids 7 and 4 put gid 7 first. Returns 0 only when both
    /// gid and count match.
    /// </summary>
    private int DefaultComparator(UIGameItem one, UIGameItem two)
    {
        if (one.PBGem.gid == two.PBGem.gid && one.PBGem.count == two.PBGem.count)
        {
            return 0;
        }
        return one.PBGem.count < two.PBGem.count || one.PBGem.count == two.PBGem.count && one.PBGem.gid < two.PBGem.gid ? 1 : -1;
    }

    public void RefreshAllTable(bool resetPosition)
    {
        // Rebuilding the bag list first makes GetGemList reflect current holdings; the result is
        // kept in allGemList for OnSynthesisSuccess.
        DataSysItem gemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        gemSys.ReBuildBagList();
        allGemList = gemSys.GetGemList();
        List<UIGameItem> all = new List<UIGameItem>();
        List<UIGameItem> attack = new List<UIGameItem>();
        List<UIGameItem> defence = new List<UIGameItem>();
        List<UIGameItem> others = new List<UIGameItem>();
        foreach (UIGameItem gemItem in allGemList)
        {
            all.Add(gemItem);
            PBGemConf conf = App.CurGame.ConfigManager.GetGemConf(gemItem.itemGid);
            // Type 1 goes to the attack tab, 2 to defence and every other type to others; every
            // gem also goes to the all tab.
            if (conf.type == 1)
            {
                attack.Add(gemItem);
            }
            else if (conf.type == 2)
            {
                defence.Add(gemItem);
            }
            else
            {
                others.Add(gemItem);
            }
        }
        all.Sort(DefaultComparator);
        attack.Sort(DefaultComparator);
        defence.Sort(DefaultComparator);
        others.Sort(DefaultComparator);
        BuildTable(all, AllGrid, resetPosition);
        BuildTable(attack, AttackGrid, resetPosition);
        BuildTable(defence, DefenceGrid, resetPosition);
        BuildTable(others, OtherGrid, resetPosition);
    }

    /// <summary>
    /// Fills all four tabs with scroll positions reset, switches to the first tab and clears the
    /// synthesis panel's gem.
    /// </summary>
    public void Init()
    {
        RefreshAllTable(true);
        needReloadData = true;
        firstTab.GetComponent<UIToggle>().value = true;
        synthesisController.SetGem(null);
    }

    public void NeedReloadData()
    {
        needReloadData = true;
    }

    /// <summary>
    /// Makes the grid under parent show exactly allList.Count rows, in list order, reusing existing
    /// GemItem children where possible.
    /// </summary>
    private void BuildTable(List<UIGameItem> allList, GameObject parent, bool resetPosition)
    {
        GemItem[] Child = parent.GetAllComponentsInChildren<GemItem>();
        List<GemItem> itemList = new List<GemItem>();
        // Duplicates are dropped so each GemItem is counted once.
        foreach (GemItem child in Child)
        {
            if (!itemList.Contains(child))
            {
                itemList.Add(child);
            }
        }
        int count = 0;
        // Existing rows are refreshed in order with the sorted data until the data runs out.
        foreach (GemItem item in itemList)
        {
            if (allList.Count > count)
            {
                item.RefreshItem(allList[count]);
                count++;
            }
            else
            {
                break;
            }
        }

        // With 5 rows and 3 gems, rows 3 and 4 are destroyed; with 2 rows and 4 gems, two rows are
        // cloned from TemplateItem for gems 2 and 3.
        if (itemList.Count > allList.Count)
        {
            for (int i = allList.Count; i < itemList.Count; i++)
            {
                Object.Destroy(itemList[i].gameObject);
            }
        }
        else
        {
            for (int i = itemList.Count; i < allList.Count; i++)
            {
                GameObject normalItem = Object.Instantiate(TemplateItem) as GameObject;
                GUIFrameBuilder.TransformLanguage(normalItem);
                normalItem.transform.parent = parent.transform;
                normalItem.transform.localPosition = Vector3.zero;
                normalItem.transform.localScale = Vector3.one;
                normalItem.GetComponent<GemItem>().RefreshItem(allList[i]);
            }
        }
        // Makes the grid lay its children out again; resetPosition also scrolls the UIScrollView,
        // which must sit on the grid's parent, back to its start.
        parent.GetComponent<UIGrid>().repositionNow = true;
        if (resetPosition)
            parent.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// Highlights the chosen gem, remembers its row in selectItem and passes its data to the
    /// synthesis panel. The panel fades in only while the notice label is still showing, which is
    /// the first pick after OnEnable.
    /// </summary>
    public void ChooseGem(GemItem item)
    {
        curSeleteId = item.gameItem.PBGem.id;
        RefreshSelected();
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBGemConf conf = App.CurGame.ConfigManager.GetGemConf(item.gameItem.PBGem.gid);
        selectItem = item.gameObject;
        if (NoticeLabel.activeSelf)
        {
            ShowSynthesisUI();
        }
        synthesisController.SetGem(item.gameItem.PBGem);
    }

    public void RefreshSelected()
    {
        // Only the grid of the first active toggle, checked in the order all, attack, defence,
        // other, receives SelectGem with the current id.
        if (All.value)
        {
            AllGrid.BroadcastMessage("SelectGem", curSeleteId);
        }
        else if (Attack.value)
        {
            AttackGrid.BroadcastMessage("SelectGem", curSeleteId);
        }
        else if (Defence.value)
        {
            DefenceGrid.BroadcastMessage("SelectGem", curSeleteId);
        }
        else if (Other.value)
        {
            OtherGrid.BroadcastMessage("SelectGem", curSeleteId);
        }
    }

    private void ShowSynthesisUI()
    {
        NoticeLabel.SetActive(false);
        // Tweens a value from 0 to 1 over 0.2 seconds, calling OnSynthesisUIFadeUpdate on this
        // object with each value.
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "onupdate", "OnSynthesisUIFadeUpdate", "time", 0.2));
    }

    public void OnSynthesisUIFadeUpdate(float alpha)
    {
        // At alpha 0.5 the panel is half opaque, the model is scaled to 0.925 and its y lies
        // halfway between -0.2 and 1.2, at 0.5. At alpha 1 the scale reaches 0.85 and the position
        // reaches showPos.
        synthesisController.GetComponent<UIPanel>().alpha = alpha;
        gemFactoryClone.transform.localScale = Vector3.one * (1 - 0.15f * alpha);
        gemFactoryClone.transform.localPosition = (showPos - defaultPos) * alpha + defaultPos;
    }

    public void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_FRAME, false);
    }

    public void LoadGemBuildingModel()
    {
        // A building of this type already in the scene is cloned directly; otherwise its level-0
        // upgrade config names the assets to load.
        LittleEmpire2.GameLogic.LogicObjs.LogicObj gemBuilding = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000015);
        if (gemBuilding != null)
        {
            // Parented to the model camera so its local position places it in that camera's view;
            // both this path and ResReadyNotify subscribe OnScaleUpdate.
            gemFactoryClone = Object.Instantiate(gemBuilding.GameObj, Vector3.zero, Quaternion.Euler(new Vector3(336,300,30))) as GameObject;
            gemFactoryClone.transform.parent = modelCamera.transform;
            gemFactoryClone.transform.localPosition = defaultPos;
            GUIShowAnim anim = uiCamera.GetComponent<GUIShowAnim>();
            anim.ScaleUpdateCallback += OnScaleUpdate;
            return;
        }
        PBBuildingUpgradeConf uConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(10000015, 0);
        string model = uConf.model;
        string tex = uConf.texture;
        string lmTex = tex + "_lm";
        // The three loads complete in any order. Each callback records its asset and calls
        // ResReadyNotify, which assembles the model after the last one arrives. The lightmap
        // texture name is the model texture name with "_lm" added.
        App.Resource.GetAsset(model + ".prefab", model + ".prefab", new ResListener(OnLoadMeshPrefab, string.Empty), false, 0, 0);
        App.Resource.GetAsset(tex + ".png", tex + "_tex", new ResListener(OnLoadTexture, string.Empty), false, 0, 0);
        App.Resource.GetAsset(lmTex + ".png", tex + "_tex", new ResListener(OnLoadlmTexture, string.Empty), false, 0, 0);
    }

    public void OnScaleUpdate(float scale)
    {
        // Applies the inverse of the reported scale; for example, a scale of 2 gives a local scale
        // of 0.5.
        if (gemFactoryClone != null)
            gemFactoryClone.transform.localScale = Vector3.one / scale;
    }

    /// <summary>
    /// Rebuilds the tabs without moving their scroll positions, then hands the synthesis panel the
    /// refreshed data for the same gem id. If no gem with that id remains, the panel receives null.
    /// The effect plays whenever a gem was set before the refresh.
    /// </summary>
    public void OnSynthesisSuccess()
    {
        RefreshAllTable(false);
        if (synthesisController.CurrentGem != null)
        {
            PBViewGem curGem = synthesisController.CurrentGem;
            PBViewGem newGem = null;
            foreach (UIGameItem gem in allGemList)
            {
                if (gem.PBGem.id == curGem.id)
                {
                    newGem = gem.PBGem;
                }
            }
            synthesisController.SetGem(newGem);
            PlayEffect();
        }
    }

    /// <summary>
    /// Adds a row for GemFrame.mGem to the grid of the active tab, but only when the player holds
    /// no gem of that gid yet.
    /// </summary>
    public void CheckNewItem()
    {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        List<PBViewGem> gems = user.MainUser.gem;
        // Cached once in a static; it reads GemFrame.mGem on every call, so it always tests the
        // current new gem.
        if (predictBySameId == null)
        {
            predictBySameId = delegate(PBViewGem target)
            {
                return target.gid == GemFrame.mGem.gid;
            };
        }
        int index = gems.FindIndex(predictBySameId);
        if (index != -1)
        {
            return;
        }
        UIGameItem newItem = new UIGameItem(GemFrame.mGem, 1);
        if (newItem == null)
        {
            Logger.LogGreen("can't find new gem");
            return;
        }
        // When the all tab is active, the new row goes only to AllGrid; otherwise it goes to the
        // grid of the first active category toggle.
        if (All.value)
        {
            GameObject normalItem = Object.Instantiate(TemplateItem) as GameObject;
            GUIFrameBuilder.TransformLanguage(normalItem);
            normalItem.transform.parent = AllGrid.transform;
            normalItem.transform.localPosition = Vector3.zero;
            normalItem.transform.localScale = Vector3.one;
            normalItem.GetComponent<GemItem>().RefreshItem(newItem);
            AllGrid.GetComponent<UIGrid>().repositionNow = true;
        }
        else
        {
            GameObject normalItem = Object.Instantiate(TemplateItem) as GameObject;
            GUIFrameBuilder.TransformLanguage(normalItem);
            if (Attack.value)
            {
                normalItem.transform.parent = AttackGrid.transform;
                AttackGrid.GetComponent<UIGrid>().repositionNow = true;
            }
            else if (Defence.value)
            {
                normalItem.transform.parent = DefenceGrid.transform;
                DefenceGrid.GetComponent<UIGrid>().repositionNow = true;
            }
            else if (Other.value)
            {
                normalItem.transform.parent = OtherGrid.transform;
                OtherGrid.GetComponent<UIGrid>().repositionNow = true;
            }
            else
            {
                normalItem.transform.parent = AttackGrid.transform;
            }
            normalItem.transform.localPosition = Vector3.zero;
            normalItem.transform.localScale = Vector3.one;
            normalItem.GetComponent<GemItem>().RefreshItem(newItem);
        }
    }
    
    private void ShowNotice()
    {
        NoticeLabel.SetActive(true);
    }

    /// <summary>
    /// Runs after each load but does nothing until mesh, texture and lightmap have all arrived; a
    /// failed load leaves its flag false, so the model is not built.
    /// </summary>
    private void ResReadyNotify()
    {
        if (mHaveLoadedMesh && mHaveLoadedTexture && mHaveLoadedLightMap)
        {
            gemFactoryClone = GameObject.Instantiate(mMesh) as GameObject;  
            Texture texture = mTexture as Texture;
            Texture lmTexture = mlmTexture as Texture;
            MeshRenderer Renderer = gemFactoryClone.GetComponentInChildren<MeshRenderer>();
            if (null != Renderer)
            {
                // These changes go to the shared material, so other renderers using that material
                // see them too.
                Renderer.sharedMaterial.shader = Shader.Find("Custom/Lightmapped/Diffuse");
                Renderer.sharedMaterial.SetTexture("_MainTex", texture);
                Renderer.sharedMaterial.SetTexture("_LightMap", lmTexture);
                Renderer.sharedMaterial.SetColor("_Color", Color.white);
            }
            // Puts the renderer's object on the GUI layer, loops the model's "Take 001" animation
            // and parents it under the model camera, like the cloned-building path.
            gemFactoryClone.GetComponentInChildren<MeshRenderer>().gameObject.layer = LayerMask.NameToLayer("GUI");
            gemFactoryClone.animation["Take 001"].wrapMode = WrapMode.Loop;
            gemFactoryClone.transform.parent = modelCamera.transform;
            gemFactoryClone.transform.localPosition = defaultPos;
            gemFactoryClone.transform.localRotation = Quaternion.Euler(new Vector3(336, 300, 30));
            PBBuildingUpgradeConf uConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(10000015, 0);
            // The building's effect prefab, named by the same config, is attached at the model's
            // origin.
            GameObject effectPrefab = Object.Instantiate(App.Resource.LoadRes("building/" + uConf.effect)) as GameObject;
            effectPrefab.transform.parent = gemFactoryClone.transform;
            effectPrefab.transform.localPosition = Vector3.zero;
            effectPrefab.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
            GUIShowAnim anim = uiCamera.GetComponent<GUIShowAnim>();
            anim.ScaleUpdateCallback += OnScaleUpdate;
        }
    }

    private void OnLoadMeshPrefab(UnityEngine.Object obj, string path)
    {
        // A null result returns early, leaving this asset's flag false.
        if (null == obj)
            return;
        mMesh = obj;
        mHaveLoadedMesh = true;
        ResReadyNotify();
    }

    void OnLoadTexture(UnityEngine.Object obj, string path)
    {
        if (null == obj)
            return;
        mTexture = obj;
        mHaveLoadedTexture = true;
        ResReadyNotify();
    }


    void OnLoadlmTexture(UnityEngine.Object obj, string path)
    {
        if (null == obj)
            return;
        mlmTexture = obj;
        mHaveLoadedLightMap = true;
        ResReadyNotify();
    }
}
