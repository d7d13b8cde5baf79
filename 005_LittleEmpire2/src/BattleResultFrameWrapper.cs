/*
 * Runs a battle-result screen built from NGUI widgets. SetWinResult hides every section, then,
 * depending on Battle3DState.battleType, schedules each section to appear by name with Invoke and
 * slides the buttons in with iTween from positions pushed 500 units off their resting spots. Each
 * scheduled name is also pushed onto InvokingQueue, so PopOneInvokingItem can bring forward the
 * next pending step and, once none remain, snap the buttons into place. Arena, loot and crusade
 * results fill the two-player fighting-capacity panel from replay data, while instance-style
 * results show stars and hero exp bars. The public button handlers read the same static state on
 * Battle3DState and BattleResultFrame to restart the battle, open other frames, or buy or use
 * items through HttpItemSender.
 */
using LittleEmpire2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base.Sound;
using VALRORIO.Data;

public class BattleResultFrameWrapper : MonoBehaviour {

    /// <summary>
    /// Grids hold clones of the matching item templates made by AddResultItem; ClearGrid removes
    /// those clones but leaves the grid and the templates themselves.
    /// </summary>
    public GameObject MyDeadWarriorsGrid;
    public GameObject MyDeadItem;
    public GameObject EnemyDeadWarriorsGrid;
    public GameObject EnemyDeadItem;
    public GameObject RewardItemGrid;
    public GameObject RewardItem;
    public GameObject PlayPlayBack;
    public GameObject QuitUI;

    //action group
    public GameObject FightingCapacityRoot;
    public GameObject FightingCapacityWin;
    public GameObject FightingCapacityLose;
    public UISprite LeftWinOrLoseSprite;
    public UILabel LeftWinOrLoseLabel;
    public UISprite LeftUserIcon;
    public UISprite LeftUserIconBack;
    public UILabel LeftUserName;
    public UILabel LeftUserFightingCap;
    public UISprite RightWinOrLoseSprite;
    public UILabel RightWinOrLoseLabel;
    public UISprite RightUserIcon;
    public UILabel RightUserName;
    public UILabel RightUserFightingCap;
    public UISprite RightUserIconBack;
    public GameObject NoBattleLostHint;
    public GameObject NoBattleRewardHint;
    public GameObject ViewOtherHeroButton;

    //action group2
    public GameObject WinObject;
    public GameObject WinText;
    public GameObject FailObject;
    public GameObject FailButtons;
    public GameObject FightAgainButton;
    public GameObject FightNextButton;
    public GameObject StarRoot;
    public GameObject HeroHeadRoot;
    public GameObject[] UnlockStars;
    public GameObject[] Stars;
    public GameObject[] HeroPic;
    public GameObject[] HeroLevelLabel;
    public GameObject[] HeroExpBar;
    public GameObject[] HeroExpTitle;
    public GameObject[] HeroExpLabel;
    public GameObject[] HeroExpFullLabel;
    public GameObject[] HeroLevelSprite;
    public UISprite[] HeroQulitySprite;
    public UISprite[] HeroQulitySpriteBack;
    public UISprite[] HeroDecoration;
    public GameObject WinTextObject;
    public GameObject LoseTextObject;
    public GameObject WinFlagObject;
    public GameObject LightObject;
    public GameObject DeadWarriorObject;
    public GameObject RewardObject;

    /// <summary>
    /// Holds the outcome for ShowHeroOrFailButtons, which runs later through Invoke and so cannot
    /// take a parameter; SetWinResult and RefreshPvpUserInfo write it before anything reads it.
    /// </summary>
    private bool isWin = false;
    /// <summary>
    /// SetWinResult resets this to false, and PopOneInvokingItem sets it to true after snapping the
    /// buttons, so the snap happens at most once per result.
    /// </summary>
    public bool QuickSettedButtonPosition = false;
    /// <summary>
    /// Holds the final fill fraction for each of the five hero exp bars, written by InitHeroPic, so
    /// PopOneInvokingItem can jump a bar straight to its end value instead of waiting for the
    /// animation.
    /// </summary>
    private float[] HeroExpBarValue = new float[5];
    /// <summary>
    /// Holds method names in the order they were scheduled. An entry stays here after its Invoke
    /// fires on its own, so readers must check IsInvoking before treating a name as pending.
    /// </summary>
    public Queue<string> InvokingQueue = new Queue<string>();
    /// <summary>
    /// ScaleFrom starts the win or lose text at three times its authored size and bounces it back
    /// to normal over textAppearTime seconds.
    /// </summary>
    private float bigTextInitScale = 3f;
    private float textAppearTime = 0.5f;
    private float starAppearTime = 0.5f;
    /// <summary>
    /// These are the resting local positions of the four buttons; each slide-in tween ends here and
    /// PopOneInvokingItem snaps to them.
    /// </summary>
    private Vector3 playPlaybackInitPosition = new Vector3(-384, -240, 0);
    private Vector3 quitUIInitPosition = new Vector3(374, -240, 0);
    private Vector3 fightAgainInitPosition = new Vector3(-384, -146, 0);
    private Vector3 fightNextInitPosition = new Vector3(366, -146, 0);
    /// <summary>
    /// For example, PlayPlayBack starts at (-384, -740, 0), which is its resting y of -240 minus
    /// 500, and QuitUI starts at (874, -240, 0).
    /// </summary>
    private float offsetButtonDistance = 500;//move down/right offsetButtonDistance, move to original position later
    /// <summary>
    /// Also used for RewardObject in the arena and loot cases. There the dead-warrior panel is
    /// never shown, so the rewards take its slot.
    /// </summary>
    private Vector3 deadWarriorObjectInitPos = new Vector3(0, -96, 0);
    private Vector3 rewardObjectInitPos = new Vector3(0, -224, 0);

    /// <summary>
    /// Each call advances the result screen by one step. First it forces every hero exp bar to its
    /// final value. Then it brings forward the earliest queued step that is still pending. Only
    /// when no step is pending does it stop the button tweens and place the buttons at rest.
    /// </summary>
    public void PopOneInvokingItem()
    {
        // The bound of five assumes HeroExpBar has at least five entries, matching the five slots
        // InitHeroPic fills.
        for (int i = 0; i < 5; i++)
        {
            HeroExpBar[i].GetComponent<ProgressBarView>().SetProgress(HeroExpBarValue[i]);
        }

        bool isPoped = false;
        // Names whose timer has already fired are dequeued and dropped. For example, at 1.2 s the
        // queue [ShowHeroOrFailButtons, ShowRewardObjects] loses the first entry, which fired at 1
        // s, and brings forward the second, due at 1.5 s.
        while (InvokingQueue.Count > 0)
        {
            string name = InvokingQueue.Dequeue();
            if (IsInvoking(name))
            {
                // Cancelling first stops the method from running a second time at its original
                // time. Re-invoking after 0.01 s makes it run almost at once.
                CancelInvoke(name);

                Invoke(name, 0.01f);
                isPoped = true;
                break;
            }
        }
        // Only one step is brought forward per call, so repeated calls reveal the sections one at
        // a time. InitStars, InitExpandStars and PlayExpSound are never queued, so they keep their
        // own timers.
        if (isPoped)
        {
            return;
        }

        // Runs once the queue holds nothing pending. The tweens must be stopped before the
        // positions are set, or iTween would keep moving the buttons from where the snap put them.
        if (!QuickSettedButtonPosition)
        {
            iTween.Stop(PlayPlayBack);
            iTween.Stop(QuitUI);
            iTween.Stop(FightAgainButton);
            iTween.Stop(FightNextButton);

            PlayPlayBack.transform.localPosition = playPlaybackInitPosition;
            QuitUI.transform.localPosition = quitUIInitPosition;
            FightAgainButton.transform.localPosition = fightAgainInitPosition;
            FightNextButton.transform.localPosition = fightNextInitPosition;

            QuickSettedButtonPosition = true;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    #region PVP UI
    /// <summary>
    /// Fills the left panel from the local user and the right panel from the opponent. The win and
    /// lose sprites and texts are mirrored between the two sides, so exactly one side shows the win
    /// state.
    /// </summary>
    private void RefreshPvpUserInfo(bool isWin)
    {
        this.isWin = isWin;
        
        // The local user's name and icon come from the user data system, while the opponent's name
        // and icon depend on the battle type further down.
        DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        //control color
        LeftWinOrLoseSprite.spriteName = isWin ? "icon_win1" : "icon_lost";
        LeftWinOrLoseLabel.text = App.Multilanguage.GetMutiText(isWin ? "text_647" : "text_648");
        RightWinOrLoseSprite.spriteName = !isWin ? "icon_win1" : "icon_lost";
        RightWinOrLoseLabel.text = App.Multilanguage.GetMutiText(!isWin ? "text_647" : "text_648");

        LeftUserName.text = dsUser.MainUser.userInfo.name;
        LeftUserIcon.spriteName = UIUtils.GetUserIcon(dsUser.MainUser.userInfo.icon);
        LeftUserIconBack.spriteName = "panel_changtaikuang";
        RightUserIconBack.spriteName = "panel_changtaikuang";

        // The winner's label always gets the dark-red text with the gold outline and pale top
        // gradient, and the loser's label gets the green palette. Only which side is which changes
        // between the two branches.
        if (isWin)//self win
        {
            FightingCapacityWin.SetActive(true);
            // Only the fighting-capacity object that matches the outcome is activated and bounced
            // in; the other is hidden.
            iTween.ScaleFrom(FightingCapacityWin, iTween.Hash("x", bigTextInitScale, "y", bigTextInitScale, "z", 1, "time", textAppearTime, "easetype", iTween.EaseType.easeOutBounce));
            FightingCapacityLose.SetActive(false);

            LeftWinOrLoseLabel.color = new Color(0.47058824f, 0.047058824f, 0);
            LeftWinOrLoseLabel.effectColor = new Color(1, 0.72156864f, 0);
            LeftWinOrLoseLabel.gradientTop = new Color(0.99215686f, 0.8980392f, 0.60784316f);

            RightWinOrLoseLabel.color = new Color(0, 0.3019608f, 0.07450981f);
            RightWinOrLoseLabel.effectColor = new Color(0.44705883f, 0.68235296f, 0);
            RightWinOrLoseLabel.gradientTop = new Color(0.74509805f, 1f, 0);
        }
        else//self loss
        {
            FightingCapacityWin.SetActive(false);
            FightingCapacityLose.SetActive(true);
            iTween.ScaleFrom(FightingCapacityLose, iTween.Hash("x", bigTextInitScale, "y", bigTextInitScale, "z", 1, "time", textAppearTime, "easetype", iTween.EaseType.easeOutBounce));

            RightWinOrLoseLabel.color = new Color(0.47058824f, 0.047058824f, 0);
            RightWinOrLoseLabel.effectColor = new Color(1, 0.72156864f, 0);
            RightWinOrLoseLabel.gradientTop = new Color(0.99215686f, 0.8980392f, 0.60784316f);

            LeftWinOrLoseLabel.color = new Color(0, 0.3019608f, 0.07450981f);
            LeftWinOrLoseLabel.effectColor = new Color(0.44705883f, 0.68235296f, 0);
            LeftWinOrLoseLabel.gradientTop = new Color(0.74509805f, 1f, 0);
        }

        // Each PvP-style type keeps its opponent in a different static source. For any other type
        // the right-side name, icon and both capacity labels are left as they were.
        switch (Battle3DState.battleType)
        {
            case Battle3DState.EBattleType.eArena:
                // In the arena case the opponent comes from DataSysBattleList.PVP_DefMap. In the
                // loot case it comes from DataSysPlayBackData.enemyData, and in the crusade case
                // from CrusadeConfirmFrame.selectedOpponent.
                PBViewPVPOpponent opponent = DataSysBattleList.PVP_DefMap;
                InitiateUI(opponent.userSimple.name, opponent.userSimple.icon, DataSysPlayBackData.GetResultPlayback(Battle3DState.battleType));
                break;

            case Battle3DState.EBattleType.eLoot:
                PBViewPVPOpponent opponentLoot = DataSysPlayBackData.enemyData;
                InitiateUI(opponentLoot.userSimple.name, opponentLoot.userSimple.icon, DataSysPlayBackData.GetResultPlayback(Battle3DState.battleType));
                break;

            case Battle3DState.EBattleType.eCrusade:
                PBViewCrusade.PBOpponent crusadeOpponent = CrusadeConfirmFrame.selectedOpponent;
                InitiateUI(crusadeOpponent.nickname, crusadeOpponent.icon, DataSysPlayBackData.GetResultPlayback(Battle3DState.battleType));
                break;

            default:
                break;
        }

        // Turning the icon off and on again, fixing its depth at 21 and marking the panel dirty
        // makes the panel rebuild its geometry, so the newly assigned sprite is drawn.
        RightUserIcon.gameObject.SetActive(false);
        RightUserIcon.gameObject.SetActive(true);
        RightUserIcon.depth = 21;
        GetComponent<UIPanel>().SetDirty();
    }

    /// <summary>
    /// Sets the opponent's name and icon. It then builds one ArmyInfo per side from the replay's
    /// army data and the replay version id, and scores each one with PowerRankManager.
    /// </summary>
    private void InitiateUI(string username, int icon, PlaybackData replay)
    {
        RightUserName.text = username;
        RightUserIcon.spriteName = UIUtils.GetUserIcon(icon);
        ArmyInfo leftArmy = new ArmyInfo();
        leftArmy.Initiate(PlaybackElem.ToIntsInts(replay.leftArmyData.ToArray()), replay.versionId);
        // The power score is truncated, not rounded, for display; for example, 1234.9 shows as
        // "1234".
        LeftUserFightingCap.text = ((int)VALRORIO.Highlord.PowerRankManager.Instance.Compute(leftArmy)).ToString();
        ArmyInfo rightArmy = new ArmyInfo();
        rightArmy.Initiate(PlaybackElem.ToIntsInts(replay.rightArmyData.ToArray()), replay.versionId);
        RightUserFightingCap.text = ((int)VALRORIO.Highlord.PowerRankManager.Instance.Compute(rightArmy)).ToString();
    }

    /// <summary>
    /// Runs through Invoke one second after SetWinResult. It reads the stored isWin field, so a win
    /// shows the hero heads and a loss shows the fail buttons, never both.
    /// </summary>
    private void ShowHeroOrFailButtons()
    {
        if (isWin)
        {
            FailButtons.SetActive(false);            
            HeroHeadRoot.SetActive(true);
        }
        else
        {
            FailButtons.SetActive(true);
            HeroHeadRoot.SetActive(false);
        }
    }

    /// <summary>
    /// Parameterless so it can be scheduled by name. The panel's position is set in SetWinResult
    /// before the timer fires.
    /// </summary>
    private void ShowDeadWarriorsObjects()
    {
        DeadWarriorObject.SetActive(true);
    }

    private void ShowRewardObjects()
    {
        RewardObject.SetActive(true);
    }
    #endregion
    #region Normal UI
    /// <summary>
    /// Sets up the whole result screen. It stores the outcome, hides every section, parks the
    /// replay and quit buttons off-screen, and then schedules the reveal per battle type. The
    /// typical timeline is hero heads or fail buttons at 1 s, dead warriors at 1.5 s, rewards at
    /// 1.5 s (PvP) or 2 s (other types), and button slides starting between 1.9 s and 2.45 s.
    /// </summary>
    private void SetWinResult(bool isWin)
    {
        this.isWin = isWin;
        // The light effect is active only for a win.
        LightObject.SetActive(this.isWin);
        WinObject.SetActive(false);
        WinText.SetActive(false);
        FailObject.SetActive(false);
        FailButtons.SetActive(false);
        HeroHeadRoot.SetActive(false);
        DeadWarriorObject.SetActive(false);
        RewardObject.SetActive(false);
        StarRoot.SetActive(false);
        ViewOtherHeroButton.SetActive(false);
        FightingCapacityRoot.SetActive(false);
        FightAgainButton.SetActive(false);
        FightNextButton.SetActive(false);
        // Clearing the flag lets PopOneInvokingItem snap the buttons again for this new result.
        QuickSettedButtonPosition = false;

        // Queued so PopOneInvokingItem can bring it forward; this step is queued for every battle
        // type.
        Invoke("ShowHeroOrFailButtons", 1);
        InvokingQueue.Enqueue("ShowHeroOrFailButtons");

        // Replay starts 500 units below its rest and quit starts 500 units to the right; every
        // case below tweens both back.
        PlayPlayBack.transform.localPosition = playPlaybackInitPosition + Vector3.down * offsetButtonDistance;
        QuitUI.transform.localPosition = quitUIInitPosition + Vector3.right * offsetButtonDistance;
        DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // Users below the rookie-protection level always see the protection hint. Other users see
        // a different hint, and only when BattleResultFrame.m_BattleSummary lists no dead
        // left-side warriors.
        if (dsUser.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.rookieProtectEndLevel)
        {
            NoBattleLostHint.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText("text_707");
            NoBattleLostHint.SetActive(true);
        }
        else
        {
            NoBattleLostHint.SetActive(BattleResultFrame.m_BattleSummary.leftWarriorDead.Count == 0);
            NoBattleLostHint.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText("text_708");
        }

        // The hint shows when BattleResultFrame.m_LeftWarriors is empty. The loot case below reads
        // the same list in steps of three, taking the first of each triple as an item id.
        NoBattleRewardHint.SetActive(BattleResultFrame.m_LeftWarriors.Count == 0);

        // Hero portraits are filled only on a win, which matches ShowHeroOrFailButtons showing
        // HeroHeadRoot only on a win.
        if (isWin)
        {
            InitHeroPic();
            App.Sound.Play(AudioResources.win, false, false, 1);
        }
        else
        {
            App.Sound.Play(AudioResources.lose, false, false, 1);
        }

        switch (Battle3DState.battleType)
        {
            // Arena shows the PvP panel and rewards but no dead-warrior panel, so RewardObject is
            // moved into the dead-warrior slot. Quit slides 0.05 s after replay, which staggers
            // the two buttons.
            case Battle3DState.EBattleType.eArena:
                ShowPVP(isWin);
                
                RewardObject.transform.localPosition = deadWarriorObjectInitPos;

                Invoke("ShowRewardObjects", 1.5f);
                InvokingQueue.Enqueue("ShowRewardObjects");

                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 1.9f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 1.95f, "easetype", iTween.EaseType.easeInOutExpo));
                break;

            // Loot uses the same layout and timing as arena, and may also offer the fight-again
            // button.
            case Battle3DState.EBattleType.eLoot:
                ShowPVP(isWin);

                Invoke("ShowRewardObjects", 1.5f);
                InvokingQueue.Enqueue("ShowRewardObjects");

                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 1.9f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 1.95f, "easetype", iTween.EaseType.easeInOutExpo));

                RewardObject.transform.localPosition = deadWarriorObjectInitPos;
                //offer another fight if no shard was gained
                if (isWin && Battle3DState.lootShardId == -1)
                {
                    // The scan checks every third entry, starting at index 0. For [idA, x, y, idB,
                    // z, w] it tests idA and idB, and one artifact-fragment id is enough to
                    // withhold the fight-again button.
                    bool hasShard = false;
                    for (int i = 0; i < BattleResultFrame.m_LeftWarriors.Count; i += 3)
                    {
                        int itemId = BattleResultFrame.m_LeftWarriors[i];
                        if (((GlobalType)itemId).IsArtifactFragment())
                        {
                            hasShard = true;
                            break;
                        }
                    }

                    if (!hasShard)
                    {
                        FightAgainButton.SetActive(true);
                        // Fight-again starts 500 units left of its rest and slides in with the
                        // other buttons at 1.9 s.
                        FightAgainButton.transform.localPosition = fightAgainInitPosition + Vector3.left * offsetButtonDistance;
                        iTween.MoveTo(FightAgainButton, iTween.Hash("position", fightAgainInitPosition, "islocal", true, "time", 0.5f, "delay", 1.9f, "easetype", iTween.EaseType.easeInOutExpo));
                    }
                }
                
                break;

            // Crusade shows dead warriors instead of rewards. RewardObject is never scheduled
            // here, so it stays hidden.
            case Battle3DState.EBattleType.eCrusade:
                ShowPVP(isWin);

                DeadWarriorObject.transform.localPosition = deadWarriorObjectInitPos;
                Invoke("ShowDeadWarriorsObjects", 1.5f);
                InvokingQueue.Enqueue("ShowDeadWarriorsObjects");

                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 1.9f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 1.95f, "easetype", iTween.EaseType.easeInOutExpo));
                break;

            // Instance stars appear only on a win. Rewards are scheduled at 2 s here, but are
            // queued after ShowDeadWarriorsObjects (1.5 s), so the queue stays in timing order.
            case Battle3DState.EBattleType.eInstance:
                if (isWin)
                {
                    ShowInstanceStars();
                }

                Invoke("ShowRewardObjects", 2f);
                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 2.45f, "easetype", iTween.EaseType.easeInOutExpo));

                ShowNormalWinLose(isWin);

                DeadWarriorObject.transform.localPosition = deadWarriorObjectInitPos;
                RewardObject.transform.localPosition = rewardObjectInitPos;

                Invoke("ShowDeadWarriorsObjects", 1.5f);
                InvokingQueue.Enqueue("ShowDeadWarriorsObjects");
                InvokingQueue.Enqueue("ShowRewardObjects");

                DataSysAdventure dsAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
                // The fight-next button needs three things: a next level exists, canLevelUserUp is
                // false (the user's level is at least the next level's FbLimit), and the next
                // level is not locked. For example, user level 20 with FbLimit 25 hides it, and
                // level 25 shows it if the level is unlocked.
                InstanceLevelConfig nextLevel = App.CurGame.ConfigManager.InstanceConfig.GetNextLevelConfig(Battle3DState.instanceLevelConfig);
                FightAgainButton.SetActive(true);
                int levelRank = nextLevel != null ? dsAdventure.GetLevelRank(nextLevel.Id) : 0;
                DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                bool canLevelUserUp = nextLevel != null && user.MainUser.level < nextLevel.FbLimit;
                if (nextLevel != null
                        && (!canLevelUserUp)
                        && !dsAdventure.IsLevelLocked(nextLevel.Id)) //isLocked
                {
                    FightNextButton.SetActive(true);
                    FightNextButton.transform.localPosition = fightNextInitPosition + Vector3.right * offsetButtonDistance;
                    iTween.MoveTo(FightNextButton, iTween.Hash("position", fightNextInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                }

                // Fight-again is always offered after an instance battle, win or lose; FightAgain
                // itself checks play count and stamina.
                FightAgainButton.transform.localPosition = fightAgainInitPosition + Vector3.left * offsetButtonDistance;
                iTween.MoveTo(FightAgainButton, iTween.Hash("position", fightAgainInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                break;

            // Raid, elite and expand all use the three-outline star display and the 2 s timeline.
            // Raid and elite also offer fight-again, but expand does not.
            case Battle3DState.EBattleType.eRaidInstance:
                if (isWin)
                {
                    ShowExpandStars();
                }

                Invoke("ShowRewardObjects", 2f);
                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 2.45f, "easetype", iTween.EaseType.easeInOutExpo));

                ShowNormalWinLose(isWin);

                DeadWarriorObject.transform.localPosition = deadWarriorObjectInitPos;
                RewardObject.transform.localPosition = rewardObjectInitPos;

                Invoke("ShowDeadWarriorsObjects", 1.5f);
                InvokingQueue.Enqueue("ShowDeadWarriorsObjects");
                InvokingQueue.Enqueue("ShowRewardObjects");

                FightAgainButton.SetActive(true);
                FightAgainButton.transform.localPosition = fightAgainInitPosition + Vector3.left * offsetButtonDistance;
                iTween.MoveTo(FightAgainButton, iTween.Hash("position", fightAgainInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                break;

            case Battle3DState.EBattleType.eEliteInstance:
                if (isWin)
                {
                    ShowExpandStars();
                }

                Invoke("ShowRewardObjects", 2f);
                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 2.45f, "easetype", iTween.EaseType.easeInOutExpo));

                ShowNormalWinLose(isWin);

                DeadWarriorObject.transform.localPosition = deadWarriorObjectInitPos;
                RewardObject.transform.localPosition = rewardObjectInitPos;

                Invoke("ShowDeadWarriorsObjects", 1.5f);
                InvokingQueue.Enqueue("ShowDeadWarriorsObjects");
                InvokingQueue.Enqueue("ShowRewardObjects");

                FightAgainButton.SetActive(true);
                FightAgainButton.transform.localPosition = fightAgainInitPosition + Vector3.left * offsetButtonDistance;
                iTween.MoveTo(FightAgainButton, iTween.Hash("position", fightAgainInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                break;

            case Battle3DState.EBattleType.eExpand:
                if (isWin)
                {
                    ShowExpandStars();
                }

                Invoke("ShowRewardObjects", 2f);
                DeadWarriorObject.transform.localPosition = deadWarriorObjectInitPos;
                RewardObject.transform.localPosition = rewardObjectInitPos;

                Invoke("ShowDeadWarriorsObjects", 1.5f);
                InvokingQueue.Enqueue("ShowDeadWarriorsObjects");
                InvokingQueue.Enqueue("ShowRewardObjects");
                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 2.45f, "easetype", iTween.EaseType.easeInOutExpo));

                ShowNormalWinLose(isWin);
                break;

            // Any other type, including battle reports, gets only the normal win or lose banner,
            // dead warriors and rewards. It shows no stars, PvP panel or fight-again button.
            default:
                Invoke("ShowRewardObjects", 2f);
                DeadWarriorObject.transform.localPosition = deadWarriorObjectInitPos;
                RewardObject.transform.localPosition = rewardObjectInitPos;

                Invoke("ShowDeadWarriorsObjects", 1.5f);
                InvokingQueue.Enqueue("ShowDeadWarriorsObjects");
                InvokingQueue.Enqueue("ShowRewardObjects");
                iTween.MoveTo(PlayPlayBack, iTween.Hash("position", playPlaybackInitPosition, "islocal", true, "time", 0.5f, "delay", 2.4f, "easetype", iTween.EaseType.easeInOutExpo));
                iTween.MoveTo(QuitUI, iTween.Hash("position", quitUIInitPosition, "islocal", true, "time", 0.5f, "delay", 2.45f, "easetype", iTween.EaseType.easeInOutExpo));

                ShowNormalWinLose(isWin);
                break;
        }
    }

    private void SetPanelDirty()
    {
        GetComponent<UIPanel>().SetDirty();
    }

    //Pvp
    private void ShowPVP(bool isWin)
    {
        // On a loss the player can inspect the opponent's heroes. The PvP panel is activated
        // before RefreshPvpUserInfo fills it.
        ViewOtherHeroButton.SetActive(!isWin);
        FightingCapacityRoot.SetActive(true);
        RefreshPvpUserInfo(isWin);
    }

    /// <summary>
    /// A win shows the win object and text and bounces in both the text and the flag. A loss
    /// bounces in the lose text only.
    /// </summary>
    private void ShowNormalWinLose(bool isWin)
    {
        if (isWin)
        {
            FailObject.SetActive(false);
            WinObject.SetActive(true);
            WinText.SetActive(true);
            iTween.ScaleFrom(WinTextObject, iTween.Hash("x", bigTextInitScale, "y", bigTextInitScale, "z", 1, "time", textAppearTime, "easetype", iTween.EaseType.easeOutBounce));
            iTween.ScaleFrom(WinFlagObject, iTween.Hash("x", bigTextInitScale, "y", bigTextInitScale, "z", 1, "time", textAppearTime, "easetype", iTween.EaseType.easeOutBounce));
        }
        else
        {
            // For battle reports the fail object stays hidden even on a loss; every other loss
            // shows it.
            if (Battle3DState.battleType != Battle3DState.EBattleType.eBattleReport)
            {
                FailObject.SetActive(true);
            }
            else
            {
                FailObject.SetActive(false);
            }
            WinObject.SetActive(false);
            WinText.SetActive(false);
            iTween.ScaleFrom(LoseTextObject, iTween.Hash("x", bigTextInitScale, "y", bigTextInitScale, "z", 1, "time", textAppearTime, "easetype", iTween.EaseType.easeOutBounce));
        }
    }

    //Expends
    private void ShowExpandStars()
    {
        // Shows all three star outlines, clears the filled stars, and fills all three after
        // starAppearTime, with no dependence on the earned rank.
        StarRoot.SetActive(true);
        UnlockStars[0].SetActive(true);
        UnlockStars[1].SetActive(true);
        UnlockStars[2].SetActive(true);

        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(false);

        Invoke("InitExpandStars", starAppearTime);
    }
    /// <summary>
    /// Each star gets a fade from 0 to 1 and a scale tween from 1 to 7, staggered so star 0 starts
    /// at 0.2 s, star 1 at 0.4 s and star 2 at 0.6 s after this runs.
    /// </summary>
    private void InitExpandStars()
    {
        StarRoot.SetActive(true);
        for (int i = 0; i < 3; i++)
        {
            if (i < 3)
            {
                Stars[i].SetActive(true);
                // Zero scale keeps the star invisible until its delayed scale tween starts and
                // sets its size.
                Stars[i].transform.localScale = Vector3.zero;
                TweenAlpha starAlpha = Stars[i].AddComponent<TweenAlpha>();
                starAlpha.from = 0;
                starAlpha.to = 1;
                starAlpha.duration = 0.2f;
                starAlpha.delay = 0.2f + i * 0.2f;
                TweenScale starTS = Stars[i].AddComponent<TweenScale>();
                starTS.to = Vector3.one * 7;
                starTS.from = Vector3.one;
                starTS.duration = 0.2f;
                starTS.delay = 0.2f + i * 0.2f;
            }
        }
    }

    //Instance
    private void ShowInstanceStars()
    {
        // Picks which outline slots to show from Battle3DState.levelRank. A rank of 1 shows slot 0
        // only, a rank of 2 shows slots 1 and 2, and any other value shows all three. InitStars
        // then fills stars after starAppearTime.
        StarRoot.SetActive(true);

        int newGetStars = Battle3DState.levelRank;
        int index = 0;
        switch (newGetStars)
        {
            case 1:
                UnlockStars[0].SetActive(true);
                UnlockStars[1].SetActive(false);
                UnlockStars[2].SetActive(false);
                break;

            case 2:
                UnlockStars[0].SetActive(false);
                UnlockStars[1].SetActive(true);
                UnlockStars[2].SetActive(true);
                index = 1;
                break;

            default:
                UnlockStars[0].SetActive(true);
                UnlockStars[1].SetActive(true);
                UnlockStars[2].SetActive(true);
                break;
        }

        Stars[0].SetActive(false);
        Stars[1].SetActive(false);
        Stars[2].SetActive(false);

        Invoke("InitStars", starAppearTime);
    }

    /// <summary>
    /// Fills BattleResultFrame.starCount stars starting at the first shown slot. For example,
    /// levelRank 2 and starCount 2 fill slots 1 and 2. levelRank 3 and starCount 1 fill slot 0
    /// only.
    /// </summary>
    private void InitStars()
    {
        int newGetStars = Battle3DState.levelRank;
        int index = 0;
        if (newGetStars == 2)
        {
            index = 1;
        }

        StarRoot.SetActive(true);
        for (int i = index; i < 3; i++)
        {
            // Slots past the earned count stay hidden, and the loop bound of 3 also limits the
            // count. For example, index 1 with starCount 3 still fills only slots 1 and 2.
            if (i < BattleResultFrame.starCount + index)
            {
                Stars[i].SetActive(true);
                Stars[i].transform.localScale = Vector3.zero;
                TweenAlpha starAlpha = Stars[i].AddComponent<TweenAlpha>();
                starAlpha.from = 0;
                starAlpha.to = 1;
                starAlpha.duration = 0.2f;
                starAlpha.delay = 0.2f + i * 0.2f;
                TweenScale starTS = Stars[i].AddComponent<TweenScale>();
                starTS.to = Vector3.one * 7;
                starTS.from = Vector3.one;
                starTS.duration = 0.2f;
                starTS.delay = 0.2f + i * 0.2f;
            }
        }
    }

    //Local function
    private void AddMyDeadWarriorItem(BattleResultInfo pbResult)
    {
        // The dead-warrior and reward wrappers differ only in which grid and template they pass to
        // AddResultItem.
        AddResultItem(pbResult, MyDeadWarriorsGrid, MyDeadItem);
    }

    private void AddEnemyDeadWarriorItem(BattleResultInfo pbResult)
    {
    }

    private void AddRewardItem(BattleResultInfo pbResult)
    {
        AddResultItem(pbResult, RewardItemGrid, RewardItem);
    }

    /// <summary>
    /// Clones the template, activates the clone and parents it under the grid. It resets the local
    /// position and scale because reparenting keeps world values, and it asks the UIGrid to lay out
    /// its children again on its next update.
    /// </summary>
    private void AddResultItem(BattleResultInfo pbResult, GameObject grid, GameObject item)
    {
        GameObject gObj = Instantiate(item) as GameObject;
        gObj.SetActive(true);
        gObj.transform.parent = grid.transform;
        gObj.transform.localPosition = Vector3.zero;
        gObj.transform.localScale = Vector3.one;

        gObj.GetComponent<BattleResultItem>().InitResultInfo(pbResult);
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void ClearAll()
    {
        ClearGrid(MyDeadWarriorsGrid);
        ClearGrid(EnemyDeadWarriorsGrid);
        ClearGrid(RewardItemGrid);
    }

    /// <summary>
    /// Removes the item clones under a grid and scrolls the enclosing view back to its start. It
    /// does nothing when the grid's grandparent is inactive, and it expects the grid to have both a
    /// parent and a grandparent.
    /// </summary>
    private void ClearGrid(GameObject grid)
    {
        if (!grid.transform.parent.parent.gameObject.activeSelf)
        {
            return;
        }
        // The list includes the grid's own transform, which is why the grid is skipped below along
        // with the three templates.
        Component[] tsfms = grid.GetComponentsInChildren<Transform>();
        foreach (Transform tsfm in tsfms)
        {
            if (tsfm.gameObject == grid
                || tsfm.gameObject == MyDeadItem
                || tsfm.gameObject == EnemyDeadItem
                || tsfm.gameObject == RewardItem)
            {
                continue;
            }
            // Destroy takes effect only at the end of the frame, so the object is deactivated
            // first; that drops it from view and from any grid layout done before then.
            tsfm.gameObject.SetActive(false);
            Destroy(tsfm.gameObject);
        }
        UIScrollView scrollView = grid.transform.parent.GetComponent<UIScrollView>();
        if (null != scrollView)
        {
            scrollView.ResetPosition();
        }
    }

    /// <summary>
    /// Resets all five hero slots to an empty state, then fills one slot per hero id in
    /// BattleResultFrame.m_ShareInstances, up to five. For each hero it sets the icon, quality
    /// frames, level label and an animated exp bar whose end value is kept in HeroExpBarValue.
    /// </summary>
    private void InitHeroPic()
    {
        HeroPic[0].SetActive(false);
        HeroPic[1].SetActive(false);
        HeroPic[2].SetActive(false);
        HeroPic[3].SetActive(false);
        HeroPic[4].SetActive(false);
        HeroLevelSprite[0].SetActive(false);
        HeroLevelSprite[1].SetActive(false);
        HeroLevelSprite[2].SetActive(false);
        HeroLevelSprite[3].SetActive(false);
        HeroLevelSprite[4].SetActive(false);
        HeroExpTitle[0].SetActive(true);
        HeroExpTitle[1].SetActive(true);
        HeroExpTitle[2].SetActive(true);
        HeroExpTitle[3].SetActive(true);
        HeroExpTitle[4].SetActive(true);
        HeroExpFullLabel[0].SetActive(false);
        HeroExpFullLabel[1].SetActive(false);
        HeroExpFullLabel[2].SetActive(false);
        HeroExpFullLabel[3].SetActive(false);
        HeroExpFullLabel[4].SetActive(false);
        HeroExpLabel[0].GetComponent<UILabel>().text = string.Empty;
        HeroExpLabel[1].GetComponent<UILabel>().text = string.Empty;
        HeroExpLabel[2].GetComponent<UILabel>().text = string.Empty;
        HeroExpLabel[3].GetComponent<UILabel>().text = string.Empty;
        HeroExpLabel[4].GetComponent<UILabel>().text = string.Empty;

        DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        DataSysWarrior dsWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

        // Ids that DataSysWarrior cannot resolve leave their slot hidden, but still use up one of
        // the five slots.
        for (int i = 0; i < BattleResultFrame.m_ShareInstances.Count && i < 5; ++i)
        {
            PBViewHero hero = dsWarrior.GetHero(BattleResultFrame.m_ShareInstances[i]);
            PBWarriorConf warriorConf = hero != null ? App.CurGame.ConfigManager.GetWarriorConf(hero.gid) : null;

            if (hero != null)
            {
                HeroPic[i].SetActive(true);
                HeroPic[i].GetComponent<UISprite>().spriteName = warriorConf.icon;

                //if level up, play effect
                if (BattleResultFrame.m_battleWidth.Contains(hero.id))
                {
                    // A leveled-up hero, meaning one whose id is in
                    // BattleResultFrame.m_battleWidth, gets a rising effect. The sprite moves from
                    // 48 units down to 58 units up over 1.5 s, and it and its first child fade
                    // from 1 to 0 between 0.5 s and 1 s.
                    HeroLevelSprite[i].transform.localPosition = Vector3.down * 48;
                    TweenPosition tg = HeroLevelSprite[i].AddComponent<TweenPosition>();
                    tg.from = Vector3.down * 48;
                    tg.to = Vector3.up * 58;
                    tg.duration = 1.5f;

                    HeroLevelSprite[i].GetComponent<UILabel>().alpha = 1;
                    TweenAlpha ta = HeroLevelSprite[i].AddComponent<TweenAlpha>();
                    ta.delay = 0.5f;
                    ta.from = 1;
                    ta.to = 0;
                    ta.duration = 0.5f;

                    ((UILabel)HeroLevelSprite[i].transform.GetChild(0).gameObject.GetComponent<UILabel>()).alpha = 1;
                    TweenAlpha ta1 = HeroLevelSprite[i].transform.GetChild(0).gameObject.AddComponent<TweenAlpha>();
                    ta1.delay = 0.5f;
                    ta1.from = 1;
                    ta1.to = 0;
                    ta1.duration = 0.5f;

                    HeroLevelSprite[i].SetActive(true);
                }               

                // The label shows hero.level plus one, while the exp math below uses the
                // configuration entries for hero.level and hero.level - 1.
                HeroLevelLabel[i].GetComponent<UILabel>().text = "Lv." + (hero.level + 1).ToString();

                // The exp span for this level is the xp difference between consecutive level
                // entries, scaled by the hero's exp factor. For example, 300 minus 200 with factor
                // 1.5 gives 150, and hero.xp 75 then gives expPercent 0.5. When there is no
                // previous entry, the whole xp value is used.
                float expThisLevel = 0;
                PBHeroLevelConf heroLevelThisConf = App.CurGame.ConfigManager.GetHeroLevelConf(hero.level);
                PBHeroLevelConf heroLevelLastConf = App.CurGame.ConfigManager.GetHeroLevelConf(hero.level - 1);
                if (heroLevelLastConf == null)
                {
                    expThisLevel = heroLevelThisConf.xp * warriorConf.hero.expFactor;
                }
                else
                {
                    expThisLevel = (heroLevelThisConf.xp - heroLevelLastConf.xp) * warriorConf.hero.expFactor;
                }
                float expPercent = hero.xp / expThisLevel;
                float expProgress = 0;
                float newHeroXp = 0;
                bool isHeroExpFull = false;

                // Counts as full only when the user's level equals the hero's level and the stored
                // xp equals the span exactly.
                if (dsUser.MainUser.userInfo.level == hero.level && hero.xp == expThisLevel)
                {
                    isHeroExpFull = true;
                }

                HeroQulitySprite[i].spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.star);
                HeroQulitySpriteBack[i].spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade(hero.star);
                HeroDecoration[i].spriteName = UIUtils.GetFrameDecorationByHeroGrade(hero.star);

                UILabel heroExpLabel = HeroExpLabel[i].GetComponent<UILabel>();
                // A full bar hides the gain label and title and shows the full label. Because this
                // branch comes first, newHeroXp stays 0 for a full bar whatever the battle type.
                if (expPercent >= 1)
                {
                    heroExpLabel.text = string.Empty;
                    HeroExpFullLabel[i].SetActive(true);
                    HeroExpTitle[i].SetActive(false);
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eInstance)
                {
                    // The gain for an instance battle is picked from the level's HeroExp list
                    // using the current difficulty as the index.
                    newHeroXp = Battle3DState.instanceLevelConfig.HeroExp[Battle3DState.difficulty];
                    heroExpLabel.text = newHeroXp.ToString();
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eRaidInstance)
                {
                    newHeroXp = Battle3DState.eventInstanceLevelConfig.heroExp;
                    heroExpLabel.text = newHeroXp.ToString();
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
                {
                    newHeroXp = Battle3DState.eliteInstanceConfig.heroExp;
                    heroExpLabel.text = newHeroXp.ToString();
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eExpand)
                {
                    // Expand looks up the entry for the next city level first and falls back to
                    // the current city level when no such entry exists.
                    PBEnlargeInstanceConf enlargeConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(dsUser.MainUser.cityLevel + 1, dsUser.MainUser.enlargeProgress);
                    if (enlargeConf != null)
                    {
                        newHeroXp = enlargeConf.heroExp;
                    }
                    else
                    {
                        enlargeConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(dsUser.MainUser.cityLevel, dsUser.MainUser.enlargeProgress);
                        newHeroXp = enlargeConf.heroExp;
                    }
                    heroExpLabel.text = newHeroXp.ToString();
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eArena)
                {
                    newHeroXp = App.CurGame.ConfigManager.PbConf.globalConf.arenaPVPHeroXp;
                    heroExpLabel.text = newHeroXp.ToString();
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eLoot)
                {
                    newHeroXp = App.CurGame.ConfigManager.PbConf.globalConf.arenaPVPHeroXp;
                    heroExpLabel.text = newHeroXp.ToString();
                }
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
                {
                    // Crusade grants no hero exp, so the gain text, title and full label are all
                    // hidden.
                    newHeroXp = 0;
                    heroExpLabel.text = string.Empty;
                    HeroExpTitle[i].SetActive(false);
                    HeroExpFullLabel[i].SetActive(false);
                }

                // The bar animates from the pre-battle fill to the current fill. For example, xp
                // 75, gain 30 and span 150 animate from 0.3 to 0.5. A gain of 100 would make the
                // start negative, so it is clamped to 0.
                float oldHeroXp = hero.xp - newHeroXp;
                if (oldHeroXp < 0)
                {
                    oldHeroXp = 0;
                }
                if (isHeroExpFull)
                {
                    HeroExpBar[i].GetComponent<ProgressBarView>().SetProgress(1);
                    heroExpLabel.text = string.Empty;
                    HeroExpFullLabel[i].SetActive(true);
                    HeroExpTitle[i].SetActive(false);
                }
                else
                {
                    HeroExpBar[i].GetComponent<ProgressBarView>().SetProgressWithAnimation(oldHeroXp / expThisLevel, expPercent);
                }

                // Stored so PopOneInvokingItem can force the bar to its end value when the player
                // skips ahead.
                HeroExpBarValue[i] = expPercent;

                if (newHeroXp > 0)
                {
                    // Scheduled once for each hero that gains exp, so up to five of these sounds
                    // can start together at 1.1 s.
                    Invoke("PlayExpSound", 1.1f);
                }
            }
        }

        // Cleared after use so the level-up effect does not play again on the next result.
        BattleResultFrame.m_battleWidth.Clear();
    }

    private void PlayExpSound()
    {
        App.Sound.Play("exp", false, 1f, false);
    }
    #endregion

    /*for buttons*/
    public void ViewOtherHero()
    {
        // Builds the opponent's hero, equipment and artifact lists from the replay's right-side
        // army and opens the hero-to-battle frame in group mode at the opponent's level. Each PvP
        // type passes its own id list, and other types only set groupLevel to 60 and return
        // without opening anything.
        List<PBViewHero> pbViewHeroes = new List<PBViewHero>();
        List<PBViewEquip> pbViewEquips = new List<PBViewEquip>();
        List<PBViewHeroArtifact> pbViewHeroArtifacts = new List<PBViewHeroArtifact>();

        PlaybackData replay = DataSysPlayBackData.GetResultPlayback(Battle3DState.battleType);
        switch (Battle3DState.battleType)
        {
            case Battle3DState.EBattleType.eArena:
                DataSysBattleList.GetViewHeroListByArmyData(replay.rightArmyData, replay.versionId, DataSysPlayBackData.s_arenaPlayBackHoldIds, out pbViewHeroes, out pbViewEquips, out pbViewHeroArtifacts);
                HeroToBattleFrame.Inst.groupLevel = DataSysBattleList.PVP_DefMap.userSimple.level;
                break;

            case Battle3DState.EBattleType.eLoot:
                DataSysBattleList.GetViewHeroListByArmyData(replay.rightArmyData, replay.versionId, DataSysPlayBackData.LootBackDatas, out pbViewHeroes, out pbViewEquips, out pbViewHeroArtifacts);
                HeroToBattleFrame.Inst.groupLevel = DataSysPlayBackData.enemyData.userSimple.level;
                break;

            case Battle3DState.EBattleType.eCrusade:
                DataSysBattleList.GetViewHeroListByArmyData(replay.rightArmyData, replay.versionId, new List<int>(), out pbViewHeroes, out pbViewEquips, out pbViewHeroArtifacts);
                HeroToBattleFrame.Inst.groupLevel = CrusadeConfirmFrame.selectedOpponent.level;
                break;

            default:
                HeroToBattleFrame.Inst.groupLevel = 60;
                return;
        }

        // The frame's three lists are cleared before the new ones are added, so heroes from an
        // earlier view are not mixed in.
        HeroToBattleFrame.Inst.heroList.Clear();
        HeroToBattleFrame.Inst.heroList.AddRange(pbViewHeroes);
        HeroToBattleFrame.Inst.equipList.Clear();
        HeroToBattleFrame.Inst.equipList.AddRange(pbViewEquips);
        HeroToBattleFrame.Inst.artList.Clear();
        HeroToBattleFrame.Inst.artList.AddRange(pbViewHeroArtifacts);
        HeroToBattleFrame.Inst.IsGroup = true;
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.HERO_TO_BATTLE_FRAME);
    }

    /// <summary>
    /// Makes the bag frame the one to open after the building frame, then asks the result frame to
    /// close by message.
    /// </summary>
    public void OpenEquip()
    {
        BuildingState.UIFrameIDToOpenAfterBuildingFrame = (int)GUIFrameID.BAG_FRAME;

        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("CloseBattleResultMsg"));
        //if click bag, clear crusade fragment
        if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
        {
            // For crusade, the frame manager's results list is replaced by the crusade frame id
            // alone.
            App.CurGame.GUIFrameMgr.results.Clear();
            App.CurGame.GUIFrameMgr.results.Add((int)GUIFrameID.CRUSADE_FRAME);
        }
    }

    /// <summary>
    /// Blocks the artifact frame below grabOpenLevel and shows a toast with that level filled into
    /// the text. Otherwise it flags the artifact frame to return here without the compose tab, and
    /// closes the result screen the same way OpenEquip does.
    /// </summary>
    public void OpenArtifact()
    {
        DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        if (dsUser.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.grabOpenLevel)
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_424"), App.CurGame.ConfigManager.PbConf.globalConf.grabOpenLevel));
            return;
        }

        ArtifactFrame artifactFrame = (ArtifactFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_FRAME);
        artifactFrame.BackToThisFrame = true;
        artifactFrame.IsComposeSelected = false;
        BuildingState.UIFrameIDToOpenAfterBuildingFrame = (int)GUIFrameID.ARTIFACT_FRAME;

        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("CloseBattleResultMsg"));
        //if click artifact, clear crusade fragment
        if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
        {
            App.CurGame.GUIFrameMgr.results.Clear();
            App.CurGame.GUIFrameMgr.results.Add((int)GUIFrameID.CRUSADE_FRAME);
        }
    }

    /// <summary>
    /// With heroes from the battle, it opens hero information on the first hero that can evolve, or
    /// on the first hero when none can. With no heroes, as after PvP or crusade battles, it opens
    /// the hero-to-battle frame with group mode and artifact team cleared.
    /// </summary>
    public void OpenHeroEvolve()
    {
        if (BattleResultFrame.m_ShareInstances.Count > 0)
        {
            BuildingState.UIFrameIDToOpenAfterBuildingFrame = (int)GUIFrameID.HERO_INFORMATION_FRAME;
            BuildingState.LastEnterFromHeroGuideType = 0;

            DataSysWarrior dsWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            long heroId = BattleResultFrame.m_ShareInstances[0];
            // Only the first match is used; the default chosen before the loop covers the case
            // where no hero qualifies.
            foreach (long gid in BattleResultFrame.m_ShareInstances)
            {
                if (GameLogicUtil.IsHeroCanEvolve(gid))
                {
                    heroId = gid;
                    break;
                }
            }

            PBViewHero hero = dsWarrior.GetHero(heroId);

            HeroInformationFrame.HeroId = heroId;
            HeroInformationFrame.Hero = hero;
            HeroInformationFrame.type = 1;
        }
        else//pvp and crusade battle
        {
            HeroToBattleFrame.Inst.IsGroup = false;
            HeroToBattleFrame.AllArtifactTeam = null;
            HeroToBattleFrame.Inst.BackCameraType = -1;
            BuildingState.UIFrameIDToOpenAfterBuildingFrame = (int)GUIFrameID.HERO_TO_BATTLE_FRAME;
            BuildingState.LastEnterFromHeroGuideType = 0;
        }

        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("CloseBattleResultMsg"));
        //if click hero, clear crusade fragment
        if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
        {
            App.CurGame.GUIFrameMgr.results.Clear();
            App.CurGame.GUIFrameMgr.results.Add((int)GUIFrameID.CRUSADE_FRAME);
        }
    }

    /// <summary>
    /// Works like OpenHeroEvolve, but picks the first hero with a skill that can level up and sets
    /// LastEnterFromHeroGuideType to 1 instead of 0.
    /// </summary>
    public void OpenHeroSkill()
    {
        if (BattleResultFrame.m_ShareInstances.Count > 0)
        {
            BuildingState.UIFrameIDToOpenAfterBuildingFrame = (int)GUIFrameID.HERO_INFORMATION_FRAME;
            BuildingState.LastEnterFromHeroGuideType = 1;

            DataSysWarrior dsWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            long heroId = BattleResultFrame.m_ShareInstances[0];
            foreach (long gid in BattleResultFrame.m_ShareInstances)
            {
                if (GameLogicUtil.IsHeroHaveSkillCanLevelUp(gid))
                {
                    heroId = gid;
                    break;
                }
            }
            PBViewHero hero = dsWarrior.GetHero(heroId);

            HeroInformationFrame.HeroId = heroId;
            HeroInformationFrame.Hero = hero;
            HeroInformationFrame.type = 1;
        }
        else//pvp and crusade battle
        {
            HeroToBattleFrame.Inst.IsGroup = false;
            HeroToBattleFrame.AllArtifactTeam = null;
            HeroToBattleFrame.Inst.BackCameraType = -1;
            BuildingState.UIFrameIDToOpenAfterBuildingFrame = (int)GUIFrameID.HERO_TO_BATTLE_FRAME;
            BuildingState.LastEnterFromHeroGuideType = 0;
        }

        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("CloseBattleResultMsg"));
        //if click hero, clear crusade fragment
        if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
        {
            App.CurGame.GUIFrameMgr.results.Clear();
            App.CurGame.GUIFrameMgr.results.Add((int)GUIFrameID.CRUSADE_FRAME);
        }
    }

    public void FightNextLevel()
    {
        // Only instance battles respond. The next level always exists here, because SetWinResult
        // shows this button only when GetNextLevelConfig returned a level.
        if (Battle3DState.battleType == Battle3DState.EBattleType.eInstance)
        {
            DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            DataSysAdventure dsAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            InstanceLevelConfig nextLevel = App.CurGame.ConfigManager.InstanceConfig.GetNextLevelConfig(Battle3DState.instanceLevelConfig);
            int count = dsAdventure.GetLevelCount(nextLevel.Id);
            // When the play count is used up, a reset purchase is offered instead. Stamina is
            // checked only after the count passes.
            if (count >= nextLevel.PlayCount)
            {
                OnInsufficientChallengeCount(Battle3DState.difficulty, nextLevel);
                return;
            }

            if (dsUser.MainUser.stamina < nextLevel.ActionPoint)
            {
                OnInsufficientStanima();
                return;
            }
            
            BattleResultFrame.Instance.HandleStartNextInstance(null);
        }
    }

    /// <summary>
    /// Restarts the same battle after per-type checks. Every restart calls PrepareRestartBattle on
    /// the current state, which must be a Battle3DState, before the result frame is deactivated.
    /// Types not handled here do nothing.
    /// </summary>
    public void FightAgain()
    {
        if (Battle3DState.battleType == Battle3DState.EBattleType.eLoot)
        {
            DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // For loot, a power value of 1 or less opens a dialog offering to buy or use item
            // 50000004. Its two buttons run BuyStamina and UserItem.
            if (dsUser.MainUser.power <= 1)
            {
                PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(50000004);
                string content = App.Multilanguage.GetMutiText("text_516");
                content = content.Replace("{0}", conf.power.ToString());

                DataSysItem dsItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                DataSysShop dsShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
                int price = dsShop.CalSingleShopItemMojo(50000004);
                UICommon.ShowCommonDlg(content, false, "icon_mojo", conf.icon, price.ToString(),
                    dsItem.GetItemCount(50000004).ToString(), App.Multilanguage.GetMutiText("text_452"), App.Multilanguage.GetMutiText("text_453"), string.Empty, null, BuyStamina, UserItem);
                return;
            }

            ((Battle3DState)App.CurGame.GameStateMgr.CurrentState).PrepareRestartBattle();
            // Loot passes straight to the restart once power is above 1.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
        }
        else if (Battle3DState.battleType == Battle3DState.EBattleType.eInstance)
        {
            DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            DataSysAdventure dsAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            int count = dsAdventure.GetLevelCount(Battle3DState.instanceLevelConfig.Id);
            // Instance battles check the level's play count first, then the stamina cost.
            if (count >= Battle3DState.instanceLevelConfig.PlayCount)
            {
                OnInsufficientChallengeCount(Battle3DState.difficulty, Battle3DState.instanceLevelConfig);
                return;
            }

            if (dsUser.MainUser.stamina < Battle3DState.instanceLevelConfig.ActionPoint)
            {
                OnInsufficientStanima();
                return;
            }

            ((Battle3DState)App.CurGame.GameStateMgr.CurrentState).PrepareRestartBattle();
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
        }
        else if (Battle3DState.battleType == Battle3DState.EBattleType.eRaidInstance)
        {
            DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            DataSysEventAdventure eventAdvanture = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
            DataSysEventAdventure.Data eventData = eventAdvanture.GetData(Battle3DState.RaidCopyType);
            EventInstanceConfig levelConfig = App.CurGame.ConfigManager.RaidInstanceConfig.GetConfig(Battle3DState.RaidCopyType, Battle3DState.levelIndex);

            // Raid checks the event's daily count against its max, then stamina. Only when both
            // pass does the restart run.
            if (eventData.count >= eventData.max)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_732"));
            }
            else if (dsUser.MainUser.stamina < levelConfig.staminaCost)
            {
                OnInsufficientStanima();
                return;
            }else
            {
                ((Battle3DState)App.CurGame.GameStateMgr.CurrentState).PrepareRestartBattle();
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
            }
        }
        else if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
        {
            DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            DataSysAdventure dsAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            // Elite compares the count stored for level id 0 with the configured daily elite
            // limit.
            int count = dsAdventure.GetLevelCount(0);
            if (count >= App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceDayCount)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_208"));
            }
            else if (dsUser.MainUser.stamina < Battle3DState.eliteInstanceConfig.staminaCost)
            {
                OnInsufficientStanima();
                return;
            }
            else
            {
                ((Battle3DState)App.CurGame.GameStateMgr.CurrentState).PrepareRestartBattle();
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
            }
        }
        else if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
        {
            ((Battle3DState)App.CurGame.GameStateMgr.CurrentState).PrepareRestartBattle();
            // Crusade restarts with no count or stamina check.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
        }
    }

    /// <summary>
    /// Offers to buy a reset of the level's play count. When the reset count has already reached
    /// the level's SceneCoolDown, only a toast is shown. The price comes from the shop and grows
    /// with the reset count, and the left button buys while the right button just closes the
    /// dialog.
    /// </summary>
    private void OnInsufficientChallengeCount(int difficuty, InstanceLevelConfig level, bool showResetCount = true)
    {
        DataSysAdventure dsAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        int levelResetCount = dsAdventure.GetLevelResetCount(level.Id);

        if (levelResetCount >= level.SceneCoolDown)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_519"));
            return;
        }

        int itemGid = App.CurGame.ConfigManager.PbConf.globalConf.instanceResetItemId;
        DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        DataSysShop dsShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        PBStoreConf conf = App.CurGame.ConfigManager.GetStoreItemConf(itemGid);
        int price = dsShop.CalSingleShopItemMojo(itemGid, levelResetCount);

        string content = string.Format(App.Multilanguage.GetMutiText("text_466"),
                                        level.SceneCoolDown, dsAdventure.GetLevelResetCount(level.Id));
        DialogFeature1EventHandler fh1 = delegate()
        {
            Logger.Log("Left button hit.");

            PBViewUserBuyRecord record = dsShop.GetBuyRecord(itemGid);

            // The daily purchase limit applies only when it is specified and positive. For
            // example, a daily quantity of 3 with a recorded daily count of 3 shows the limit
            // toast.
            if ((conf.dailyQuantitySpecified) && (record != null) && (conf.dailyQuantity <= record.dailyCount) && (conf.dailyQuantity > 0))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_520"));
            }
            else if (dsUser.MainUser.mojo <= price)
            {
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
                Invoke("ShowInsufficientMojo", 0.3f);
            }
            else
            {
                Logger.Log("Buying ResetItem w/ GID: " + itemGid);
                // Sends the reset-item purchase tagged with the level id and closes the dialog.
                // The count change itself is not applied here.
                HttpItemSender.SendBuyItemRequset(itemGid, 0, 1, level.Id);
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
            }

            return;
        };
        DialogFeature2EventHandler fh2 = delegate()
        {
            Logger.Log("Right button hit.");
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);

            return;
        };
        DialogEventHandler h = delegate(bool value) {
            return;
        };
        UICommon.ShowCommonDlg(content, false, "icon_mojo", string.Empty, price.ToString(), string.Empty, App.Multilanguage.GetMutiText("text_452"), App.Multilanguage.GetMutiText("text_98"), string.Empty, h, fh1, fh2);
    }

    /// <summary>
    /// Shows a dialog whose left button buys one stamina item from the shop and whose right button
    /// uses one owned stamina item. The price, owned count and item configuration are read once,
    /// when the dialog opens.
    /// </summary>
    private void OnInsufficientStanima()
    {
        DataSysItem dsItem = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(dsUser.MainUser.vip.vipLevel);
        DataSysShop dsShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        int storeItemGid = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid;
        int itemId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemId;
        PBItemConf itemConf = App.CurGame.ConfigManager.GetItemConf(itemId);
        PBStoreConf storeConf = App.CurGame.ConfigManager.GetStoreItemConf(storeItemGid);
        int price = dsShop.CalSingleShopItemMojo(storeItemGid);
        int itemCount = dsItem.GetItemCount(itemId);

        // The handlers are declared as null first so the dialog lambda captures the variables, not
        // their values. They are assigned below before action() runs, so the dialog receives the
        // real handlers.
        DialogFeature1EventHandler fh1 = null;
        DialogFeature2EventHandler fh2 = null;

        System.Action action = delegate()
        {
            UICommon.ShowCommonDlg(string.Format(App.Multilanguage.GetMutiText("text_517"), itemConf.sp),
                                   false, "icon_mojo", "icon_tili", price.ToString(), itemCount.ToString(),
                                   App.Multilanguage.GetMutiText("text_452"), App.Multilanguage.GetMutiText("text_453"), string.Empty, delegate(bool value) { return; }, fh1, fh2);
        };

        fh1 = delegate()
        {
            Logger.Log("Left button hit.");
            if (dsUser.MainUser.mojo <= price)
            {
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
                Invoke("ShowInsufficientMojo", 0.3f);
                return;
            }

            PBViewUserBuyRecord record = dsShop.GetBuyRecord(storeItemGid);

            // The daily cap is the store quantity plus the VIP level's drumstickCount. For
            // example, 2 + 3 = 5, so a daily count of 5 shows the limit toast.
            if ((storeConf.dailyQuantitySpecified) && (record != null)
                    && (storeConf.dailyQuantity + vipConf.drumstickCount <= record.dailyCount)) 
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_518"));
                return;
            }
            else
            {
                HttpItemSender.SendBuyItemRequset(storeItemGid, 0, 1, 0);
            }
        };
        fh2 = delegate()
        {
            Logger.Log("Right button hit.");

            // Using an owned item also sets BagFrame.maskText to the stamina text before sending
            // the use request. A missing item shows a toast and leaves the dialog open.
            var item = dsUser.GetItem(itemId);
            if (item != null)
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), itemConf.sp);
                HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
            }else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            }
        };

        action();
    }

    /// <summary>
    /// Left-button handler of the loot dialog in FightAgain. A balance equal to or below the price
    /// goes to the shop's insufficient-mojo handling, and a daily buy limit of zero or less shows a
    /// toast. Otherwise it requests one purchase of item 50000004.
    /// </summary>
    public void BuyStamina()
    {
        DataSysUser dsUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        PBStoreConf storeConf = App.CurGame.ConfigManager.GetStoreItemConf(50000004);
        DataSysShop dsShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        int price = dsShop.CalSingleShopItemMojo(50000004);

        if (dsUser.MainUser.mojo <= price)
        {
            ShopFrame.Instance.DealInsufficientMojo();
            return;
        }

        if (ShopFrame.Instance.GetMaxBuyNumber(50000004) <= 0)
        {
            UICommon.ShowToast("can not buy more today!!!");
            return;
        }        
        HttpItemSender.SendBuyItemRequset(50000004, 0, 1, 0);
    }

    /// <summary>
    /// Right-button handler of the same dialog. It uses one item 50000004 when the user owns at
    /// least one and then closes the common dialog; a missing or zero-count item shows a toast and
    /// leaves the dialog open.
    /// </summary>
    public void UserItem()
    {
        DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBViewItem item = dsUser.GetItem(50000004);
        if (item == null || item.count <= 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            return;
        }

        HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
    }
}
