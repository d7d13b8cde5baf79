/*
 * Shows the player's count of one artifact fragment, keyed by m_bitGid, and handles clicks on that
 * tile. RefreshFragment sets the tile either from a held fragment record or from a bare gid and
 * count; RefreshFragmentData reloads it from user data. MoveToCenter subtracts the needed amount
 * from the display, spawns a copy of the tile and tweens the copy along a curved four-point path
 * to the local origin; OnMoveFinished re-enables the icon and destroys the copy. OnClick opens
 * either the adventure list frame or the fragment info frame. When the player's power is 1 or
 * less, it first offers a dialog to buy or use item 50000004. The click handling also advances
 * newbie-guide steps whose arrow points at named fragment objects.
 */
using LittleEmpire2;
using UnityEngine;
using com.zenmera;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using System;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;


public  class LootFragmentItem:LotteryItem
{
    public int nItemGid; 
    public BoxCollider FragmentIcon;
    public UISprite MarkSprite;
    GameObject m_MoveToCenterGo;
    /// <summary>
    /// m_fMoveRadius is the sideways distance used to bend the path's middle control points;
    /// m_fMoveTime is only stored.
    /// </summary>
    float m_fMoveTime, m_fMoveRadius = 60;
    /// <summary>
    /// The four nodes are start position, two bend points and the origin, and are filled anew on
    /// every MoveToCenter call.
    /// </summary>
    Vector3[] m_MoveNodes = new Vector3[4];
    /// <summary>
    /// This is null when the player does not hold the fragment; m_bitGid still names the fragment
    /// in that case.
    /// </summary>
    com.zenmera.highlordserver.proto.view.PBViewArtifactFragment artfrg;

    int m_bitGid;

    void Awake()
    {
        
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    
    /// <summary>
    /// Shows the count left after quality is used, e.g. 5 held minus 3 needed shows 2; at zero
    /// or below the mark sprite appears. Needs artfrg set, so call RefreshFragmentData first.
    /// </summary>
    public bool MoveToCenter(float time)
    {
        this.RefreshItemByGid(artfrg.gid, 0, artfrg.count - quality);
        if(artfrg.count - quality<=0)
            this.MarkSprite.gameObject.SetActive(true);
        else
            this.MarkSprite.gameObject.SetActive(false);
        
        
        m_fMoveTime = time;

        m_MoveNodes[0] = transform.localPosition;
        m_MoveNodes[3] = Vector3.zero;
        // For a position (x, y, 0), crossing with forward gives (-y, x, 0), perpendicular to the
        // radius. For example, (100,0,0) gives offset (0,1,0), node1 (50,60,0) and node2 (0,30,0).
        // A tile at the origin gives a zero offset and a straight path.
        Vector3 offset = Vector3.Cross(Vector3.forward, transform.localPosition);
        offset.Normalize();
        m_MoveNodes[1] = transform.localPosition * 0.5f + offset * m_fMoveRadius;
        m_MoveNodes[2] = offset * m_fMoveRadius * 0.5f;

        // The copy is made once; a copy left from an unfinished earlier move is reused and only
        // repositioned.
        if (null == m_MoveToCenterGo)
        {
            // Instantiate duplicates this object together with this component. That is why the
            // copy's text and collider are cleared through its own LootFragmentItem.
            m_MoveToCenterGo = GameObject.Instantiate(gameObject) as GameObject;
            m_MoveToCenterGo.transform.parent = this.transform.parent;
            m_MoveToCenterGo.transform.localScale = Vector3.one;
            m_MoveToCenterGo.GetComponent<LootFragmentItem>().NumText.text = string.Empty;
            m_MoveToCenterGo.GetComponent<BoxCollider>().enabled = false; // prevent onclick
            Deleter delcomp = m_MoveToCenterGo.AddComponent<Deleter>();
            delcomp.DelayTime = time;
        }

        m_MoveToCenterGo.transform.localPosition = transform.localPosition;
        m_MoveToCenterGo.SetActive(true);
        // FragmentIcon is the original's collider, so the tile cannot be clicked until
        // OnMoveFinished runs.
        FragmentIcon.enabled = false;
        // iTween calls the methods named by these strings by message. Renaming MoveUpdate or
        // OnMoveFinished silently stops the motion or the cleanup.
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", time, "onupdate", "MoveUpdate", "oncomplete", "OnMoveFinished"));

        // The result uses the raw count and ignores quality: it is true only when at least two
        // fragments are held.
        return artfrg.count - 1 >0;
    }

    /// <summary>
    /// Returns whether the player holds the fragment. When the player does not, the tile shows a
    /// zero count with the mark sprite visible.
    /// </summary>
    public bool RefreshFragmentData()
    {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        artfrg = user.GetArtifactFragment(m_bitGid);
        if (null == artfrg)
            RefreshFragment(m_bitGid,0);
        else
            RefreshFragment(artfrg);     
        return null != artfrg;
    }

    /// <summary>
    /// With group size 1, quality holds the total needed and MoveToCenter subtracts it
    /// directly.
    /// </summary>
    public void SetNeededTotalNum(int neededTotalNum)
    {
        _numberType = 1;
        quality = neededTotalNum;
    }

    /// <summary>
    /// value runs from 0 to 1, and PointOnPath maps it along the four nodes.
    /// </summary>
    void MoveUpdate(float value)
    {
        m_MoveToCenterGo.transform.localPosition = iTween.PointOnPath(m_MoveNodes, value);
    }

    void OnMoveFinished()
    {
        FragmentIcon.enabled = true;
        GameObject.Destroy(m_MoveToCenterGo);
        // Clearing the reference makes the next MoveToCenter build a fresh copy.
        m_MoveToCenterGo = null;
    }

    public void RefreshFragment(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment frag)
    {
        artfrg = frag;
        m_bitGid = frag.gid;
        RefreshItemByGid(frag.gid, 0, frag.count);
        this.MarkSprite.gameObject.SetActive(false);
    }

    /// <summary>
    /// This overload shows the mark and drops any held record, so later clicks go through the
    /// gid-only paths.
    /// </summary>
    public void RefreshFragment(int fragGid, int fragCount)
    {
        m_bitGid = fragGid;
        RefreshItemByGid(m_bitGid, 0, fragCount);

        this.MarkSprite.gameObject.SetActive(true);
        artfrg = null;        
    }

    void OnClick()
    {
        App.Sound.Play("clickbutton", false, 1f, false);
        int artifactFragmentGid;
        if (artfrg == null)
            artifactFragmentGid = m_bitGid;
        else
            artifactFragmentGid = artfrg.gid;
        PBArtifactFragmentConf conf = App.CurGame.ConfigManager.GetArtifactFragmentConf(artifactFragmentGid);
        // Fragments of conf type 2 go straight to the adventure list. Every other type goes
        // through ShowArtifactFragmentInfo, which may route to the same frame.
        if (conf.type == 2)
        {
            OpenInstanceOutputMapUI(artifactFragmentGid);
        }
        else
        {
            ShowArtifactFragmentInfo();
        }
    }
    void OpenInstanceOutputMapUI(int GID)
    {
        ArtifactAdventureListFrame okframe = (ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
        okframe.SetArtifactFragmentConfig(App.CurGame.ConfigManager.GetArtifactFragmentConf(GID));
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
    }
    void ShowArtifactFragmentInfo()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        if (artfrg == null)
        {
            // For an unheld fragment, the synthesis frame being open leads to the adventure list
            // rather than the info frame.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME))
            {
                if (App.CurGame.NewbieGuideManager.CurrentGuide != null)
                {
                    if (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename ==
                        "middle/PanelCombine/ArtifactCombineItem/NewguideFragmentPiece2")
                    {
                        App.CurGame.NewbieGuideManager.NextStep();
                    }
                }

                PBArtifactFragmentConf conf = App.CurGame.ConfigManager.GetArtifactFragmentConf(m_bitGid);
                ArtifactAdventureListFrame okframe = (ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
                okframe.SetArtifactFragmentConfig(conf); 
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
            }
            else
            {
                // With power at 1 or less, a dialog shows the shop price and held count of item
                // 50000004. Text_516 has its {0} replaced by that item's power value. BuyStamina
                // and UserItem are the dialog's two callbacks.
                if (userDs.MainUser.power <= 1)
                {
                    PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(50000004);
                    var msg = App.Multilanguage.GetMutiText("text_516");
                    msg = msg.Replace("{0}", conf.power.ToString());

                    DataSysItem userItemDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                    DataSysShop shopDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;

                    var shopMojo = shopDataSys.CalSingleShopItemMojo(50000004);

                    string str = App.Multilanguage.GetMutiText("text_452");
                    string str2 = App.Multilanguage.GetMutiText("text_453");


                    UICommon.ShowCommonDlg(msg, false, "icon_mojo", conf.icon, shopMojo.ToString(), userItemDataSys.GetItemCount(50000004).ToString(), str, str2, string.Empty, null, BuyStamina, UserItem);
                    // Returning here skips the guide check at the end of the method.
                    return;
                }
                else
                {
                    // ArtifactFragmentInfoFrame has two modes: a null record with type set to a
                    // gid, or a record with type 0.
                    ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment = null;
                    ArtifactFragmentInfoFrame.ins.type = m_bitGid;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME);
                }
                
            }
        }
        else
        {
            // While the guide arrow points at this path, fragment 32100013 opens in gid mode
            // instead of showing the player's record.
            if (artfrg.gid == 32100013 && App.CurGame.NewbieGuideManager.CurrentGuide != null)
            {
                if (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename ==
                    "middle/ArtifactCombineItem/NewguideFragmentPiece2")
                {
                    ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment = null;
                    ArtifactFragmentInfoFrame.ins.type = 32100013;
                }
                else
                {
                    ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment = artfrg;
                    ArtifactFragmentInfoFrame.ins.type = 0;
                }
            }
            else
            {
                ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment = artfrg;
                ArtifactFragmentInfoFrame.ins.type = 0;
            }


            App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME);
        }

        // Because this test uses the same path as the 32100013 case, that guide step advances here
        // after the info frame opens.
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null)
        {
            if (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename ==
                "middle/ArtifactCombineItem/NewguideFragmentPiece2")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }
        }

    }
    /// <summary>
    /// When confirm is true, this opens the info frame in gid mode and advances the matching guide
    /// step; when it is false, it does nothing.
    /// </summary>
    public void OnConfirmBattle(bool confirm)
    {
        if (confirm)
        {
            ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment = null;
            ArtifactFragmentInfoFrame.ins.type = m_bitGid;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME);
            if (App.CurGame.NewbieGuideManager.CurrentGuide != null)
            {
                if (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename ==
                    "middle/ArtifactCombineItem/NewguideFragmentPiece2")
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
            }
        }        
    }

    public void BuyStamina()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBStoreConf conf = App.CurGame.ConfigManager.GetStoreItemConf(50000004, 0);

        DataSysShop shopDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
        var shopMojo = shopDataSys.CalSingleShopItemMojo(50000004);

        // Insufficient funds hand off to the shop's own handling, and no request is sent.
        if (!ShopFrame.Instance.HasEnoughMojo(shopMojo, null))
        {
            ShopFrame.Instance.DealInsufficientMojo();
            return;
        }

        // A maximum purchase count of zero or less blocks the request with a toast.
        if (ShopFrame.Instance.GetMaxBuyNumber(50000004)<=0)
        {
            UICommon.ShowToast("can not buy more today!!!");
            return;
        }

        // Requests one unit of item 50000004.
        HttpItemSender.SendBuyItemRequset(50000004, 0, 1, 0);
    }

    public void UserItem()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBViewItem item = userDs.GetItem(50000004);
        // With no item held, the toast appears and the common dialog stays open.
        if (item == null || item.count <= 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            return;
        }
        HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
        // The dialog closes right after the use request is sent, without waiting for a reply.
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
    }

    // The tile's place in the combiner's ring.
    public int FragmentIndex;
}
