/*
 * Drives the crusade main panel. It reads the user's crusade view from the user data system and
 * switches the buttons between a not-started layout and an in-progress layout. It rebuilds the
 * buff and opponent grids from template clones, and it routes button actions either to other
 * frames or to HttpCrusadeSender requests. RefreshUI schedules ShowRewardUI, which passes the
 * pending final-settle rewards and bonuses from CrusadeFrame's static lists to the result frame
 * and then empties them. Reset and troop withdrawal go through a shared confirm dialog, and that
 * dialog's callbacks send the request and close it.
 */
using LittleEmpire2;
using System.Collections.Generic;
using UnityEngine;
using System;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.UnityEx;

public class CrusadeFrameWrapper : MonoBehaviour
{
    public UIGrid BuffGrid;
    /// <summary>
    /// Cloned by AddOneBuffItem for every bonus pair, and each clone is activated after cloning.
    /// </summary>
    public GameObject BuffTemplateItem;
    public UIGrid PlayerGrid;
    /// <summary>
    /// Cloned by AddOnePlayerItem, once per entry in crusade.opponents.
    /// </summary>
    public GameObject PlayerTemplateItem;

    public UILabel remainCrusadeNum;
    public UILabel curWaveNum;
    public UILabel warriorNum;

    public GameObject HeroToBattleButton;
    public GameObject RewardButton;
    public GameObject ResetButton;
    public GameObject ReturnWarriorButton;
    public GameObject WaveInfoPanel;
    public GameObject StartButton;

    /// <summary>
    /// PreCloseTween reverses all four tweens together. EnableOppsTween enables only the top-right
    /// one, and RefreshUI does too when no final-settle rewards are pending.
    /// </summary>
    public TweenPosition posTweenTopRight;
    public TweenPosition posTweenTopLeft;
    public TweenPosition posTweenLeft;
    public TweenPosition posTweenBottomLeft;

    void Start()
    {

    }

    void ShowRewardUI()
    {
        // The static lists are copied into new lists on the result frame before they are cleared,
        // so clearing them afterwards leaves the frame's copies intact. With nothing pending, the
        // method does nothing.
        if (CrusadeFrame.rewardInFinalSettle.Count > 0)
        {
            CrusadeResultFrame frame = (CrusadeResultFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.CRUSADE_RESULT_FRAME);

            frame.rewardInFinalSettle = new List<PBViewReward>();
            frame.rewardInFinalSettle.AddRange(CrusadeFrame.rewardInFinalSettle);

            frame.buffInFinalSettle = new List<int>();
            frame.buffInFinalSettle.AddRange(CrusadeFrame.Bonuses);

            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.CRUSADE_RESULT_FRAME);

            CrusadeFrame.rewardInFinalSettle.Clear();
            CrusadeFrame.Bonuses.Clear();
        }
    }

    public void PreCloseTween()
    {
        PrepareCloseTween(posTweenTopRight);
        PrepareCloseTween(posTweenTopLeft);
        PrepareCloseTween(posTweenLeft);
        PrepareCloseTween(posTweenBottomLeft);
    }

    void PrepareCloseTween(TweenPosition pos)
    {
        // Setting from to zero first makes the reversed play end at the local origin.
        pos.from = Vector3.zero;
        pos.PlayReverse();
        pos.enabled = true;
    }

    public void EnableOppsTween()
    {
        // Unlike PrepareCloseTween this does not call PlayReverse, so the tween keeps its current
        // direction and starts from zero.
        posTweenTopRight.from = Vector3.zero;
        posTweenTopRight.enabled = true;
    }

    void RefreshUI()
    {
        // Picks one of three layouts: no crusade view at all, a crusade view at stage 0, or a
        // crusade in progress.
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);


        PBViewCrusade crusade = userData.MainUser.crusade;

        // 没有开始crusade
        if (crusade == null)
        {
            // ReturnWarriorButton is left as it was in this branch, and the grids are not cleared.
            HeroToBattleButton.SetActive(false);
            RewardButton.SetActive(false);
            ResetButton.SetActive(false);
            WaveInfoPanel.SetActive(false);
            StartButton.SetActive(true);

            remainCrusadeNum.text = "0";

            // Sums every army entry's count. For example, entries of 30 and 20 show 50.
            int count = 0;

            // 遍历计算兵力
            foreach (var soldierCount in userData.MainUser.army.soldiers)
            {
                count += soldierCount.count;
            }

            warriorNum.text = count.ToString();

            return;
        }


        // Invoke looks the method up by name, so renaming ShowRewardUI breaks the call without any
        // error. It is scheduled before the stage check, so pending rewards appear 0.5 s later
        // even at stage 0.
        Invoke("ShowRewardUI", 0.5f);
        // While rewards are pending, the top-right tween is not enabled here.
        if (CrusadeFrame.rewardInFinalSettle.Count == 0)
        {
            posTweenTopRight.enabled = true;
        }

        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(userData.MainUser.vip.vipLevel);
        // Remaining runs are airshipBattleCount + 1 − playedCount. For example, 2 + 1 − 1 shows 2.
        // The result can reach zero or go below it, and StartCrusade and ResetCrusade refuse at
        // that point.
        remainCrusadeNum.text = (vipConf.airshipBattleCount + 1 - crusade.playedCount).ToString();

        // Old items are removed before the stage check, so the stage-0 layout shows empty grids.
        Radical.DeactivateChildren(BuffGrid.transform);
        Radical.DestroyChildren(BuffGrid.transform);

        Radical.DeactivateChildren(PlayerGrid.transform);
        Radical.DestroyChildren(PlayerGrid.transform);




        if (crusade.currentStage == 0)
        {
            HeroToBattleButton.SetActive(false);
            RewardButton.SetActive(false);
            ResetButton.SetActive(false);
            WaveInfoPanel.SetActive(false);
            StartButton.SetActive(true);
            ReturnWarriorButton.SetActive(false);

            int count = 0;

            // 遍历计算兵力
            foreach (var soldierCount in userData.MainUser.army.soldiers)
            {
                count += soldierCount.count;
            }

            warriorNum.text = count.ToString();

            InvalidatePanel();

            return;
        }
        else
        {
            // The withdraw button appears only while the crusade carries soldiers.
            ReturnWarriorButton.SetActive(crusade.soldiers.Count > 0);
            HeroToBattleButton.SetActive(true);
            RewardButton.SetActive(true);
            ResetButton.SetActive(true);
            WaveInfoPanel.SetActive(true);
            StartButton.SetActive(false);
            
        }



        // 计算带着的兵力
        int haveWarriorCount = 0;

        // crusade.soldiers is a flat list of pairs, an id then a count, so only the odd positions
        // are summed. For example, [101, 30, 102, 20] gives 50. The list must hold whole pairs,
        // because a trailing unpaired entry would index past the end.
        for (int i = 0; i < crusade.soldiers.Count; i += 2)
        {
            haveWarriorCount += crusade.soldiers[i + 1];
        }

        warriorNum.text = haveWarriorCount.ToString();


        // The wave label gets the current and final stage as its two format arguments.
        curWaveNum.text = string.Format(App.Multilanguage.GetMutiText("text_947"), crusade.currentStage.ToString(), crusade.finalStage.ToString());


        // 初始化buff列表
        for (int i = 0; i < crusade.bonuses.Count; i += 2)
        {
            // crusade.bonuses uses the same pair layout: a bonus config id, then a time value that
            // becomes the item's number.
            PBCrusadeBonus pb = App.CurGame.ConfigManager.GetCrusadeBonusConf(crusade.bonuses[i]);
            int time = crusade.bonuses[i + 1];
            AddOneBuffItem(pb.icon, time, App.Multilanguage.GetMutiText(pb.descriptionId));
        }

        for (int i = 0; i < crusade.opponents.Count; i++)
        {
            PBViewCrusade.PBOpponent opp = crusade.opponents[i];

            // An opponent is grayed only when a non-zero selectedIndex is set and belongs to a
            // different opponent. With no selection, or with index 0, every opponent is shown
            // normally.
            if (crusade.selectedIndexSpecified && crusade.selectedIndex != 0 && crusade.selectedIndex != opp.index)
            {
                AddOnePlayerItem(opp, true);
            }
            else
            {
                AddOnePlayerItem(opp, false);
            }
        }

        // Repositioning happens once, after all clones are parented.
        BuffGrid.Reposition();
        PlayerGrid.Reposition();

        InvalidatePanel();
    }

    void InvalidatePanel()
    {
        // Marks the whole UIPanel dirty after 0.12 s. Each call queues its own Invoke, so repeated
        // refreshes dirty the panel repeatedly.
        Invoke("InvalidatePanelImpl", 0.12f);
    }

    void InvalidatePanelImpl()
    {
        gameObject.GetComponent<UIPanel>().SetDirty();
    }



    void AddOneBuffItem(string icon, int num, string showInfo)
    {
        GameObject buff = GameObject.Instantiate(BuffTemplateItem) as GameObject;
        buff.SetActive(true);

        // The clone is parented at unit scale and zero position, and the grid's Reposition sets
        // its final place.
        buff.transform.parent = BuffGrid.transform;
        buff.transform.localScale = Vector3.one;
        buff.transform.localPosition = Vector3.zero;

        buff.GetComponent<CrusadeBuffItem>().RefreshBuffItem(icon, num, showInfo);
    }

    void AddOnePlayerItem(PBViewCrusade.PBOpponent opp, bool gray)
    {
        GameObject player = GameObject.Instantiate(PlayerTemplateItem) as GameObject;
        player.SetActive(true);

        player.transform.parent = PlayerGrid.transform;
        player.transform.localScale = Vector3.one;
        player.transform.localPosition = Vector3.zero;

        player.GetComponent<CrusadePlayerItem>().InitUI(opp, gray);
    }


    void ShowFightWarriorInformation()
    {
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        // The same entry check guards StartCrusade and OpenWarriorToBattle: a crusade view must
        // exist and the user's level must reach crusadeOpenLevel. The toast shows crusadeOpenLevel
        // + 1.
        if (userData.MainUser.crusade == null || userData.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel)
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_974"), (App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel + 1).ToString()));
            return;
        }

        PBViewCrusade crusade = userData.MainUser.crusade;
        // Window type 1 is set for stage 0 and 6 for a crusade in progress. It is set before
        // CASTLE_FRAME is activated.
        if (crusade == null || crusade.currentStage == 0)
        {
            CastleFrame.Instance.m_currWindowType = 1;
        }
        else
        {
            CastleFrame.Instance.m_currWindowType = 6; // 进行crusade战斗
        }


        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.CASTLE_FRAME);
    }

    void OpenWarriorToBattle()
    {
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        if (userData.MainUser.crusade == null || userData.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel)
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_974"), (App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel + 1).ToString()));
            return;
        }

        // The flags and the rebuilt hero data are set up before the frame is activated.
        HeroToBattleFrame.Inst.isGroupShown = false;
        HeroToBattleFrame.IsActive = true;
        CrusadeFrame.RebuildCrusadeInvolvedHeroData();
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.HERO_TO_BATTLE_FRAME);
    }

    void OpenRewardListFrame()
    {
        // The shared dictionary is rebuilt from scratch, keyed by each history entry's index from
        // 0 upward, in history order.
        CrusadeRewardFrame.rewardData.Clear();

        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        PBViewCrusade crusade = userData.MainUser.crusade;

        for (int i = 0; i < crusade.historyRewards.Count; i++)
        {
            CrusadeRewardFrame.rewardData.Add(i, crusade.historyRewards[i].rewards); 
        }

        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.CRUSADE_REWARD_FRAME);
    }

    void GoBackToCity()
    {
        // Exits the boat scene, then closes this frame and opens the main UI, in that order.
        CrusadeBoatController.Instance.DoExit(false);
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CRUSADE_FRAME, false);
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.MAIN_UI_FRAME);
    }


    void StartCrusade()
    {
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        if (userData.MainUser.crusade == null || userData.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel)
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_974"), (App.CurGame.ConfigManager.PbConf.globalConf.crusadeOpenLevel + 1).ToString()));
            return;
        }

        PBViewCrusade crusade = userData.MainUser.crusade;

        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(userData.MainUser.vip.vipLevel);

        // Uses the same remaining-runs formula as RefreshUI, so a displayed 0 or less blocks
        // starting.
        if (vipConf.airshipBattleCount + 1 - crusade.playedCount <= 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_839"));
            return;
        }

        // Starting goes through the friend request and does not use the status-code path.
        HttpCrusadeSender.SendPBCrusadeFriendMessage();
    }

    void ResetCrusade()
    {
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        PBViewCrusade crusade = userData.MainUser.crusade;
        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(userData.MainUser.vip.vipLevel);

        // A reset also needs at least one remaining run.
        if (vipConf.airshipBattleCount + 1 - crusade.playedCount <= 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_840"));
            return;
        }

        // The dialog calls ResetConfirm when confirmed and CancelConfirm when declined.
        UICommon.ShowCommonDlg(App.Multilanguage.GetMutiText("text_838"), false, string.Empty, string.Empty, string.Empty, string.Empty, App.Multilanguage.GetMutiText("text_173"),
            App.Multilanguage.GetMutiText("text_98"), string.Empty, null,
            ResetConfirm,
            CancelConfirm);
    }

    void ReturnWarrior()
    {
        // Withdrawing has no remaining-runs check; the dialog calls ReturnWarriorConfirm or
        // CancelConfirm.
        UICommon.ShowCommonDlg(App.Multilanguage.GetMutiText("text_1141"), false, string.Empty, string.Empty, string.Empty, string.Empty, App.Multilanguage.GetMutiText("text_173"),
                App.Multilanguage.GetMutiText("text_98"), string.Empty, null,
                ReturnWarriorConfirm,
                CancelConfirm);
    }

    /// <summary>
    /// Status code 2 withdraws the troops, 1 resets and 0 starts. The dialog's answers close the dialog (they closed
    /// the troops' return screen, which the return's reply opens).
    /// </summary>
    public void ReturnWarriorConfirm()
    {
        HttpCrusadeSender.SendPBCrusadeChangeStatusMessage(2);
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
    }

    public void ResetConfirm()
    {
        HttpCrusadeSender.SendPBCrusadeChangeStatusMessage(1);
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
    }

    public void StartConfirm()
    {
        HttpCrusadeSender.SendPBCrusadeChangeStatusMessage(0);
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
    }

    public void CancelConfirm()
    {
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
    }

    void ShowGameDetail()
    {
        // Literal backslash-n sequences in the localized text become real line breaks.
        string content = App.Multilanguage.GetMutiText("text_842").Replace("\\n", "\n");
        DescriptionDialogFrame.Instance.ShowDescriptionDialog(content, string.Empty);
    }
}
