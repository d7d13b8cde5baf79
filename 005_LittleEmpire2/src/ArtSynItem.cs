/*
 * Drives one artifact or scroll slot. The RefreshFragment overloads bind either an owned
 * PBViewHeroArtifact or a bare gid with a count, and RefreshFragmentData re-reads the owned
 * artifact for the stored gid. MoveToCenter takes one unit from the shown count and spawns a clone
 * of this slot. iTween then flies the clone along a four-point curve to the parent's origin,
 * calling MoveUpdate on each step and OnMoveFinished at the end. A click is routed by whether an
 * artifact is bound and whether the gid is a scroll: it either sends SelectSubArtComponent upward
 * or opens the adventure list frame.
 */
using LittleEmpire2;
using UnityEngine;
using System;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;

/// <summary>
/// put on a game object that has box collider
/// </summary>
public class ArtSynItem : LotteryItem {
	public int PosIndex;	
	public BoxCollider mCollider;
	public UISprite seletedImage;
	/// <summary>
	/// Holds the start, two control points and end of the curve the clone follows; MoveToCenter
	/// fills it and MoveUpdate reads it.
	/// </summary>
	private Vector3[] syn_line_points = new Vector3[4];
	/// <summary>
	/// Distance, in local units, that the control points are pushed sideways from the straight line
	/// to the center.
	/// </summary>
	private float g_fLineHeight = 60;
	private float syn_slerp_time;
	/// <summary>
	/// The flying clone; it is set by MoveToCenter and cleared again by OnMoveFinished.
	/// </summary>
	private GameObject objbuf;
	public int realIndex;
	/// <summary>
	/// Null when the slot was bound through RefreshFragment(int, int), which sends clicks down the
	/// not-owned path.
	/// </summary>
	private PBViewHeroArtifact mArtifact;
	private int gid;
	private int mFragmentOwnedNum;
	private int mTotalNum;
	
	void Awake() {
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
		
	/// <summary>
	/// Requires mArtifact to be bound and returns whether at least one unit remains after this one
	/// is taken. For a non-scroll artifact the available count is the unoccupied count plus one. An
	/// unoccupied count of 2 shows 2 and returns true; 0 shows 0, turns seletedImage on and returns
	/// false.
	/// </summary>
	public bool MoveToCenter(float time)
	{		                                   
		int availableCount = 1;
		// Scrolls use their own count field; other artifacts ask the user data for copies not in
		// use.
		if(((GlobalType)mArtifact.gid).IsScroll())
		{
			availableCount = mArtifact.count;
		}
		else
		{
			DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			availableCount = user.GetUnoccupiedArtifactCount(mArtifact.gid) + 1;
		}
		RefreshItemByGid(mArtifact.gid,0,availableCount-1);		
		if(availableCount-1 <= 0)
			seletedImage.gameObject.SetActive(true);
		else
			seletedImage.gameObject.SetActive(false);
		
		syn_slerp_time = time;
		syn_line_points[0] = transform.localPosition;
		syn_line_points[3] = Vector3.zero;
		// The cross product with the forward axis gives the in-plane perpendicular. From (100, 0,
		// 0) it is (0, 100, 0), normalized to (0, 1, 0), so the control points become (50, 60, 0)
		// and (0, 30, 0) and the curve bows sideways. At the origin Normalize leaves a zero
		// vector, so all four points collapse to the origin.
		Vector3 normal = Vector3.Cross(Vector3.forward, transform.localPosition);		
		normal.Normalize();
		syn_line_points[1] = transform.localPosition * 0.5f + normal * g_fLineHeight;
		syn_line_points[2] = normal * g_fLineHeight * 0.5f;
		if (null == objbuf) 
		{
			// The clone copies this slot's current look, then loses its number text and collider,
			// so the moving copy shows no count and takes no clicks.
			objbuf = Instantiate(gameObject) as GameObject;
			objbuf.transform.parent = transform.parent;
			objbuf.transform.localScale = Vector3.one;			
			objbuf.GetComponent<ArtSynItem>().NumText.text = string.Empty;
			objbuf.GetComponent<BoxCollider>().enabled = false;
			objbuf.AddComponent<Deleter>().DelayTime = time;
		}	
		objbuf.transform.localPosition = transform.localPosition;
		objbuf.SetActive(true);
		// The slot stays unclickable until OnMoveFinished turns the collider back on.
		mCollider.enabled = false;
		// iTween finds MoveUpdate and OnMoveFinished by name on this object, so renaming either
		// method stops the callbacks without a compile error.
		iTween.ValueTo(gameObject,iTween.Hash("from",0,"to",1,"time",time,"onupdate","MoveUpdate","oncomplete","OnMoveFinished"));
		
		return availableCount-1 > 0;
	}
	
	//Return whether this art component is in bag.
	public bool RefreshFragmentData()
	{
		// Requires gid to have been set by a RefreshFragment overload; shows a count of zero and
		// returns false when the user no longer owns that artifact.
		PosIndex = realIndex;
		DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		mArtifact = user.GetOneArtifact(gid);
		
		if(null == mArtifact)
		{
			RefreshFragment(gid,0);
			return false;
		}
		else
		{
			RefreshFragment(mArtifact);
			return true;
		}
	}
	
	void MoveUpdate(float f)
	{		
		// PointOnPath maps f from 0 to 1 along the curve through all four points.
		objbuf.transform.localPosition = iTween.PointOnPath(syn_line_points,f);
	}
	
	void OnMoveFinished()
	{
		mCollider.enabled = true;
		// Drops the clone so the next MoveToCenter makes a fresh one.
		Destroy(objbuf);
		objbuf = null;
	}

	public void RefreshFragment(PBViewHeroArtifact fragment)
	{		
		DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		mArtifact = fragment;
		gid = fragment.gid;
		// Unlike MoveToCenter, no unit is subtracted here.
		if(((GlobalType)fragment.gid).IsScroll())
		{
			RefreshItemByGid(fragment.gid,0,fragment.count);			
		}
		else
		{
			int unoccupiedCount = user.GetUnoccupiedArtifactCount(fragment.gid);
			RefreshItemByGid(fragment.gid,0,unoccupiedCount);
		}
		
		seletedImage.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Binds a gid the user does not own: it shows num, turns seletedImage on and clears mArtifact.
	/// </summary>
	public void RefreshFragment(int gidInt, int num)
	{		
		gid = gidInt;
		RefreshItemByGid(gid,0,num);		
		seletedImage.gameObject.SetActive(true);
		
		mArtifact = null;
	}
	
	public void SetNeededTotalNum(int currentFragmentMadeNumber)
	{
		mFragmentOwnedNum = 1;
		mTotalNum = currentFragmentMadeNumber;
	}
	
	void OnClick ()
	{
		App.Sound.Play("clickbutton");
		ShowArtifactComponentInfo();
	}
	
	void ShowArtifactComponentInfo()
	{
		// With no artifact bound, a scroll is selected upward if the user holds a fragment of one
		// of its materials, and the newbie guide advances when its arrow points at the first
		// fragment piece. Otherwise the scroll's adventure list opens.
		if(null == mArtifact)
		{
			if(((GlobalType)gid).IsScroll())
			{
				if(CanThisArtifactBeLooted(gid))
				{
					SendMessageUpwards("SelectSubArtComponent",gid);
					if(App.CurGame.NewbieGuideManager.CurrentGuide != null &&
				    App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "middle/PanelCombine/ArtifactCombineItem/NewguideFragmentPiece0")
					{
						App.CurGame.NewbieGuideManager.NextStep();
					}
				}
				else
				{
					PBScrollConf conf = App.CurGame.ConfigManager.GetScrollConf(gid);
					ArtifactAdventureListFrame frame = (ArtifactAdventureListFrame) App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
					frame.SetScrollConfig(conf);
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
				}
			}
			else
			{
				ClickOnNormalArtifact(gid);
			}
		}
		else
		{
			// An owned scroll always opens its adventure list.
			if(((GlobalType)mArtifact.gid).IsScroll())
			{
				PBScrollConf conf = App.CurGame.ConfigManager.GetScrollConf(mArtifact.gid);
				ArtifactAdventureListFrame frame = (ArtifactAdventureListFrame) App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
                frame.SetScrollConfig(conf);
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
			}
			else
			{
				ClickOnNormalArtifact(mArtifact.gid);
			}
		}
	}
	void GoToScrollByGid(int gid)
	{
		SendMessageUpwards("JumpToScrollPage",gid);
	}
	
	/// <summary>
	/// An artifact whose config lists flopGuideInstance entries opens the adventure list; one with
	/// none is selected upward instead.
	/// </summary>
	void ClickOnNormalArtifact(int grid)
	{
		//check whether there is a place to loot it.
		PBArtifactConf conf = App.CurGame.ConfigManager.GetArtifactConf(grid);
		if(conf.flopGuideInstance.Count > 0)
		{
			ArtifactAdventureListFrame frame = (ArtifactAdventureListFrame) App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
            frame.SetArtifactConfig(conf);
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
		}
		else
		{
			SendMessageUpwards("SelectSubArtComponent",grid);
		}
	}
	
	
	/// <summary>
	/// Gathers material gids from the scroll's synthesisMaterialMap or the artifact's synConf and
	/// returns true at the first one found in the user's heroArtFragments. Materials 11 and 12 with
	/// fragment 12 held give true; no materials or no match give false.
	/// </summary>
	public bool CanThisArtifactBeLooted(int artifactGid)
	{
		System.Collections.Generic.List<int> artifactList  = new System.Collections.Generic.List<int>();
		if(((GlobalType)artifactGid).IsScroll())
		{
			PBScrollConf conf = App.CurGame.ConfigManager.GetScrollConf(artifactGid);
			foreach(PBScrollConf.PBScrollConfSynthesisConf sConf in conf.synthesisMaterialMap)
			{
				artifactList.Add(sConf.gid);
			}
		}
		else
		{
			PBArtifactConf conf = App.CurGame.ConfigManager.GetArtifactConf(artifactGid);
			foreach(PBArtifactSynthesisConf sConf in conf.synConf)
			{
				artifactList.Add(sConf.gid);
			}
		}
		
		DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		System.Collections.Generic.List<PBViewArtifactFragment> fragList = user.MainUser.heroArtFragments;
		
		foreach(int gid in artifactList)
		{
			int index = fragList.FindIndex(delegate(PBViewArtifactFragment lstemp) {
                                                            return lstemp.gid == gid;
                                                        });
			if (index != -1) 
			{
				return true;
			}
		}
		
		
		return false;		
	}
	
}
