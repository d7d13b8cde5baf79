/*
 * Drives the battle-constraint panel. Before an elite instance fight it lists every constraint as
 * a numbered description, and during other battles it builds one row per trackable constraint and
 * refreshes its live value every frame. InitConstains picks the constraint set from Battle3DState
 * statics by battle type, wraps the trackable constraints in ConstrainItem records kept in
 * m_syncConstainItemList, then builds one of the two layouts. Update does work only after
 * SetBattleManager has stored a battle manager, which happens only on the in-battle path. Live
 * values are built in one shared StringBuilder and may start with NGUI colour tags.
 */
using LittleEmpire2;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI;
using VALRORIO;
using VALRORIO.Utils;
public class EliteInstanceInfoFrameWrapper : MonoBehaviour
{
    public GameObject FightPanel;
    public GameObject DescPanel;
    public GameObject ShowHideDescButton;
    public GameObject ButtonMask;
    public UIGrid GridInBattle;
    public GameObject ConstainItem;
    public GameObject GridDesc;
    public GameObject DescItem;

    /// <summary>
    /// Stays null in the pre-fight layout, which keeps Update idle there.
    /// </summary>
    private BattleManager m_currentBattleManager;
    private BattleConstrains m_constrainData;
    /// <summary>
    /// Holds one entry for each constraint that gets a live row; each entry keeps the labels
    /// created for it, and only LiveLabel[0] is rewritten.
    /// </summary>
    private CompactArray<ConstrainItem> m_syncConstainItemList = new CompactArray<ConstrainItem>();
    /// <summary>
    /// Reused for every live-value string instead of creating a new builder on each call; ToString
    /// returns a new string, so the value a caller receives is not changed by later calls.
    /// </summary>
    private StringBuilder tempStringBuilder = new StringBuilder();
    /// <summary>
    /// Starts true to match the description panel that RefreshInstranceAllDescBeforeFight shows.
    /// </summary>
    private bool m_isOpenDescPanel = true;

    public class ConstrainItem
    {
        public BattleConstrain ConstrainConfig;
        public List<UILabel> LiveLabel = new List<UILabel>();
        public List<UILabel> DescLabel = new List<UILabel>();
    };

    public void ShowCloseDescPanel()
    {
        // Each call flips the flag; the button mask is shown exactly when the description panel is
        // hidden.
        m_isOpenDescPanel = !m_isOpenDescPanel;

        ButtonMask.SetActive(!m_isOpenDescPanel);
        DescPanel.SetActive(m_isOpenDescPanel);
    }

    private void SetBattleManager()
    {
        // Requires the current game state to be a Battle3DState, because the result of the as-cast
        // is used without a check.
        m_currentBattleManager = ( App.CurGame.GameStateMgr.CurrentState as Battle3DState ).GetCurrentBattleManager();
    }

    private void InitConstains()
    {
        if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
        {
            m_constrainData = Battle3DState.eliteBattleConstrains;
        }
        else
        {
            m_constrainData = Battle3DState.battleConstrains;
        }

        // Disables this object's BoxCollider, so the object must have one.
        gameObject.GetComponent<BoxCollider>().enabled = false;
        foreach (var constrainConfig in m_constrainData.constrains)
        {
            // The hero-count and soldier-off limits have no live counter, so they are left out of
            // the in-battle rows.
            if (constrainConfig.type == BattleConstrain.Type.HeroCount || constrainConfig.type == BattleConstrain.Type.SoldierOff)
                continue;

            ConstrainItem item = new ConstrainItem();
            item.ConstrainConfig = constrainConfig;
            m_syncConstainItemList.Add(item);
        }

        // Items are collected for both battle types, but only the in-battle layout turns them into
        // rows.
        if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
        {
            RefreshInstranceAllDescBeforeFight();
        }
        else
        {
            InitInBattleItems();
        }
    }

    private void HideAllPanel()
    {
        FightPanel.SetActive(false);
        DescPanel.SetActive(false);
        ShowHideDescButton.SetActive(false);
        ButtonMask.SetActive(false);
    }

    /// <summary>
    /// Stacks one description row per constraint, including hero-count and soldier-off constraints,
    /// moving each row down by the heights of the rows above it. With label heights of 30 and 40,
    /// the rows sit at 0, -30 and -70.
    /// </summary>
    private void RefreshInstranceAllDescBeforeFight()
    {
        FightPanel.SetActive(false);
        DescPanel.SetActive(true);
        ShowHideDescButton.SetActive(true);
        ButtonMask.SetActive(false);

        int posY = 0;
        for (int i = 0; i < m_constrainData.constrains.Length; ++i)
        {
            GameObject go = MonoBehaviour.Instantiate(DescItem) as GameObject;
            go.SetActive(true);
            go.transform.parent = GridDesc.transform;
            go.transform.localPosition = new Vector3(0, posY, 0);
            go.transform.localScale = Vector3.one;
            // The num child shows the row's 1-based position.
            go.transform.FindChild("num").GetComponent<UILabel>().text = (i+1).ToString();

            UILabel label = go.GetComponent<UILabel>();
            label.text = GetConstrainDesc(m_constrainData.constrains[i]);//Trans name and value

            posY -= label.height;
        }
    }
    /// <summary>
    /// Creates one row per tracked item at the grid's local origin. Its desc label gets the
    /// constraint name once, and its num label is kept for the per-frame updates.
    /// </summary>
    private void InitInBattleItems()
    {
        SetBattleManager();

        FightPanel.SetActive(true);
        DescPanel.SetActive(false);
        ShowHideDescButton.SetActive(false);
        ButtonMask.SetActive(false);

        int count = m_syncConstainItemList.Count;
        for (int i = 0; i < count; ++i)
        {
            ConstrainItem item = m_syncConstainItemList.Get(i);
            GameObject go = MonoBehaviour.Instantiate(ConstainItem) as GameObject;
            go.SetActive(true);
            go.transform.parent = GridInBattle.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;

            UILabel descL = go.transform.FindChild("desc").GetComponent<UILabel>();
            UILabel numL = go.transform.FindChild("num").GetComponent<UILabel>();

            item.DescLabel.Add(descL);
            item.LiveLabel.Add(numL);

            descL.text = GetConstrainInBattleName(item.ConstrainConfig);
        }
    }

    //Update the battle state
    void Update()
    {
        if (m_currentBattleManager != null)
        {
            UpdateCurrentConstrainStateToUI(m_currentBattleManager);
        }
    }

    //InBattle
    public void UpdateCurrentConstrainStateToUI(BattleManager battleManagerData)
    {
        int syncConstainItemListCount = m_syncConstainItemList.Count;
        for (int i = 0; i < syncConstainItemListCount; ++i)
        {
            ConstrainItem syncItem = m_syncConstainItemList.Get(i);
            // Writes only the first live label of each item, in the order of
            // m_syncConstainItemList.
            syncItem.LiveLabel[0].text = GetConstrainInBattleLiveNum(syncItem.ConstrainConfig, battleManagerData);
        }
    }

    /// <summary>
    /// Maps a constraint type to localised text, inserting param into templates that take it; any
    /// other type returns an empty string.
    /// </summary>
    public string GetConstrainDesc(BattleConstrain constrainConfig)
    {
        string result = string.Empty;
        switch (constrainConfig.type)
        {
            case BattleConstrain.Type.HeroCasualty:
                result = string.Format(App.Multilanguage.GetMutiText("text_1056"), constrainConfig.param);
                break;
            case BattleConstrain.Type.HeroCount:
                result = string.Format(App.Multilanguage.GetMutiText("text_1051"), constrainConfig.param);
                break;
            case BattleConstrain.Type.InterruptCount:
                result = string.Format(App.Multilanguage.GetMutiText("text_1053"), constrainConfig.param);
                break;
            case BattleConstrain.Type.SoldierOff:
                result = App.Multilanguage.GetMutiText("text_1052");
                break;
            case BattleConstrain.Type.Timeout:
                result = string.Format(App.Multilanguage.GetMutiText("text_1054"), constrainConfig.param);
                break;
            default:
                break;
        }
        return result;
    }

    /// <summary>
    /// Only the three types that get live rows have a name; any other type yields an empty string.
    /// </summary>
    public string GetConstrainInBattleName(BattleConstrain constraintConf)
    {
        string result = string.Empty;
        switch (constraintConf.type)
        {
            case BattleConstrain.Type.HeroCasualty:
                result = App.Multilanguage.GetMutiText("text_1058");
                break;
            case BattleConstrain.Type.InterruptCount:
                result = App.Multilanguage.GetMutiText("text_1057");
                break;
            case BattleConstrain.Type.Timeout:
                result = App.Multilanguage.GetMutiText("text_631");
                break;
            default:
                break;
        }
        return result;
    }

    public string GetConstrainInBattleLiveNum(BattleConstrain constraint, BattleManager battleManagerData)
    {
        // Setting Length to 0 clears the shared builder so text from the previous call does not
        // carry over.
        tempStringBuilder.Length = 0;
        switch (constraint.type)
        {
            case BattleConstrain.Type.HeroCasualty:
                tempStringBuilder.Append(battleManagerData.leftArmy.DeadHeroes.Count);
                tempStringBuilder.Append('/');
                tempStringBuilder.Append(constraint.param);
                break;
            case BattleConstrain.Type.InterruptCount:

                // Once the interrupted count reaches param, for example 3/3, the text is prefixed
                // with a colour tag; below param it has none.
                if (battleManagerData.leftArmy.SpellInterruptedCount >= constraint.param)
                {
                    tempStringBuilder.Append("[33FF00]");
                    tempStringBuilder.Append(battleManagerData.leftArmy.SpellInterruptedCount);
                    tempStringBuilder.Append('/');
                    tempStringBuilder.Append(constraint.param);
                }
                else
                {
                    tempStringBuilder.Append(battleManagerData.leftArmy.SpellInterruptedCount);
                    tempStringBuilder.Append('/');
                    tempStringBuilder.Append(constraint.param);
                }
                break;
            case BattleConstrain.Type.Timeout:

                // Remaining time is param minus the elapsed battleTime truncated to int. Values
                // above 20, above 10, and 10 or below each get a different colour tag.
                int timeLeft = constraint.param - (int)battleManagerData.battleTime;
                if (timeLeft > 20)
                    tempStringBuilder.Append("[33FF00]");
                else if (timeLeft > 10)
                    tempStringBuilder.Append("[FFFF33]");
                else
                    tempStringBuilder.Append("[FF0000]");

                // Minutes are taken modulo 60 and seconds are not zero-padded: 75 shows "1:15s",
                // 65 shows "1:5s", and 42 shows "42s". After time runs out the value goes
                // negative, so -5 shows "-5s".
                int min = timeLeft / 60;
                min = min % 60;
                int sec = timeLeft % 60;

                if (min > 0)
                {
                    tempStringBuilder.Append(min);
                    tempStringBuilder.Append(':');
                    tempStringBuilder.Append(sec);
                    tempStringBuilder.Append('s');
                }
                else
                {
                    tempStringBuilder.Append(sec);
                    tempStringBuilder.Append('s');
                }
                break;

            default:
                break;
        }
        return tempStringBuilder.ToString();
    }
}
