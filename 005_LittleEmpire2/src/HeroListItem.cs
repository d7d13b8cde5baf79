/*
 * Drives one hero entry in the hero list. InitHeroItem reads the hero from the warrior data system
 * and fills the name, grade colour, level, icon, card sprite and two kinds of star rows. In the
 * hero-experience open mode, a tap uses one experience item, and a press held past
 * NotifyRepeatTime keeps using items from Update. Each use adds exp through DataSysWarrior and
 * reports the per-hero count to HeroListFrame. Gained progress piles up in m_StepLength, which
 * Update feeds into AddExpBar a little per frame, while queued tips appear as toasts.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

public class HeroListItem : MonoBehaviour {

    #region GameObject
    /// <summary>
    /// Also copied into the QuickParamButton on BattleState and Inherit, and into the QuickParamMsg
    /// sent on click.
    /// </summary>
    public long ID;
    public GameObject Name;
    public GameObject Quality;
    public GameObject Level;
    public GameObject StarGrid;
    public GameObject Star;
    public GameObject StarParent;
    public GameObject StarNew;
    public GameObject BattleState;
    public GameObject Inherit;
    public GameObject GoFightLabel;
    public GameObject BackGround;
    public UISprite SeletedTex;
    public GameObject flag;

    public GameObject Icon;
    #endregion
    /// <summary>
    /// Name of the message sent on click outside exp mode; while it is empty, such clicks do
    /// nothing.
    /// </summary>
    private string m_FunctionName;

    /// <summary>
    /// Level-up effect copies in spawn order; each finished tween destroys the oldest one.
    /// </summary>
    private List<GameObject> m_LvUpList = new List<GameObject>();

    /// <summary>
    /// OnPress sets Down, Update promotes Down to Pressed after NotifyRepeatTime, and a release or
    /// a drag start returns the state to None.
    /// </summary>
    private enum OperationState
    {
        OperationDown = 0,
        OperationPressed = 1,
        OperationNone = 2,
    }

    private const float NotifyTime = 1;
    private const float NotifyRepeatTime = 0.5f;

    #region 进入界面使用道具
    public GameObject GOLevelUp;
    public GameObject GOExpItem;
    public GameObject GOFullExpFlag;
    public UISprite SpriteBarBg;
    public UISprite SpriteBar;
    public UILabel LabelUsedNumber;

    /// <summary>
    /// Fraction of an item added to m_EventTimer each frame while held: frames one to five reach
    /// 0.85, and frame six reaches 1.02, which uses one item and keeps 0.02.
    /// </summary>
    private const float StepTime = 0.17f;
    private const int StepWidth = 10;
    /// <summary>
    /// Bar width in pixels for one full level; StepWidth is the smallest width drawn while the bar
    /// is visible.
    /// </summary>
    private const int MaxWidth = 145;

    private float m_PressTimer;
    private float m_TipTimer;
    private float m_EventTimer;
    /// <summary>
    /// Items used since the last reset by RefreshCurrentUsedItemCount, reported to HeroListFrame;
    /// m_TotalUsedItemCount only grows and feeds the "X" label.
    /// </summary>
    private int m_UsedItemCount;
    private int m_TotalUsedItemCount;
    private int m_ItemExp;
    private float m_CurWidth;
    /// <summary>
    /// Bar progress still to animate, measured in levels, so 1.0 means one full bar.
    /// </summary>
    private float m_StepLength;
    private bool m_IsFullExp;
    private OperationState m_State = OperationState.OperationNone;
    private PBViewHero m_HeroView;
    private string m_TipString = string.Empty;
    #endregion
    // Use this for initialization
    void Start () {
	}

    public void InitFunctionName(string name)
    {
        m_FunctionName = name;
    }

    /// <summary>
    /// The hero id must be set before InitUIbyHeroID, since the UI is built from it.
    /// </summary>
    public void InitHeroItem(long heroID)
    {
        this.ID = heroID;
        if (null != BattleState)
        {
            BattleState.GetComponent<QuickParamButton>()._long = heroID;
        }
        if (null != Inherit)
        {
            Inherit.GetComponent<QuickParamButton>()._long = heroID;
        }
        InitUIbyHeroID(heroID);
    }

    void OnDragStart()
    {
        m_State = OperationState.OperationNone;
    }

    void OnDragOver()
    {

    }

    void ClearLevelText()
    {
        Level.GetComponent<UILabel>().text = string.Empty;
    }

    void InitUIbyHeroID(long heroID)
    {
        DataSysWarrior heroInfo = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        PBViewHero WarriorInfo = heroInfo.GetHero(heroID);
        m_HeroView = WarriorInfo;
        InitExpBarSetting(WarriorInfo);
        // The config is picked by both gid and star, so name, icon and quality follow the hero's
        // current star.
        PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(WarriorInfo.gid, WarriorInfo.star);

        UILabel label = Name.GetComponent<UILabel>();
        label.text = UIUtils.GetHeroNameWithGrade(App.Multilanguage.GetMutiText(conf.nameId), WarriorInfo.star);
        label.color = UIUtils.GetTextColorByHeroGrade(WarriorInfo.star);

        // The stored level is zero-based, so level 4 shows as "Lv.5". AddExpBar parses this text
        // back, so the "Lv." prefix must stay.
        Level.GetComponent<UILabel>().text = "Lv." + (WarriorInfo.level + 1);

        if (null != GoFightLabel)
        {
            UILabel labelState = GoFightLabel.GetComponent<UILabel>();
            labelState.text = (WarriorInfo.heroState == 0) ? "Go Fight" : "Call Back";
        }

        if (null != Icon)
        {
            UISprite sprite = Icon.GetComponent<UISprite>(); 
            sprite.spriteName = conf.icon; 
        }

        UISprite questSprite = Quality.GetComponent<UISprite>();
        questSprite.spriteName = UIUtils.GetSpriteCardNameByHeroGrade(WarriorInfo.star);
        SetStars(conf.hero.quality);
        RefreshNewStar(conf.hero.quality);
        if (null != flag)
        {
            flag.SetActive(WarriorInfo.heroState == 1);
        }
    }

    #region 进入界面使用道具
    /// <summary>
    /// Only in exp mode are the counters reset and the per-item exp read, from the item config
    /// whose id is HeroListFrame.instance.m_expCount.
    /// </summary>
    private void InitExpBarSetting(PBViewHero heroInfo)
    {
        if (GOExpItem != null)
        {
            GOExpItem.SetActive(HeroListFrame.openModel == HeroListFrameOpenModel.eHeroExp);
        }
        if (HeroListFrame.openModel == HeroListFrameOpenModel.eHeroExp)
        {
            m_PressTimer = 0;
            m_EventTimer = 0;
            m_UsedItemCount = 0;
            m_TotalUsedItemCount = 0;
            m_ItemExp = 0;
            m_StepLength = 0;
            m_IsFullExp = false;

            PBItemConf HeroExp = App.CurGame.ConfigManager.GetItemConf(HeroListFrame.instance.m_expCount);
            m_ItemExp = HeroExp.exp;
            LabelUsedNumber.text = string.Empty;

            SetHeroExp();
        }
        DataSysWarrior heroInfos = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
    }

    private void SetHeroExp()
    {
        DataSysWarrior dataSystem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        GOFullExpFlag.SetActive(dataSystem.IsHeroFullExp(m_HeroView));
        int xp = m_HeroView.xp;
        int requiredExp = dataSystem.GetHeroExpByLv(m_HeroView.level);
        // Width is proportional to progress within the level: 30 xp of 120 required gives 0.25 ×
        // 145 = 36.25 px.
        m_CurWidth = xp * 1.0f / requiredExp * MaxWidth;
        SetBarWidth();
    }

    private void SetBarWidth()
    {
        // The bar is hidden when its rounded width is 5 or less. A rounded width under 10 is drawn
        // at 10, so 7 px hides nothing and draws 10.
        SpriteBar.gameObject.SetActive(Mathf.RoundToInt(m_CurWidth) > 5);
        if (Mathf.RoundToInt(m_CurWidth) < StepWidth)
            SpriteBar.width = StepWidth;
        else
            SpriteBar.width = (int)m_CurWidth;
    }

    /// <summary>
    /// fWidth is in levels, so 0.03 adds 4.35 px. Each time the width passes MaxWidth, one bar is
    /// subtracted, an effect plays and the label level goes up: 144.35 + 4.35 = 148.7 wraps to 3.7.
    /// </summary>
    private void AddExpBar(float fWidth)
    {
        m_CurWidth += fWidth * 1f * MaxWidth;
        while (m_CurWidth > MaxWidth)
        {
            m_CurWidth -= MaxWidth;
            // When the wrap lands on zero and the hero has reached full exp, the bar is pinned
            // full and no further level-up is shown.
            if (Mathf.RoundToInt(m_CurWidth) == 0 && m_IsFullExp)
            {
                DataSysWarrior heroInfos = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                m_CurWidth = MaxWidth;
                GOFullExpFlag.SetActive(heroInfos.IsHeroFullExp(m_HeroView));
                break;
            }
            GameObject goEffect = Instantiate(GOLevelUp) as GameObject;
            goEffect.transform.parent = GOLevelUp.transform.parent;
            goEffect.SetActive(true);
            goEffect.transform.localPosition = GOLevelUp.transform.localPosition;
            goEffect.transform.localScale = Vector3.one;
            goEffect.transform.localRotation = Quaternion.identity;
            m_LvUpList.Add(goEffect);
            UITweener[] tweeners = goEffect.GetComponents<UITweener>();
            for (int i = 0; i < tweeners.Length; ++i)
            {
                tweeners[i].enabled = true;
                tweeners[i].ResetToBeginning();
                tweeners[i].PlayForward();
            }

            UILabel label = Level.GetComponent<UILabel>();
            string s = label.text;
            // Reads the number after the three-character "Lv." prefix.
            int iLevel = int.Parse(s.Substring(3));
            label.text = "Lv." + (iLevel + 1);
            // GOLevelUp needs at least one UITweener, because tweeners[0] is read. The handler is
            // one-shot and removes one queued effect.
            EventDelegate.Add(tweeners[0].onFinished, OnTweenFinished, true);
        }
        SetBarWidth();
    }

    private void OnTweenFinished()
    {
        if (m_LvUpList.Count > 0)
        {
            GameObject go = m_LvUpList[0];
            m_LvUpList.RemoveAt(0);
            Destroy(go);
        }
    }

    /// <summary>
    /// Applies up to iItemCount items locally, limited by owned count minus the retained count, and
    /// reports the running total to HeroListFrame.instance.
    /// </summary>
    private void UseItem(int iItemCount)
    {

        DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        DataSysWarrior dataWarriorInfo = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        int iRetainNumber = HeroListFrame.instance.GetRetainCount();
        // Items available are those owned minus those HeroListFrame retains; at exactly zero, a
        // tip is queued and nothing is used.
        int iItemNumber = itemSys.GetItemCount(HeroListFrame.instance.m_expCount) - iRetainNumber;
        if (iItemNumber == 0)
        {
            m_TipString = App.Multilanguage.GetMutiText("text_700");
            return;
        }
        int iActuallyUseItemCount = Mathf.Min(iItemNumber, iItemCount);
        
        int iLocalUseItemCount = 0;
        int iCurHeroLevel = m_HeroView.level;
        // Progress fraction within the starting level, the baseline for m_StepLength.
        float fCurHeroHp = 1.0f * m_HeroView.xp / dataWarriorInfo.GetHeroExpByLv(m_HeroView.level);
        bool bUseItem = false;
        for (iLocalUseItemCount = 0; iLocalUseItemCount < iActuallyUseItemCount; ++iLocalUseItemCount)
        {
            if (!dataWarriorInfo.IsHeroFullExp(m_HeroView))
            {
                bUseItem = true;
                ++m_UsedItemCount;
                ++m_TotalUsedItemCount;
                dataWarriorInfo.AddHeroExp(m_HeroView, m_ItemExp);
                if (dataWarriorInfo.IsHeroFullExp(m_HeroView))
                {
                    m_IsFullExp = true;
                }
                // Adds progress measured from the start of this call, in levels: going from 0.5 of
                // a level to the next level at 0.2 adds 1 + 0.2 − 0.5 = 0.7.
                m_StepLength += (m_HeroView.level - iCurHeroLevel + 1.0f * m_HeroView.xp / dataWarriorInfo.GetHeroExpByLv(m_HeroView.level) - fCurHeroHp);
            }
            else
            {
                // Once the hero is full, the remaining iterations use nothing and only queue a
                // tip.
                m_IsFullExp = true;
                m_TipString = App.Multilanguage.GetMutiText("text_701");
            }
        }
        if (bUseItem)
        {
            if (m_IsFullExp)
            {
                GOFullExpFlag.SetActive(m_IsFullExp);
            }
            // A true result from HeroListFrame stops the held press from repeating.
            if (HeroListFrame.instance.SetHeroAndCount(m_HeroView.id, m_UsedItemCount))
            {
                m_State = OperationState.OperationNone;
            }
            LabelUsedNumber.text = "X" + m_TotalUsedItemCount;
        }
    }

    private void RefreshCurrentUsedItemCount(long heroid)
    {
        // Clears the count only when the id matches the displayed hero.
        if (m_HeroView != null && m_HeroView.id == heroid)
        {
            m_UsedItemCount = 0;
        }
    }
    #endregion

    void Update()
    {
        #region 进入界面使用道具
        if (HeroListFrame.openModel == HeroListFrameOpenModel.eHeroExp)
        {
            if (m_State == OperationState.OperationDown)
            {
                // Real time held; after more than 0.5 s the press starts repeating.
                m_PressTimer += Time.deltaTime;
                if (m_PressTimer > NotifyRepeatTime)
                {
                    m_State = OperationState.OperationPressed;
                    m_PressTimer = 0;
                }
            }
            else if (m_State == OperationState.OperationPressed)
            {
                // A step that floors to 0 still calls UseItem(0), which loops zero times and uses
                // nothing.
                m_EventTimer += StepTime;
                int iStep = Mathf.FloorToInt(m_EventTimer);
                m_EventTimer -= iStep;

                UseItem(iStep);
            }
        }
        // Drains 0.03 levels per frame, with a last smaller step: 0.07 animates as 0.03, 0.03 and
        // 0.01 over three frames.
        if (m_StepLength > 0)
        {
            if (m_StepLength >= 0.03f)
            {
                m_StepLength -= 0.03f;
                AddExpBar(0.03f);
            }
            else
            {
                AddExpBar(m_StepLength);
                m_StepLength = 0;
            }
        }
        // The tip timer always runs on App.GameClock, so a queued tip waits until more than one
        // second has passed since the last toast was shown.
        m_TipTimer += App.GameClock.DeltaTime;
        if (!string.IsNullOrEmpty(m_TipString) && m_TipTimer > 1)
        {
            m_TipTimer = 0;
            UICommon.ShowToast(m_TipString);
            m_TipString = string.Empty;
        }
        #endregion
        }

    void OnPress(bool pressed)
    {
        // Any press or release restarts the hold timer, and a release ends repeating.
        m_State = (pressed == true) ? OperationState.OperationDown : OperationState.OperationNone;
        m_PressTimer = 0;
    }

    void OnClick()
    {
        // Taps are ignored while the recruit-hero frame is active.
        if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.RECRUIT_HERO_FRAME))
        {
            return;
        }

        if (HeroListFrame.openModel == HeroListFrameOpenModel.eHeroExp)
        {
            UseItem(1);
        }
        else
        {
            if (string.IsNullOrEmpty(m_FunctionName))
            {
                return;
            }

            QuickParamMsg msg = new QuickParamMsg(m_FunctionName);
            msg.heroId = ID;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
        }
    }

    void Reset()
    {

    }

    /// <summary>
    /// Quality 1 to 5 gives 2, 3, 4, 5 and 5 stars, centred and 20 units apart before scaling;
    /// other values give none. Old children are cleared first.
    /// </summary>
    void RefreshNewStar(int qualityLevel)
    {
        if (null == StarParent || null == StarNew)
        {
            return;
        }
        Radical.DestroyChildren(StarParent.transform);
        switch (qualityLevel)
        {
            case 1:
                AddStar(new Vector3(-1*10, 0, 0));
                AddStar(new Vector3(10, 0, 0));
                break;
            case 2:
                AddStar(new Vector3(-1*20, 0, 0));
                AddStar(new Vector3(0, 0, 0));
                AddStar(new Vector3(20, 0, 0));
                break;
            case 3:
                AddStar(new Vector3(-1*30, 0, 0));
                AddStar(new Vector3(-1*10, 0, 0));
                AddStar(new Vector3(10, 0, 0));
                AddStar(new Vector3(30, 0, 0));
                break;
            case 4:
            case 5:
                AddStar(new Vector3(-1*40, 0, 0));
                AddStar(new Vector3(-1*20, 0, 0));
                AddStar(new Vector3(0, 0, 0));
                AddStar(new Vector3(20, 0, 0));
                AddStar(new Vector3(40, 0, 0));
                break;
            default:
                break;
        }
    }

    void AddStar(Vector3 pos)
    {
        GameObject star = Instantiate(StarNew) as GameObject;
        star.SetActive(true);
        star.transform.parent = StarParent.transform;
        star.transform.localScale = Vector3.one;
        // Only x is scaled, by GameItem.sXScaleOfStar × 1.5, widening the spacing.
        star.transform.localPosition = new Vector3(pos.x * GameItem.sXScaleOfStar * 1.5f, pos.y, pos.z);
    }

    /// <summary>
    /// Creates quality + 1 copies of the Star template, which is kept while every other child is
    /// removed.
    /// </summary>
    void SetStars(int quality)
    {
        if (null == Star || null == StarGrid)
        {
            return;
        }
        foreach (Transform child in StarGrid.transform)
        {
            if (child.gameObject != Star)
            {
                // Destroy only takes effect at frame end, so the child is deactivated at once.
                child.gameObject.SetActive(false);
                Destroy(child.gameObject);
            }
        }
        for (int i = 0; i < quality + 1; ++i)
        {
            GameObject star = Instantiate(Star) as GameObject;
            star.SetActive(true);
            star.transform.parent = StarGrid.transform;
            star.transform.localPosition = Vector3.zero;
            star.transform.localScale = Vector3.one;
        }
        // Asks the UIGrid to lay the new stars out again.
        StarGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    void ClearStar()
    {
        // Removes every descendant except the grid and the template, then resets the scroll view
        // on StarGrid's parent.
        Transform[] tranings = StarGrid.GetComponentsInChildren<Transform>();
        foreach (Transform tr in tranings)
        {
            if (tr.gameObject == StarGrid.gameObject || tr.gameObject == Star.gameObject)
            {
                continue;
            }
            tr.gameObject.SetActive(false);
            Destroy(tr.gameObject);
        }
        StarGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    void UpdateHeroState()
    {
        DataSysWarrior heroInfos = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        PBViewHero heroInfo = heroInfos.GetHero(ID);
        UILabel label = GoFightLabel.GetComponent<UILabel>();
        // A heroState of 0 shows "Go Fight"; any other value shows "Call Back".
        label.text = (heroInfo.heroState == 0) ? "Go Fight" : "Call Back";
    }

    void InitiateByData(object data)
    {
        // The data must be a boxed long hero id.
        long heroid = (long)data;
        InitHeroItem(heroid);
        InitFunctionName("SelectHeroInList");
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
