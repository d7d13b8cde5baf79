/*
 * Shows one soul-fragment entry: the recruitable hero's name, quality frame, stars, fragment icon,
 * owned count and progress toward the recruit cost. InitImprintItem stores the fragment id, builds
 * the view from the warrior data system and config manager, and decides whether the hero can be
 * recruited. OnClick has two modes, told apart by whether ImprintNum is assigned. Without it, a
 * click either asks to recruit or opens the fragment's adventure list. With it, each click steps a
 * selected count and broadcasts it as a QuickParamMsg named by InitFunctionName, which must be
 * called first or clicks do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2;
using GameLogic = LittleEmpire2.GameLogic;

public class HeroImprintItem : MonoBehaviour
{
    public int ID = 0;//碎片 ID
    //item 显示区域
    public GameObject Name;
    public GameObject Quality;
    public GameObject StarGrid;
    public GameObject Star;

    public GameObject StarParent;
    public GameObject StarNew;

    public GameObject ImprintNum;
    public GameObject NeedNum;
    public GameObject TuPo;
    public GameObject Icon;
    public GameObject SoulToHero;
    public GameObject AlreadyHaveHero;
    public UILabel numOnBar;
    public GameObject CanRecuritText;

    public ProgressBarView ProgressBar;
    /// <summary>
    /// Message name for every QuickParamMsg this item sends; null or empty turns OnClick into a
    /// no-op.
    /// </summary>
    private string functionName = null;
    /// <summary>
    /// Owned fragment count captured by InitUIbysoulID. leftCount counts down from it as the item
    /// is clicked, and soulCount - leftCount is the amount reported as selected.
    /// </summary>
    private int soulCount = 0;
    private int leftCount = 0;
    public UISprite SeletedTex;
    private bool canRecruit = false;
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void InitFunctionName(string name)
    {
        functionName = name;
    }

    /// <summary>
    /// ID is assigned before the UI is built, so OnClick later reports the same fragment. When TuPo
    /// is set, it must carry a QuickParamButton, whose _int receives the same id.
    /// </summary>
    public void InitImprintItem(int soulId)
    {
        ID = soulId;
        if (null != TuPo)
        {
            TuPo.GetComponent<QuickParamButton>()._int = soulId;
        }
        InitUIbysoulID(soulId);
    }

    private void InitUIbysoulID(int soulId)
    {
        GameLogic.DataSystem.DataSysWarrior dataWarrior = App.CurGame.DataSysMgr.GetDataSys(GameLogic.DataSystem.DataSysID.Warrior) as GameLogic.DataSystem.DataSysWarrior;

        // Distinct gids of all owned heroes. Several owned heroes may share a gid, so duplicates
        // are skipped.
        System.Collections.Generic.Dictionary<long, com.zenmera.highlordserver.proto.view.PBViewHero> dictOwnHero = dataWarrior.GetHeroDic();
        System.Collections.Generic.List<int> ownHeroIds = new System.Collections.Generic.List<int>();
        foreach (long tId in dictOwnHero.Keys)
        {
            if (!ownHeroIds.Contains(dictOwnHero[tId].gid))
            {
                ownHeroIds.Add(dictOwnHero[tId].gid);
            }
        }

        //soul 和hero都要读配置，基本相同
        com.zenmera.highlordserver.proto.view.PBViewSoulFragment soul = dataWarrior.GetSoul(soulId);
        int ownedCount = 0;
        if (soul != null)
        {
            ownedCount = soul.count;
        }
        com.zenmera.highlordserver.proto.config.PBSoulFragmentConf confSoul = App.CurGame.ConfigManager.GetSoulConf(soulId);

        com.zenmera.highlordserver.proto.config.PBWarriorConf confHero = App.CurGame.ConfigManager.GetHeroConf(confSoul.recruitHeroId, 0); //星级为0
        
        Name.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(confHero.nameId);

        // Replaces any stars already in the grid, so calling this twice on one item keeps one set.
        SetStars(confHero.hero.quality);

        if (null != ImprintNum)
        {
            ImprintNum.GetComponent<UILabel>().text = ownedCount.ToString();
        }
        Icon.GetComponent<UISprite>().spriteName = confSoul.icon;

        soulCount = ownedCount;
        // Example: recruitCost 50 with 60 fragments and no owned hero of that gid allows
        // recruiting. The same 60 fragments with that hero already owned do not.
        if (!ownHeroIds.Contains(confSoul.recruitHeroId) && ownedCount >= confSoul.recruitCost) //没有拥有对应英雄
        {
            canRecruit = true;
        }
        else
        {
            canRecruit = false;
        }

        int neednum = confSoul.recruitCost;
        // Fraction toward the recruit cost, clamped to 1 when shown: 30 of 50 gives 0.6, while 60
        // of 50 gives 1.2 and is drawn as 1. A recruitCost of 0 gives infinity or NaN; both fail
        // the < 1 test, so the bar is drawn full.
        float per = (float)soulCount / (float)neednum;

        // All visibility changes below, including SoulToHero and AlreadyHaveHero, happen only when
        // numOnBar is assigned.
        if (null != numOnBar)
        {
            if (canRecruit)//可兑换状态
            {
                numOnBar.GetComponent<UILabel>().text = string.Empty;
                if (null != CanRecuritText)
                {
                    CanRecuritText.SetActive(true);
                }

                if (null != ProgressBar)
                {
                    ProgressBar.gameObject.SetActive(true);
                    ProgressBar.SetProgress(per < 1.0f ? per : 1.0f, 0);
                }
                AlreadyHaveHero.SetActive(false);
                SoulToHero.SetActive(true);
            }
            else
            {
                if (null != CanRecuritText)
                {
                    CanRecuritText.SetActive(false);
                }

                // Owned hero: only the raw count is shown and the bar is hidden. Not owned and
                // short of the cost: the label reads like "30 / 50" and the bar shows the same
                // fraction.
                if (ownHeroIds.Contains(confSoul.recruitHeroId))//不可兑换|和已拥有
                {
                    numOnBar.GetComponent<UILabel>().text = soulCount.ToString();
                    if (null != ProgressBar)
                    {
                        ProgressBar.gameObject.SetActive(false);
                    }
                    AlreadyHaveHero.SetActive(true);
                }
                else
                {
                    numOnBar.GetComponent<UILabel>().text = soulCount.ToString() + " / " + neednum.ToString();
                    if (null != ProgressBar)
                    {
                        ProgressBar.gameObject.SetActive(true);
                        ProgressBar.SetProgress(per < 1.0f ? per : 1.0f, 0);
                    }
                    AlreadyHaveHero.SetActive(false);
                }
                SoulToHero.SetActive(false);
                
                
            }
        }

    
        leftCount = soulCount;
        //品质为英雄本身的品质
        UISprite QualityArea = Quality.GetComponent<UISprite>();
        if (null != QualityArea)
        {
            QualityArea.spriteName = GameLogic.UI.Utils.UIUtils.GetSpriteCardNameByQuality(confHero.hero.quality);
        }
    }

    void OnClick()
    {
        if (string.IsNullOrEmpty(functionName))
            return;

        // No ImprintNum means recruit mode rather than selection mode; this branch always returns.
        if (null == ImprintNum)
        {
            //兑换
            if (canRecruit)
            {
                GameLogic.UI.QuickParamMsg msg = new GameLogic.UI.QuickParamMsg(functionName);
                msg.quickType = ID;                
                //broadcast msg
                App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
            }
            else
            {
                //碎片信息
                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf conf = App.CurGame.ConfigManager.GetSoulConf(ID);
                GameLogic.UI.LogicFrame.ArtifactAdventureListFrame af = (GameLogic.UI.LogicFrame.ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame(GameLogic.UI.GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
                af.SetSoulConfig(conf);

                App.CurGame.GUIFrameMgr.Active(GameLogic.UI.GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
            }
            return;
        }
        //decrease imprint num
        if (leftCount > 0)
            leftCount--;
        else
            leftCount = soulCount;

        // Each click takes one more fragment and wraps back to none after all are taken. With 3
        // owned, clicks move leftCount 3→2→1→0→3 and report 1, 2, 3, 0, and SeletedTex shows only
        // at 0. With 0 owned, every click stays at 0, shows SeletedTex and reports 0.
        if (leftCount == 0)
        {
            SeletedTex.enabled = true;
        }
        else
        {
            SeletedTex.enabled = false;
        }
        //Set num
        ImprintNum.GetComponent<UILabel>().text = leftCount.ToString();

        GameLogic.UI.QuickParamMsg f = new GameLogic.UI.QuickParamMsg(functionName);
        f.quickType = ID;
        f.value = soulCount - leftCount;
        //broadcast msg
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(f);
    }

    /// <summary>
    /// Appends count copies of the Star template to StarGrid after hiding the template, without
    /// removing existing stars; SetStars clears the grid first.
    /// </summary>
    private void AddStar(int count)
    {
        Star.SetActive(false);
        for (int i = 0; i < count; i++)
        {
            GameObject tObj = Instantiate(Star) as GameObject;
            tObj.SetActive(true);
            tObj.transform.parent = StarGrid.transform;
            tObj.transform.localPosition = Vector3.zero;
            tObj.transform.localScale = Vector3.one;
        }

        StarGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Restores leftCount to the full count and shows it. No message is sent, so listeners keep the
    /// last value they received.
    /// </summary>
    void Reset()
    {
        leftCount = soulCount;
        ImprintNum.GetComponent<UILabel>().text = leftCount.ToString();
    }

    //reset star by raducal level
    void RefreshNewStar(int level)
    {
        if (null == StarParent || null == StarNew)
        {
            return;
        }

        // Level L places L + 1 stars at a 20-unit spacing centred on zero, e.g. level 2 gives -20,
        // 0, 20. Levels 4 and 5 both get five stars; any other level adds none.
        Radical.DestroyChildren(StarParent.transform);
        switch (level)
        {
            case 1:
                AddStar(new Vector3(-10f, 0.0f, 0.0f));
                AddStar(new Vector3(10f, 0.0f, 0.0f));
                break;
            case 2:
                AddStar(new Vector3(-20.0f, 0.0f, 0.0f));
                AddStar(new Vector3(0.0f, 0.0f, 0.0f));
                AddStar(new Vector3(20f, 0.0f, 0.0f));
                break;
            case 3:
                AddStar(new Vector3(-30.0f, 0.0f, 0.0f));
                AddStar(new Vector3(-10.0f, 0.0f, 0.0f));
                AddStar(new Vector3(10.0f, 0.0f, 0.0f));
                AddStar(new Vector3(30.0f, 0.0f, 0.0f));
                break;
            case 4:
            case 5:
                AddStar(new Vector3(-40.0f, 0.0f, 0.0f));
                AddStar(new Vector3(-20.0f, 0.0f, 0.0f));
                AddStar(new Vector3(0.0f, 0.0f, 0.0f));
                AddStar(new Vector3(20f, 0.0f, 0.0f));
                AddStar(new Vector3(40f, 0.0f, 0.0f));
                break;
            default:
                break;
        }
    }


    private void AddStar(Vector3 position)
    {
        GameObject tObj = Instantiate(StarNew) as GameObject;
        tObj.SetActive(true);
        tObj.transform.parent = StarParent.transform;
        tObj.transform.localScale = Vector3.one;
        // Only x is scaled, by GameItem.sXScaleOfStar times 1.5, so an offset of -10 lands at -15
        // × sXScaleOfStar.
        tObj.transform.localPosition = new Vector3(position.x * GameItem.sXScaleOfStar * 1.5f, position.y, position.z);
    }

    private void SetStars(int quality)
    {
        if (null == Star || null == StarGrid)
        {
            return;
        }

        // GetComponentsInChildren also returns StarGrid itself and the Star template, and both are
        // kept. Each other child is deactivated before Destroy, because Destroy only takes effect
        // at the end of the frame.
        foreach (Transform child in StarGrid.GetComponentsInChildren<Transform>())
        {
            if (child.gameObject == StarGrid || child.gameObject == Star)
            {
                continue;
            }
            child.gameObject.SetActive(false);
            Destroy(child.gameObject);
        }

        // quality + 1 stars: quality 0 gives one star, quality 3 gives four.
        for (int i = 0; i < quality + 1; i++)
        {
            GameObject tObj = Instantiate(Star) as GameObject;
            tObj.SetActive(true);
            tObj.transform.parent = StarGrid.transform;
            tObj.transform.localPosition = Vector3.zero;
            tObj.transform.localScale = Vector3.one;
        }

        StarGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void ClearStar()
    {

        Transform[] Childrens = StarGrid.GetComponentsInChildren<Transform>();
        foreach (Transform child in Childrens)
        {
            //幸运儿
            if (child.gameObject == StarGrid || child.gameObject == Star)
            {
                continue;
            }
            child.gameObject.SetActive(false);
            Destroy(child.gameObject);
        }
        // Requires StarGrid's parent to carry a UIScrollView, which is reset after the stars are
        // removed.
        StarGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }
}
