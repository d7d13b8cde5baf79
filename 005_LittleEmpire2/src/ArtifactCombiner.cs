/*
 * Lays out the materials needed to synthesize one artifact or scroll as a ring of piece widgets
 * around its icon, and plays the merge sequence. InitiateByData dispatches on a request type to
 * one of three Init methods. Each Init method destroys the previous pieces, reads the target's
 * config, fills the header, and instantiates one piece per synthesis material while counting how
 * many are already satisfied. FragmentMoveToCenter animates the pieces inward and blocks input on
 * the collider, then after FragmentMoveTime opens an info frame for the target. m_ArtifactGid,
 * m_TotalFragmentNum and canSynthesisNum are shared state that an Init method sets before
 * CanSynthesis, SynthesisArtifact or the click handlers rely on them.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;

public class ArtifactCombiner : MonoBehaviour {
    public UISprite MainArtifact;
    public UISprite BackGround;
    public UILabel ArtifactName;
    public GameObject Fragment;
    public GameObject ArtifactItem;
    public BoxCollider collider;
    /// <summary>
    /// Radius of the ring in local units; every piece is placed this far from the combiner's
    /// origin.
    /// </summary>
    private float CenterRadius = 150;
    private float AnglePerUnit = 60; //一份碎片占的角度
    private int fragmentCount = 6; //一份需要的碎片数量
    /// <summary>
    /// The layout code multiplies an angle in degrees by this and divides by 180, converting to
    /// radians with 3.14 approximating pi.
    /// </summary>
    private float toCenterOffsetAngle = (3.14f);
    private float FragmentMoveTime = 1f;

    public GameObject GoToInstanceButton; //去冒险按钮

    /// <summary>
    /// Added to every piece's angle; at 0 the first piece sits straight above the centre and the
    /// rest follow clockwise.
    /// </summary>
    private float offsetAngle = 0; //靠中心碎片的偏移角度
    //碎片list
    private System.Collections.Generic.List<GameObject> m_FragmentList = new System.Collections.Generic.List<GameObject>();


    //是否是一种碎片摇摇乐
    private bool m_IsFragment = true;
    /// <summary>
    /// Request passed to InitiateByData: Type picks the Init method, target is the artifact or
    /// scroll gid, items feeds Type 0 and items2 feeds Types 1 and 2.
    /// </summary>
    public class CombinerInfinitInitItem
    {
        public int Type; //0：碎片摇摇乐 1：碎片图鉴升级 2：宝物图鉴升级
        public int target1;
        public int target;
        public System.Collections.Generic.List<PBViewArtifactFragment> items;
        public System.Collections.Generic.List<ProtoBuf.IExtensible> items2;
    }

    public void InitiateByData(CombinerInfinitInitItem initItem)
    {
        // Pieces are destroyed here and again inside each Init method, so the ring is also cleared
        // when Type matches no case.
        foreach (GameObject go in m_FragmentList)
        {
            GameObject.Destroy(go);
        }
        m_FragmentList.Clear();

        m_ArtifactGid = initItem.target;

        switch (initItem.Type)
        {
            case 0:  //碎片摇摇乐
                InitCombiner(initItem.target, initItem.items);
                break;
            case 1:  //碎片图鉴升级
                InitCombinerForFragment(initItem.target, initItem.items2);
                break;
            case 2:  //宝物图鉴升级
                InitCombinerForArt(initItem.target, initItem.items2);
                break;
            default: break;
        }
        // Deactivating then reactivating makes Unity raise OnDisable and OnEnable on this object
        // and its components even though it was already active.
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }


    //从宝物属性界面点击，初始化
    public void InitCombiner(int artifactGid, System.Collections.Generic.List<PBViewArtifactFragment> items)
    {
        foreach (GameObject go in m_FragmentList)
        {
            GameObject.Destroy(go);
        }
        m_FragmentList.Clear();

        GoToInstanceButton.SetActive(false);
        m_IsFragment = true;

        m_ArtifactGid = artifactGid;

        //拥有该碎片字典
        System.Collections.Generic.Dictionary<int, PBViewArtifactFragment> fragments = new System.Collections.Generic.Dictionary<int, PBViewArtifactFragment>();
        // Keeps the first entry per gid, so later duplicates are ignored rather than throwing.
        foreach (PBViewArtifactFragment item in items)
        {
            if (!fragments.ContainsKey(item.gid))
                fragments.Add(item.gid, item);
        }

        System.Collections.Generic.List<PBArtifactSynthesisConf> artifactSynConfs = new System.Collections.Generic.List<PBArtifactSynthesisConf>();
        System.Collections.Generic.List<PBScrollConf.PBScrollConfSynthesisConf> scrollSynConfs = new System.Collections.Generic.List<PBScrollConf.PBScrollConfSynthesisConf>();

        //设置顶部图标
        if (((GlobalType)artifactGid).IsScroll()) //是战法卷轴(暗器战纹等)
        {
            PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf(artifactGid);
            MainArtifact.spriteName = scrollConf.icon;
            BackGround.spriteName = UIUtils.GetSpriteNameByQuality(scrollConf.quality);

            ArtifactName.text = App.Multilanguage.GetMutiText(scrollConf.nameId);

            scrollSynConfs = scrollConf.synthesisMaterialMap;

            m_TotalFragmentNum = scrollSynConfs.Count;
        }
        else //是宝物
        {
            PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(artifactGid);
            MainArtifact.spriteName = artifactConf.icon;
            BackGround.spriteName = UIUtils.GetSpriteNameByQuality(artifactConf.quality);

            ArtifactName.text = App.Multilanguage.GetMutiText(artifactConf.nameId);

            artifactSynConfs = artifactConf.synConf;
            m_TotalFragmentNum = artifactSynConfs.Count; //完整需要多少碎片
        }

        // fragmentCount and AnglePerUnit are recomputed on every call so the ring divides 360
        // degrees evenly, e.g. 4 materials sit 90 degrees apart.
        fragmentCount = m_TotalFragmentNum;

        AnglePerUnit = 360f / fragmentCount;
        canSynthesisNum = 0;

        //创建碎片，排布
        for (int i = 0; i < m_TotalFragmentNum; i++)
        {
            GameObject fragment = Instantiate(Fragment) as GameObject;
            fragment.name = "NewguideFragmentPiece" + i.ToString();
            fragment.SetActive(true);
            fragment.transform.parent = transform;
            fragment.transform.localScale = Vector3.one;
            // Sin gives x and cos gives y, so angles run clockwise from the top. With 6 pieces,
            // piece 1 is at 60 degrees: 60*3.14/180 ≈ 1.0467 rad, giving about (129.9, 75.1).
            fragment.transform.localPosition = new Vector3(CenterRadius * Mathf.Sin((offsetAngle + i * AnglePerUnit) * toCenterOffsetAngle / 180),
                CenterRadius * Mathf.Cos((offsetAngle + i * AnglePerUnit) * toCenterOffsetAngle / 180), 0);
            LootFragmentItem fragmentItem = fragment.GetComponent<LootFragmentItem>();
            fragmentItem.FragmentIndex = i;

	        //碎片gid
            int curGid;
            bool hasEnough;

            if (((GlobalType)artifactGid).IsScroll())
            {
                curGid = scrollSynConfs[i].gid;
                fragmentItem.SetNeededTotalNum(scrollSynConfs[i].count);
                // hasEnough needs both ownership and an owned count at least the required count;
                // owning fewer still shows the owned data below but does not count toward
                // synthesis.
                hasEnough = fragments.ContainsKey(curGid) && fragments[curGid].count >= scrollSynConfs[i].count;
            }
            else
            {
                curGid = artifactSynConfs[i].gid;
                fragmentItem.SetNeededTotalNum(artifactSynConfs[i].count);
                hasEnough = fragments.ContainsKey(curGid) && fragments[curGid].count >= artifactSynConfs[i].count;
            }

            //判断是否拥有
            if (fragments.ContainsKey(curGid))
            {
                fragmentItem.RefreshFragment(fragments[curGid]);
                // A fragment counts as ready only when the owned amount meets the needed count.
                if (hasEnough)
                    canSynthesisNum++;
            }
            else //没有的话传入gid
            {
                // Unowned materials are shown by gid with a count of zero.
                fragmentItem.RefreshFragment(curGid, 0);
            }
            m_FragmentList.Add(fragment);
        }
    }

    //从碎片图鉴点击，初始化
    public void InitCombinerForFragment(int artifactGid, System.Collections.Generic.List<ProtoBuf.IExtensible> items)
    {
        foreach (GameObject go in m_FragmentList)
        {
            GameObject.Destroy(go);
        }
        m_FragmentList.Clear();

        m_IsFragment = true;

        m_ArtifactGid = artifactGid;

        //拥有该碎片字典
        System.Collections.Generic.Dictionary<int, PBViewArtifactFragment> fragments = new System.Collections.Generic.Dictionary<int, PBViewArtifactFragment>();
        // Every item must be a PBViewArtifactFragment with a distinct gid: the as-cast yields null
        // for other types, and Dictionary.Add throws on a repeated key.
        foreach (ProtoBuf.IExtensible item in items)
        {
            PBViewArtifactFragment itemTemp = item as PBViewArtifactFragment;
            fragments.Add(itemTemp.gid, itemTemp);
        }
        
        PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(artifactGid);

        //设置顶部图标
        MainArtifact.spriteName = artifactConf.icon;
        BackGround.spriteName = UIUtils.GetSpriteNameByQuality(artifactConf.quality);
        ArtifactName.text = App.Multilanguage.GetMutiText(artifactConf.nameId);


        m_TotalFragmentNum = artifactConf.synConf.Count;

        // The adventure button shows only when the artifact lists no materials.
        GoToInstanceButton.SetActive(0 == m_TotalFragmentNum);

        fragmentCount = m_TotalFragmentNum;
        // With zero materials this float division yields infinity, but the loop below then runs no
        // iterations, so no piece uses it.
        AnglePerUnit = 360f / fragmentCount;
        canSynthesisNum = 0;

        //创建碎片，排布
        for (int i = 0; i < m_TotalFragmentNum; i++)
        {
            GameObject fragment = Instantiate(Fragment) as GameObject;
            fragment.name = "NewguideFragmentPiece" + i.ToString();
            fragment.SetActive(true);
            fragment.transform.parent = transform;
            fragment.transform.localScale = Vector3.one;
            fragment.transform.localPosition = new Vector3(CenterRadius * Mathf.Sin((offsetAngle + i * AnglePerUnit) * toCenterOffsetAngle / 180),
                CenterRadius * Mathf.Cos((offsetAngle + i * AnglePerUnit) * toCenterOffsetAngle / 180), 0);
            LootFragmentItem fragmentItem = fragment.GetComponent<LootFragmentItem>();
            fragmentItem.FragmentIndex = i;
            fragmentItem.SetNeededTotalNum(artifactConf.synConf[i].count);
            int curGid = artifactConf.synConf[i].gid;

            //判断是否拥有
            if (fragments.ContainsKey(curGid) && fragments[curGid].count >= artifactConf.synConf[i].count)
            {
                fragmentItem.RefreshFragment(fragments[curGid]);
                canSynthesisNum++;
            }
            else if (fragments.ContainsKey(curGid))
            {
                fragmentItem.RefreshFragment(curGid,fragments[curGid].count);
            }
            else //没有的话传入gid
            {
                fragmentItem.RefreshFragment(curGid, 0);
            }
            m_FragmentList.Add(fragment);
        }

    }

    //从宝物图鉴点击， 初始化
    /// <summary>
    /// artifactGid = 宝物gid, items = 所有宝物
    /// </summary>
    /// <param name="artifactGid"></param>
    /// <param name="items"></param>
    public void InitCombinerForArt(int artifactGid, System.Collections.Generic.List<ProtoBuf.IExtensible> items)
    {
        foreach (GameObject go in m_FragmentList)
        {
            GameObject.Destroy(go);
        }
        m_FragmentList.Clear();

        GoToInstanceButton.SetActive(false);

        // Materials here are whole artifacts or scrolls, so the ring uses ArtifactItem and
        // ArtSynItem instead of Fragment and LootFragmentItem.
        m_IsFragment = false;
        m_ArtifactGid = artifactGid;

        // Kept as a mutable list because matched entries are removed below, so one owned item
        // fills only one slot.
        System.Collections.Generic.List<PBViewHeroArtifact> fragments = new System.Collections.Generic.List<PBViewHeroArtifact>();
        foreach (ProtoBuf.IExtensible item in items)
        {
            PBViewHeroArtifact itemTemp = item as PBViewHeroArtifact;
            fragments.Add(itemTemp);
        }

        PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(artifactGid);

        //设置顶部图标
        MainArtifact.spriteName = artifactConf.icon;
        BackGround.spriteName = UIUtils.GetSpriteNameByQuality(artifactConf.quality);

        m_TotalFragmentNum = artifactConf.synConf.Count;


		DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys (DataSysID.User) as DataSysUser;
		// Lock check, entered only when the artifact is not in the user's chart list and its
		// showLevel exceeds the user's level. It stays locked if a scroll-type material is neither
		// owned in scrolls nor matched by any owned fragment whose config synthesizes that scroll.
		if (!userData.MainUser.chartArtGid.Contains (artifactConf.gid) && artifactConf.showLevel > userData.MainUser.level)
        {
			PBArtifactSynthesisConf synConf = artifactConf.synConf.Find(
				(PBArtifactSynthesisConf r) => { return ((GlobalType)r.gid).IsScroll(); });
			if (synConf != null) {
				int index = userData.MainUser.scrolls.FindIndex ((PBViewHeroArtifact scroll) => {
					return scroll.gid == synConf.gid;});
				if (index == -1) {
					PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf(synConf.gid);

					bool haveFragment = false;
	
					foreach(PBScrollConf.PBScrollConfSynthesisConf scrollSynConfTemp in scrollConf.synthesisMaterialMap)
					{
						if (userData.MainUser.heroArtFragments.Find (
							(PBViewArtifactFragment heroFragment) => { return App.CurGame.ConfigManager.GetArtifactFragmentConf(heroFragment.gid).synthesisArtifactGid == synConf.gid;}) != null)
						{
							haveFragment = true;
						}
					}
	
					if (!haveFragment)
					{
						// Locked: the icon is greyed and the name replaced by a level hint built
						// with showLevel + 1; returning here leaves the ring empty because the old
						// pieces were already destroyed.
						MainArtifact.color = new Color(0.5f, 0.5f, 0.5f);
                        ArtifactName.text = string.Format(App.Multilanguage.GetMutiText("text_1069"), (artifactConf.showLevel + 1).ToString());
						return;
					}
				}
			}
        }


        // Restores the normal colour in case an earlier locked call greyed the icon.
        MainArtifact.color = Color.white;
        ArtifactName.text = App.Multilanguage.GetMutiText(artifactConf.nameId);
        fragmentCount = m_TotalFragmentNum;

        AnglePerUnit = 360f / fragmentCount;
        canSynthesisNum = 0;

        //创建碎片，排布
        for (int i = 0; i < m_TotalFragmentNum; i++)
        {
            GameObject fragment = Instantiate(ArtifactItem) as GameObject;
            fragment.name = "NewguideFragmentPiece" + i.ToString();
            fragment.SetActive(true);
            fragment.transform.parent = transform;
            fragment.transform.localScale = Vector3.one;
            fragment.transform.localPosition = new Vector3(CenterRadius * Mathf.Sin((offsetAngle + i * AnglePerUnit) * toCenterOffsetAngle / 180),
                CenterRadius * Mathf.Cos((offsetAngle + i * AnglePerUnit) * toCenterOffsetAngle / 180), 0);
            ArtSynItem fragmentItem = fragment.GetComponent<ArtSynItem>();
            fragmentItem.realIndex = i;
            fragmentItem.SetNeededTotalNum(artifactConf.synConf[i].count);
            int curIndex = artifactConf.synConf[i].gid;

            //判断是否拥有
            int index = fragments.FindIndex((PBViewHeroArtifact art)=>{return art.gid == curIndex;});
            if (index != -1)
            {
                fragmentItem.RefreshFragment(fragments[index]);
                canSynthesisNum++;

                fragments.RemoveAt(index);
            }
            else //没有的话传入gid
            {
                fragmentItem.RefreshFragment(curIndex,0);
            }

            m_FragmentList.Add(fragment);
        }
    }


    //让碎片移动到中心
    public void FragmentMoveToCenter()
    {
        // The count is rebuilt from each piece's MoveToCenter result rather than kept from
        // initialisation.
        canSynthesisNum = 0;
        foreach (GameObject go in m_FragmentList)
        {
            // A piece carries either LootFragmentItem or ArtSynItem, depending on which Init
            // method built it.
            if (null != go.GetComponent<LootFragmentItem>())
            {
                if (go.GetComponent<LootFragmentItem>().MoveToCenter(FragmentMoveTime))
                    canSynthesisNum++;
            }
            else
            {
                if (go.GetComponent<ArtSynItem>().MoveToCenter(FragmentMoveTime))
                    canSynthesisNum++;
            }
        }
        // Clicks are blocked during the animation; MoveComplete re-enables the collider.
        this.collider.enabled = false;
        // Invoke finds the method by its name string, so renaming MoveComplete would stop the
        // completion step from running.
        Invoke("MoveComplete", FragmentMoveTime);
    }


    //更新碎片拥有数量
    public void RefreshFragmentsElements()
    {
        foreach (GameObject go in m_FragmentList)
        {
            if (null != go.GetComponent<LootFragmentItem>())
            {
                go.GetComponent<LootFragmentItem>().RefreshFragmentData();
            }
            else
            {
                go.GetComponent<ArtSynItem>().RefreshFragmentData();
            }
        }
    }

    

    //碎片移动完后
    private void MoveComplete()
    {
        this.collider.enabled = true;
        ShowArtifactInfo();
    }

    //判断是否可以合成，小于界面规定数量按钮就不亮
    public bool CanSynthesis()
    {
        // Zero required materials makes this true, since 0 >= 0.
        return canSynthesisNum >= m_TotalFragmentNum;
    }

    /// <summary>
    /// Target gid set by every Init method and read by SynthesisArtifact, OnClick, ShowArtifactInfo
    /// and ShowInstanceGuide.
    /// </summary>
    private int m_ArtifactGid;

    //当前需要的碎片总数
    private int m_TotalFragmentNum;

    //可合成的碎片数量
    private int canSynthesisNum;



    //传入宝物gid，然后碎片走中心
    public void SynthesisArtifact(int gid)
    {
        // Requests for any gid other than the one currently displayed are ignored.
        if(m_ArtifactGid == gid)
        {
            FragmentMoveToCenter();
        }
    }

    //点击icon或者图像执行，显示tips
    void OnClick()
    {
        if (null != App.CurGame.ConfigManager.GetScrollConf(m_ArtifactGid))
        {
            UIUtils.OnIconClickShowTips(m_ArtifactGid, 0, false);
        }
        else
        {
            UIUtils.OnIconClickShowTips(m_ArtifactGid, 0, false);
        }
    }


    /// <summary>
    /// 显示战法，宝物，卷轴相关信息
    /// </summary>
    private void ShowArtifactInfo()
    {
        // Returns without opening anything when neither config table knows the gid.
        if (null == App.CurGame.ConfigManager.GetArtifactConf(m_ArtifactGid) && null == App.CurGame.ConfigManager.GetScrollConf(m_ArtifactGid))
        {//如果既不在宝物里也不在卷轴里
            return;
        }
        //回调显示相关信息
        PBViewHeroArtifact temp;
        // A preview entry with only the gid filled in and every other field zero.
        temp = new PBViewHeroArtifact();
        temp.gid = m_ArtifactGid;
        temp.heroId = 0;
        temp.level = 0;
        temp.userId = 0;
        temp.xp = 0;
        if (((GlobalType)m_ArtifactGid).IsScroll())
        {//是战法卷轴（暗器战纹等）
            // The scroll frame receives its data through a static field assigned before
            // activation.
            ScrollShowInfoFrame._updateShowArtifact = temp;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SCROLL_SHOW_INFO_FRAME);
        }
        else
        {//不是战法卷轴，就是宝物
            PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(m_ArtifactGid);
            // Artifacts whose config type is 1 also open the scroll frame.
            if (artifactConf.type == 1)
            {//卷轴
                ScrollShowInfoFrame.
                    _updateShowArtifact = temp; 
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SCROLL_SHOW_INFO_FRAME);
            }
            else
            {
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_INFO_FRAME);
                // The artifact frame instance is fetched after activation and configured as a
                // preview with no hero attached.
                ArtifactInfoFrame artifactInfoFrame = (ArtifactInfoFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_INFO_FRAME);
                artifactInfoFrame.artifact = temp;
                artifactInfoFrame.targetHeroID = 0;
                artifactInfoFrame.isRich = false;
                artifactInfoFrame.isPreview = true;
            }
        }
    }

    //打开副本指引
    public void ShowInstanceGuide()
    {
        PBArtifactConf artConf = App.CurGame.ConfigManager.GetArtifactConf(m_ArtifactGid);
        ArtifactAdventureListFrame questaRandFrame = (ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
        // The adventure list frame is given the artifact's config before it is activated.
        questaRandFrame.SetArtifactConfig(artConf);
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
    }

}
