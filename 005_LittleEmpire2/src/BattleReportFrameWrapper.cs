/*
 * Fills one battle-report panel from a ReportItem and handles its remove, favourite, view-lineup,
 * replay and revenge buttons. SetReportItem stores the item and calls RefreshUI. Every other
 * method reads that item, so SetReportItem must run before any button handler. For defence and
 * lost-grab reports the right army data fills the right-hand slots; every other type swaps the
 * sides, and the view, replay and revenge paths follow the same type split. The revenge button is
 * also refreshed on every Change event of the revenge data system, subscribed in Start and removed
 * in OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2;
using VALRORIO.Data;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.UnityEx;

/// <summary>
/// 战斗报告
/// </summary>
public class BattleReportFrameWrapper : MonoBehaviour
{
	public LotteryItem[] HeroesOnLeft;
	public LotteryItem[] HeroesOnRight;

	public UILabel NameLeft;
	public UILabel NameRight;
	public UILabel LevelLeft;
	public UILabel LevelRight;
	public UILabel PowerRankLeft;
	public UILabel PowerRankRight;
	public UILabel GoldLabel;
	public UILabel XPLabel;
	public UILabel ScoreLabel;
	public UILabel MessageLabel;

	public UISprite ResultIconLeft;
	public UISprite ResultIconRight;
	public UISprite AvatarIconLeft;
	public UISprite AvatarIconRight;

	public GameObject ScorePairObj;
    public Transform ResultLeftTrans;
    public Transform ResultRightTrans;

    public UISprite FavoriteIcon;
    public UISprite RevengeIcon;

    /// <summary>
    /// Report currently shown; null until SetReportItem is called, and every refresh and button
    /// handler reads it.
    /// </summary>
    private ReportItem m_ReportItem;
    /// <summary>
    /// Cached in Start only so the Change handler can be removed again in OnDestroy.
    /// </summary>
    private DataSysRevenge mDataSysRevenge;
 
    void Start()
    {
        mDataSysRevenge = (DataSysRevenge)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Revenge);
        mDataSysRevenge.Change += OnDataChange;
    }

    void OnDestroy()
    {
        // Start does not run for an object that was never active, so the field can still be unset
        // here.
        if (mDataSysRevenge != null)
        {
            mDataSysRevenge.Change -= OnDataChange;
        }
    }

    void OnDataChange(DataSysRevenge sys)
    {
        RefreshRevegeBtn();
    }

    public void SetReportItem(ReportItem item)
    {
        m_ReportItem = item;

        RefreshUI();
    }

	private string GetAvatarSpriteName(int uid)
	{
		string spriteName;
		// IDs of hero type take their icon from the hero config; any other ID is looked up as a
		// plain avatar icon name.
		if (((GlobalType)uid).IsHero())
		{
			var heroConf = App.CurGame.ConfigManager.GetHeroConf(uid);
			spriteName = heroConf.icon;
		}
		else
		{
			spriteName = App.CurGame.ConfigManager.GetAvatarIconName(uid);
		}
		return spriteName;
	}

	private void RefreshUI()
	{
		// Defence and lost-grab reports keep each army list on the side it is stored for and put
		// the own power rank on the left. Every other type swaps both the army lists and the
		// ranks.
		if (m_ReportItem.MailType == MailType.GrabLostReport
||		    m_ReportItem.MailType == MailType.DefenceReport)
		{
			RefreshHeroList(m_ReportItem.RightArmyDatas, HeroesOnRight);
			RefreshHeroList(m_ReportItem.LeftArmyDatas, HeroesOnLeft);
			PowerRankLeft.text = ((int)m_ReportItem.SelfPowerRank_).ToString();
			PowerRankRight.text = ((int)m_ReportItem.OppoPowerRank_).ToString();
		}
		else
		{
			RefreshHeroList(m_ReportItem.RightArmyDatas, HeroesOnLeft);
			RefreshHeroList(m_ReportItem.LeftArmyDatas, HeroesOnRight);
			PowerRankLeft.text = ((int)m_ReportItem.OppoPowerRank_).ToString();
			PowerRankRight.text = ((int)m_ReportItem.SelfPowerRank_).ToString();
		}

		// The score row is hidden for both grab report types and shown for all others.
		ScorePairObj.SetActive(m_ReportItem.MailType != MailType.GrabWinReport
		                       && m_ReportItem.MailType != MailType.GrabLostReport);

		NameLeft.text = m_ReportItem.SelfUserName_;
        NameRight.text = m_ReportItem.OppoUserName_;

		AvatarIconLeft.spriteName = GetAvatarSpriteName(m_ReportItem.SelfIconID_);
		AvatarIconRight.spriteName = GetAvatarSpriteName(m_ReportItem.OppoIconID_);

		// Level is shown as the stored value plus one, so a stored 0 reads as the localised level
		// prefix followed by 1.
		LevelLeft.text = App.Multilanguage.GetMutiText("extra_level")
			+ (m_ReportItem.SelfUserLevel_ + 1);
		LevelRight.text = App.Multilanguage.GetMutiText("extra_level")
			+ (m_ReportItem.OppoUserLevel_ + 1);

		XPLabel.text = TryGetRewardCount(GlobalType.PlayerXP).ToString();
        GoldLabel.text = TryGetRewardCount(GlobalType.Gold).ToString();
        // Score reads as the total, then the gain in brackets; a total of 1200 with an arena-score
        // reward of 15 shows "1200(+15)".
        ScoreLabel.text = m_ReportItem.ArenaScore_ + "(+" + TryGetRewardCount(GlobalType.ArenaScore) + ")";

		MessageLabel.text = m_ReportItem.DisplayText;

		// Both result icons are reparented to fixed anchors, and their local transform is reset so
		// they sit exactly on them. A loss swaps the anchors, so the two icons trade sides.
		if (m_ReportItem.IsWin_)
		{
			ResultIconLeft.transform.parent = ResultLeftTrans;
			ResultIconLeft.transform.ResetLocalTRS();
			ResultIconRight.transform.parent = ResultRightTrans;
			ResultIconRight.transform.ResetLocalTRS();
		}
		else
		{
			ResultIconLeft.transform.parent = ResultRightTrans;
			ResultIconLeft.transform.ResetLocalTRS();
			ResultIconRight.transform.parent = ResultLeftTrans;
			ResultIconRight.transform.ResetLocalTRS();
		}

        // A saved report dims the favourite icon to half alpha and disables its button. Default
        // and hover colours carry the same alpha so the button looks the same in both states.
        FavoriteIcon.alpha = m_ReportItem.HasSaved? 0.5f: 1f;
        FavoriteIcon.GetComponent<UIButton>().isEnabled = !m_ReportItem.HasSaved;
        FavoriteIcon.GetComponent<UIButton>().defaultColor = FavoriteIcon.GetComponent<UIButton>().hover = new Color(1, 1, 1, m_ReportItem.HasSaved ? 0.5f : 1);

        RefreshRevegeBtn();
    }

    /// <summary>
    /// Asks the revenge data system whether this report can still be revenged, and dims and
    /// disables the revenge button when it cannot. Runs from RefreshUI and on every revenge Change
    /// event.
    /// </summary>
    private void RefreshRevegeBtn()
    {
        DataSysRevenge dataSysRevenge = (DataSysRevenge)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Revenge);
        bool isRevengable = dataSysRevenge.IsReportRevengable(m_ReportItem);

        RevengeIcon.alpha = isRevengable ? 1 : 0.5f;
        RevengeIcon.GetComponent<UIButton>().isEnabled = isRevengable;
        RevengeIcon.GetComponent<UIButton>().defaultColor = RevengeIcon.GetComponent<UIButton>().hover = new Color(1, 1, 1, isRevengable ? 1 : 0.5f);
    }

    /// <summary>
    /// Returns the count of the first reward in the report whose type matches the given kind.
    /// </summary>
    private int TryGetRewardCount(GlobalType globalType)
    {
        GlobalType localType = globalType;
        int result = 0;
        result = m_ReportItem.rewards_.Find(r => r.type == (int)localType).count;
        return result;
    }

	/// <summary>
	/// Decodes the flat army ints through ArmyInfo with the report's version id, collects each
	/// present hero's id and quality in order, then fills the slots in that order.
	/// </summary>
	private void RefreshHeroList(List<int> destData, LotteryItem[] items)
	{
		var heroIds = new List<int>();
		var quality = new List<int>();
		var armyInfo = new ArmyInfo();
		armyInfo.Initiate(PlaybackElem.ToIntsInts(destData.ToArray()), m_ReportItem.VersionId);
		for (int i = 0; i < armyInfo.GetHeroCount(); i++)
		{
			var hero = armyInfo.GetHero(i);
			//只统计上场英雄: every hero of the army data went to the battle
			if (hero == null)
			{
				continue;
			}

			heroIds.Add(hero.BaseType);
			// Quality is read from the hero config at the hero's upgrade level, so the same base
			// hero can show a different quality.
			quality.Add(App.CurGame.ConfigManager.GetHeroConf(hero.BaseType, hero.Config.upgrade).hero.quality);
		}

		// Only as many slots as both lists allow are filled; with 7 heroes and 5 slots, all five
		// are filled and the last two heroes are not shown.
		for (int i = 0; i < Mathf.Min(heroIds.Count, items.Length); ++i)
		{
			items[i].gameObject.SetActive(true);
			var view = new PBViewReward();
			view.type = (int)heroIds[i];
			items[i].RefreshRewardItem(view, quality[i]);
		}
		// Slots past the hero count are hidden; 3 heroes in 5 slots hide slots 3 and 4. When
		// heroes outnumber slots this loop does not run.
		for (int i = heroIds.Count; i < items.Length; ++i)
		{
			items[i].gameObject.SetActive(false);
		}
	}

    public void OnRemoveBtn()
    {
        // Nothing is sent unless the confirmation dialog returns true.
        UICommon.ShowCommonDlg(App.Multilanguage.GetMutiText("text_621"),
                                 true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                  App.Multilanguage.GetMutiText("text_13"),
                                  delegate(bool yesOrNo)
                                  {
                                      if (yesOrNo)
                                      {
                                          // The mail request APIs take a list of ids; here it
                                          // holds only this report's id.
                                          var mailIds = new List<long>();
                                          mailIds.Add(m_ReportItem.ID);
                                          var battleReportFrame = (BattleReportFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.BATTLE_REPORT_FRAME);
                                          // A favourited report, or any report while the frame's
                                          // IsFavorited flag is set, only loses its favourite
                                          // mark instead of being deleted.
                                          if (m_ReportItem.HasSaved || battleReportFrame.IsFavorited)
                                          {
                                              HttpMailSender.SendSetFavoriteRequest(mailIds, false, delegate(PBBaseMessage msg)
                                              {
                                                  // On a non-null response the mail list is told to
                                                  // refresh and the report frame is closed; a null
                                                  // response leaves the frame open.
                                                  if (msg != null)
                                                  {
                                                      Logger.Log("Mail #" + m_ReportItem.ID + " unset favorite response callback invoked.");
                                                      MailController.Instance.TriggerChangeEvent();
                                                      App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_REPORT_FRAME, false);
                                                  }

                                              });
                                          }
                                          else
                                          {
                                              HttpMailSender.SendMailDeleteRequest(mailIds, delegate(PBBaseMessage msg)
                                              {
                                                  if (msg != null)
                                                  {
                                                      Logger.Log("Mail #" + m_ReportItem.ID + " removal response callback invoked.");
                                                      MailController.Instance.TriggerChangeEvent();
                                                      App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_REPORT_FRAME, false);
                                                  }

                                              });
                                          }
                                      }
                                  },
                                  null, null
                                  );
    }

    public void OnFavoriteBtn()
    {
        // An already saved report sends no request; RefreshUI also disables the button in that
        // state.
        if (m_ReportItem.HasSaved)
        {
            return;
        }

        HttpMailSender.SendSetFavoriteRequest(new List<long> { m_ReportItem.ID }, true, delegate(PBBaseMessage msg)
            {
                if (msg != null)
                {
                    Logger.Log("Mail #" + m_ReportItem.ID + " set favorite response callback invoked.");
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_870"));
                    MailController.Instance.TriggerChangeEvent();
                    // RefreshUI runs again after the change event so the favourite icon follows
                    // the item's saved state.
                    RefreshUI();
                }

            });
    }

	/// <summary>
	/// 显示战报中的阵型
	/// </summary>
	public void OnViewBattleBtn()
	{
		// These three lists are replaced by the out parameters of GetViewHeroListByArmyData, which
		// also receives the report's heroes not in battle.
		var heroInfos = new List<PBViewHero>();
		var equips = new List<PBViewEquip>();
		var heroArtifacts = new List<PBViewHeroArtifact>();

		List<int> rightArmyData;
		// GrabLostReport and DefenceReport read the right-hand army data; all other types read the
		// left data, as the right-hand hero list in RefreshUI does.
		if (m_ReportItem.MailType == MailType.GrabLostReport
		    || m_ReportItem.MailType == MailType.DefenceReport)
		{
			rightArmyData = m_ReportItem.RightArmyDatas;
		}
		else
		{
			rightArmyData = m_ReportItem.LeftArmyDatas;
		}

		DataSysBattleList.GetViewHeroListByArmyData(rightArmyData, m_ReportItem.VersionId, m_ReportItem.HeroNotInBattleDatas,
													out heroInfos, out equips, out heroArtifacts);

		// The lineup frame is a shared singleton, so each list is cleared before it is filled to
		// drop any earlier lineup. Group level comes from the opponent, and IsGroup is set before
		// the frame is activated.
		HeroToBattleFrame.Inst.groupLevel = m_ReportItem.OppoUserLevel_;
		HeroToBattleFrame.Inst.heroList.Clear();
		HeroToBattleFrame.Inst.heroList.AddRange(heroInfos);
		HeroToBattleFrame.Inst.equipList.Clear();
		HeroToBattleFrame.Inst.equipList.AddRange(equips);
		HeroToBattleFrame.Inst.artList.Clear();
		HeroToBattleFrame.Inst.artList.AddRange(heroArtifacts);
		HeroToBattleFrame.Inst.IsGroup = true;

		App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.HERO_TO_BATTLE_FRAME);
	}

    public void OnPlaybackBtn()
    {
        // Replay state is handed over through static fields on the result, playback and battle
        // main frames. All of them are set before the play-back message is sent and the frame
        // pushed.
        var msgSum = new PBBattleSummaryMessage();
        // For defence and lost-grab reports leftWin is the inverse of IsWin_. Only these two types
        // are marked shareable.
        if (m_ReportItem.MailType == MailType.DefenceReport
            || m_ReportItem.MailType == MailType.GrabLostReport)
        {
            msgSum.leftWin = !m_ReportItem.IsWin_;
            BattleResultFrame.m_Sharable = true;
        }
        else
        {
            msgSum.leftWin = m_ReportItem.IsWin_;
            BattleResultFrame.m_Sharable = false;
        }
        msgSum.leftWarriorDead.AddRange(SysUtil.StringToIntList(m_ReportItem.LeftWarriorDeadData));
        msgSum.rightWarriorDead.AddRange(SysUtil.StringToIntList(m_ReportItem.RightWarriorDeadData));
        BattleResultFrame.m_BattleSummary = msgSum;

        // Each reward is flattened into type, count and level triples, report rewards first and
        // then battle rewards; two rewards plus one battle reward give nine ints.
        BattleResultFrame.m_LeftWarriors.Clear();
        foreach (var reward in m_ReportItem.rewards_)
        {
            BattleResultFrame.m_LeftWarriors.Add(reward.type);
            BattleResultFrame.m_LeftWarriors.Add(reward.count);
            BattleResultFrame.m_LeftWarriors.Add(reward.level);
        }

        foreach (var reward in m_ReportItem.BattleRewards)
        {
            BattleResultFrame.m_LeftWarriors.Add(reward.type);
            BattleResultFrame.m_LeftWarriors.Add(reward.count);
            BattleResultFrame.m_LeftWarriors.Add(reward.level);
        }

        // The shared heroes and hero level-up lists are cleared so a replay shows no results left
        // from an earlier live battle.
        BattleResultFrame.m_ShareInstances.Clear();
        BattleResultFrame.m_battleWidth.Clear();

        // Army, manipulation and dead-warrior data are stored in the report as strings and parsed
        // into int lists. Seed, mode and both version ids are copied straight into the playback
        // data.
        PlaybackData data = new PlaybackData();
        data.configVersionId = m_ReportItem.ConfigVersionId;
        data.leftArmyData.AddRange(SysUtil.StringToIntList(m_ReportItem.LeftArmyData));
        data.manipulationsData.AddRange(SysUtil.StringToIntList(m_ReportItem.ManipulationsData));
        data.mode = m_ReportItem.Mode;
        data.randomSeed = m_ReportItem.RandomSeed;
        data.rightArmyData.AddRange(SysUtil.StringToIntList(m_ReportItem.RightArmyData));
        data.versionId = m_ReportItem.VersionId;

        DataSysPlayBackData.battleReportFightData = data;
        BattleResultFrame.m_Private = true;

        // Names, icons and levels for the battle main frame come from the report, with self on the
        // "my" side and the opponent on the enemy side.
        BattleMainFrame.m_szMyName = m_ReportItem.SelfUserName_;
        BattleMainFrame.m_szMyIconSprite = m_ReportItem.SelfIconID_;
        BattleMainFrame.m_szMyLevel = m_ReportItem.SelfUserLevel_;
        BattleMainFrame.m_szEnemyName = m_ReportItem.OppoUserName_;
        BattleMainFrame.m_szEnemyIconSprite = m_ReportItem.OppoIconID_;
        BattleMainFrame.m_szEnermyLevel = m_ReportItem.OppoUserLevel_;

        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("BattleResultPlayPlayBack"));
        App.CurGame.GUIFrameMgr.PushStoreFrame();
    }

    public void OnRevengeBtn()
    {
        this.GoFight();
    }

    /// <summary>
    /// With power of 1 or less no battle starts. A dialog instead offers to buy or use item
    /// 50000004, and the method returns; otherwise the opponent from the report is fought.
    /// </summary>
    public void GoFight()
    {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        if (user.MainUser.power <= 1)
        {
            PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(50000004);
            string msg = App.Multilanguage.GetMutiText("text_516");
            // The {0} placeholder in the dialog text is replaced with the power value from the
            // item's config.
            msg = msg.Replace("{0}", conf.power.ToString());
            DataSysItem _sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            DataSysUser _sysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            DataSysShop _sysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            int price = _sysShop.CalSingleShopItemMojo(50000004);
            string btn = App.Multilanguage.GetMutiText("text_452");
            string btn2 = App.Multilanguage.GetMutiText("text_453");
            UICommon.ShowCommonDlg(msg, false, "icon_mojo", conf.icon,
                price.ToString(),
                _sysItem.GetItemCount(50000004).ToString(), btn, btn2, string.Empty, null,
                delegate()
                {
                    // The price is computed again at click time. A mojo balance not above it goes
                    // to the shop's insufficient-mojo handling, and a remaining daily buy count of
                    // 0 stops with a toast.
                    int price2 = _sysShop.CalSingleShopItemMojo(50000004);
                    if (_sysUser.MainUser.mojo <= price2)
                    {
                        ShopFrame.Instance.DealInsufficientMojo();
                        return;
                    }

                    if (0 >= ShopFrame.Instance.GetMaxBuyNumber(50000004))
                    {
                        UICommon.ShowToast("can not buy more today!!!");
                        return;
                    }

                    HttpItemSender.SendBuyItemRequset(
                        50000004,
                        0,
                        1,
                        0);
                },
                delegate()
                {
                    // Uses one owned item. With none owned a toast is shown and the dialog stays
                    // open; otherwise the use request is sent and the dialog is closed.
                    PBViewItem itemview = _sysUser.GetItem(50000004);
                    if (itemview == null || itemview.count <= 0)
                    {
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
                        return;
                    }

                    HttpItemSender.SendPBItemUseMessage(itemview.id, 1, 0);
                    App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
                });

            return;
        }

        // The opponent is rebuilt from the id, level, icon and name stored in the report.
        PBViewPVPOpponent viewInfo = new PBViewPVPOpponent();
        PBViewUserSimple simpleInfo = new PBViewUserSimple();
        simpleInfo.id = m_ReportItem.OppoUserID_;
        simpleInfo.level = m_ReportItem.OppoUserLevel_;
        simpleInfo.icon = m_ReportItem.OppoIconID_;
        simpleInfo.name = m_ReportItem.OppoUserName_;
        viewInfo.userSimple = simpleInfo;
        Battle3DState.battleInstanceSpecicalEffect = m_ReportItem.ID;
        // Defence reports enter an arena battle, and lost-grab reports a loot battle with the
        // grabbed item id as enemy index. Any other type sets the opponent info and effect id but
        // enters no battle.
        if (m_ReportItem.MailType == MailType.DefenceReport)
        {
            DataSysBattleList.PVP_DefMap = viewInfo;
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eArena, false, false);
        }
        else if (m_ReportItem.MailType == MailType.GrabLostReport)
        {
            DataSysPlayBackData.enemyData = viewInfo;
            DataSysPlayBackData.enemyIndex = m_ReportItem.GrabItemID_;
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eLoot, false, false);
        }
    }
}
