/*
 * Runs the battle screen UI: it shows both sides' names, icons, levels, fight power and wall
 * health, switches button sets between the preparation, fighting and finished phases, pages
 * through the carried units and shows up to five hero skill heads. Choices per battle come from
 * the static Battle3DState.battleType and from the data systems reached through App.CurGame.
 * PrepareBattle builds the formation layout, StartBattle switches to the fight layout, and
 * AddHero, InitLeftWall and InitRightWall feed in combatants that Update then mirrors every frame.
 * FinishBattle hides the controls and drops the per-battle state through ClearTempData. Several
 * steps are called by method name through Unity Invoke or iTween callbacks, so renaming
 * ReaLCalulateFightCap, ViewMyArmy, RefreshHeroHeads or CompleteMove silently breaks those calls.
 */
using LittleEmpire2;
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.UI.GUIWapper;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.GameState;
using VALRORIO;
using LittleEmpire2.Base.Util;
using Assets.Scripts.GameLogic.UI.GUIWapper;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
/// <summary>
/// MonoBehaviour whose public object and label fields are scene references; every method
/// dereferences them without null checks, so each must be assigned before the methods that touch it
/// run.
/// </summary>
public class BattleMainFrameWapper : MonoBehaviour
{
	public GameObject SmallControlBoard;
	public GameObject ShowOrHideSprite;
	public GameObject FromationBoard;
	public GameObject SoldierPanel;
	public GameObject ConfirmButton;
	public GameObject QuitButton;
	public GameObject SkipBattleButton;
	public GameObject SpeedUpButton;
	public GameObject PlayPlaybackButton;
	public GameObject EnemyHeadInfoObject;
	public GameObject UserHeadInfoObject;
	
	public UILabel SpeedUpLabel;
	
	public UILabel LeftUserLevel;
	public UILabel RightUserLevel;
	public UISprite LeftUserIcon;
	public UISprite RightUserIcon;
	public UILabel LeftUserName;
	public UILabel RightUserName;
	
	public ProgressBarView LeftWall;
	public UILabel leftWallNum;
	
	public ProgressBarView RightWall;
	public UILabel rightWallNum;
	
	public GameObject[] WarriorObjects;
	public GameObject[] spellHeads;
    /// <summary>
    /// Built in Awake in the same order as spellHeads; slot i shows m_visableHeros[i], so
    /// spellHeads needs at least as many entries as there can be visible heroes (five).
    /// </summary>
    private SpellHeadWrapper[] m_spellHeadWrappers;
	public GameObject MainPlane;
    public GameObject Challenge;
	public Camera myCamera;
	public GameObject viewOther;
    public GameObject PlayBackQuit;
	
	
	/// <summary>
	/// Heroes that own a skill head, capped at five by AddHeroRealFun; kept index-aligned with
	/// m_spellSkillList and with m_spellHeadWrappers.
	/// </summary>
	List<Warrior> m_visableHeros = new List<Warrior>();
	/// <summary>
	/// RefreshPage writes slots 0 to 7 of WarriorObjects, so that array needs at least this many
	/// entries.
	/// </summary>
	int m_carryedWarroirPageSize = 8;
	int m_warriorPage = 0;
	/// <summary>
	/// Holds the last zero-based page index, not a page count: 17 units give 17/8 = 2 with
	/// remainder 1, so pages 0..2; 16 units give 2 with remainder 0, reduced to 1, so pages 0..1; 0
	/// units stay at page 0.
	/// </summary>
	int m_pageTotal = 0;
	/// <summary>
	/// Only used to decide whether the page index must be reduced when the units fill the last page
	/// exactly.
	/// </summary>
	int m_pageRemind = 0;
	
	/// <summary>
	/// Ids of heroes whose heroState is 1, in the order returned by the position-sorted dictionary.
	/// </summary>
	List<long> m_carryedFriendHeroList 					= new List<long>();
	/// <summary>
	/// Character ids that DataSysUser.IsWarrior accepts; these follow all heroes in the paging
	/// order.
	/// </summary>
	List<int> m_carryedWarroirList 						= new List<int>();
    /// <summary>
    /// Crusade friend heroes keyed by their owner's user id; Dictionary.Add throws if two entries
    /// share a user id.
    /// </summary>
    Dictionary<long, PBViewCrusade.PBFriendHero> m_carryedFriendHeroDict = new Dictionary<long, PBViewCrusade.PBFriendHero>();
    /// <summary>
    /// For each visible hero, the index into its Spells list that a tap should fire, as chosen by
    /// GetTapToLaunchSkill.
    /// </summary>
    List<int> m_spellSkillList                          = new List<int>();
    /// <summary>
    /// Buffer filled by AddHero and emptied by RefreshHeroHeads after sorting, so heroes arriving
    /// close together are laid out as one batch.
    /// </summary>
    List<Warrior> m_Heros                               = new List<Warrior>();
	Warrior m_leftWall;
	Warrior m_rightWall;
	/// <summary>
	/// Last drawn wall percentages; Update redraws a bar only when the live value differs from
	/// these.
	/// </summary>
	float m_leftWallHpPercent;
	float m_rightWallHpPercent;
	
    /// <summary>
    /// Set in StartBattle when the user level is below 10 and passed to every skill head's Sync
    /// each frame.
    /// </summary>
    bool forbidTips;
	void Awake()
	{
		// Caches each head's SpellHeadWrapper once; an entry without that component leaves a null
		// slot that later loops would dereference.
		m_spellHeadWrappers = new SpellHeadWrapper[spellHeads.Length];
		for (int i = 0; i < spellHeads.Length; ++i)
		{
            m_spellHeadWrappers[i] = spellHeads[i].GetComponent<SpellHeadWrapper>();
		}
	}
	private void Start()
	{
		
	}
    /// <summary>
    /// Runs through the name-based Invoke in CalculateMyFightCap; the hard cast throws
    /// InvalidCastException unless Battle3DState is the current game state.
    /// </summary>
    public void ReaLCalulateFightCap()
    {
        int fightcap = ((Battle3DState)App.CurGame.GameStateMgr.CurrentState).GetMyCurrentFightCap();
        FightCapLeft.gameObject.SetActive(true);
        FightCapLeft.text = fightcap.ToString();
	}
    public void ClearFightCap()
    {
        FightCapLeft.gameObject.SetActive(true);
        FightCapLeft.text = "0";
    }
    public void CalculateMyFightCap()
    {
        // Cancelling before scheduling makes repeated calls collapse: five calls inside 0.1 s
        // produce a single recalculation 0.1 s after the last one.
        CancelInvoke("ReaLCalulateFightCap");
        Invoke("ReaLCalulateFightCap", 0.1f);
    }
    public UILabel FightCapLeft;
    public UILabel FightCapRight;
    public void SetLeftFightCap(int FightCap)
    {
        FightCapLeft.gameObject.SetActive(true);
        FightCapLeft.text = FightCap.ToString();
    }
    public void SetRightFightCap(int FightCap)
    {
        FightCapRight.gameObject.SetActive(true);
        FightCapRight.text = FightCap.ToString();
    }
	/// <summary>
	/// A level of -1 is shown as "?"; RefreshUserInfo passes -1 for monster opponents and adds 1 to
	/// stored player levels.
	/// </summary>
	public void SetLeftIconAndName(string icon, string name, int level)
	{
		LeftUserIcon.spriteName = icon;
		LeftUserName.text = name;
		LeftUserLevel.text = level == -1 ? "?" : level.ToString();
	}
	
	public void SetRightIconAndName(string icon, string name, int level)
	{
		RightUserIcon.spriteName = icon;
		RightUserName.text = name;
		RightUserLevel.text = level == -1 ? "?" : level.ToString();
	}
	
    public void ShowOrHideDashboard()
    {
        // Local position decides the direction: at the origin the board slides up to y = 1000,
        // anywhere else it slides back to the origin, over 0.1 s in both cases.
        if (Vector3.zero == SmallControlBoard.transform.localPosition)
        {
            iTween.MoveTo(SmallControlBoard, iTween.Hash("position", new Vector3(0, 1000, 0), "time", 0.1f, "islocal", true,
                "easetype", iTween.EaseType.linear,
                "oncomplete", "CompleteMove", "oncompletetarget", gameObject));
        }
        else
        {
            iTween.MoveTo(SmallControlBoard, iTween.Hash("position", Vector3.zero, "time", 0.1f, "islocal", true,
                "easetype", iTween.EaseType.linear,
                "oncomplete", "CompleteMove", "oncompletetarget", gameObject));
        }
        // The toggle's collider stays off until CompleteMove, so a second tap cannot start a move
        // mid-tween while the board is neither at the origin nor fully away.
        ShowOrHideSprite.transform.parent.GetComponent<BoxCollider>().enabled = false;
    }
	
    /// <summary>
    /// Called by iTween through the "oncomplete" name on this object; re-enables the toggle and
    /// turns its arrow sprite 180 degrees about Z to match the new state.
    /// </summary>
    void CompleteMove()
    {
        ShowOrHideSprite.transform.parent.GetComponent<BoxCollider>().enabled = true;
        ShowOrHideSprite.transform.Rotate(Vector3.forward, 180f, Space.Self);
    }
	
	public void ChangeSpeedUpText(int speed)
	{
		string msg = string.Empty;
		// Normal speed shows only the base text; any other value appends "x" and speed/2 with
		// integer division, so 4 gives "x2" and 3 gives "x1".
		if (speed == ((int)ESpeed.eNormalSpeed))
		{
			msg = App.Multilanguage.GetMutiText("text_70");
			SpeedUpLabel.text = msg;
			// The label's first child must carry a UILabel; it receives the same text as the label
			// itself.
			SpeedUpLabel.gameObject.transform.GetChild(0).GetComponent<UILabel>().text = msg;
		}
		else
		{
			msg = App.Multilanguage.GetMutiText("text_70") + "x" + (speed / 2).ToString();
			SpeedUpLabel.text = msg;
			SpeedUpLabel.gameObject.transform.GetChild(0).GetComponent<UILabel>().text = msg;	
		}
	}
	
    /// <summary>
    /// Returns the index of the first spell whose TriggerType is 0; when none matches, including a
    /// hero with no spells, it returns 0.
    /// </summary>
    private int GetTapToLaunchSkill(Warrior warrior)
    {
        List<Spell> slist = new List<Spell>();
        slist.AddRange(warrior.Spells);
        for (int i = 0; i < slist.Count; ++i)
        {
        	if ((int)slist[i].TriggerType == 0)
        	{
            	return i;	
        	}
        }
        return 0;
    }
	
	/// <summary>
	/// Rebuilds the three unit collections from scratch, counts all units to size the pages, shows
	/// page 0 and then moves the camera to the player's army.
	/// </summary>
	private void InitCarriedWarriors()
	{
		int allNum = 0;
		m_carryedFriendHeroList.Clear();
		m_carryedWarroirList.Clear();
        m_carryedFriendHeroDict.Clear();
		
		DataSysWarrior carriedWarroirs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
		Dictionary<long, PBViewHero> sortHeroPairs = carriedWarroirs.GetHeroPosSortedDic();
		
		foreach (var hero in sortHeroPairs.Values)
		{
			if (hero.heroState == 1)
			{
				m_carryedFriendHeroList.Add(hero.id);
				allNum ++;
			}
		}
		
		List<int> characters = DataSysCharacter.GetAllCanBeUsedCharacters();
		foreach (int id in characters)
		{
			if (DataSysUser.IsWarrior(id))
			{
				m_carryedWarroirList.Add(id);
				allNum ++;
			}
		}
		
		// Friend heroes are added and counted only in crusade battles; in other battle types the
		// dictionary stays empty.
		if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
		{
			DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			var pbc = user.MainUser.crusade;
			foreach (var hero in pbc.friendHeros)
			{
                m_carryedFriendHeroDict.Add(hero.user.id, hero);
				allNum ++;
			}
		}
		m_pageTotal = allNum/m_carryedWarroirPageSize;
		m_pageRemind = allNum%m_carryedWarroirPageSize;
		if (m_pageRemind == 0)
		{
			if (m_pageTotal > 0)
				m_pageTotal --;
		}
		
		RefreshPage(0);
		
		// No camera move for battle reports; instances return early when difficulty is below the
		// level rank or EnterStage is 0, otherwise they pan after 1 s like expand battles; every
		// other type pans at once.
		if (Battle3DState.battleType != Battle3DState.EBattleType.eBattleReport)
		{
			if (Battle3DState.battleType == Battle3DState.EBattleType.eInstance)
			{
				DataSysAdventure dsa = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
				int cp = dsa.GetLevelRank(Battle3DState.instanceLevelConfig.Id);
				if (Battle3DState.difficulty < cp || Battle3DState.instanceLevelConfig.EnterStage == 0)
					return;
				Invoke("ViewMyArmy", 1f);
			}
			else if (Battle3DState.battleType == Battle3DState.EBattleType.eExpand)
			{
				Invoke("ViewMyArmy", 1f);
			}
			else
			{
				((Battle3DState)App.CurGame.GameStateMgr.CurrentState).CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, true);
			}
		}
	}
	
	void ViewMyArmy()
	{
		((Battle3DState)App.CurGame.GameStateMgr.CurrentState).CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, true);
	}
	
	/// <summary>
	/// Clamps by wrapping: a page past the last goes to 0 and a page below 0 goes to the last.
	/// Slots follow one combined order: crusade friend heroes, then carried heroes, then warriors;
	/// j is a position in that order and i marks where the heroes end.
	/// </summary>
	void RefreshPage(int newPage)//0..n
	{
		if (newPage > m_pageTotal)
            newPage = 0;
        else if (newPage < 0)
            newPage = m_pageTotal;
		
		m_warriorPage = newPage;
		int startIdx = m_warriorPage*m_carryedWarroirPageSize;
		int index = 0;
		int i = m_carryedFriendHeroList.Count;
		if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
		{
			if (m_warriorPage == 0)
			{
                // All crusade friend heroes go into slots starting at 0 on page 0 only; later
                // pages reach them only by offsetting positions.
                foreach (long key in m_carryedFriendHeroDict.Keys)
				{
                    WarriorObjects[index].SetActive(true);
                    WarriorObjects[index].GetComponent<WarriorItem>().InitFriendHero(m_carryedFriendHeroDict[key]);
                    index++;
				}
			}
            // In crusade the hero segment spans friends plus carried heroes, so carried hero k
            // sits at combined position k + friend count.
            i += m_carryedFriendHeroDict.Count;
		}
		
		if (m_warriorPage*m_carryedWarroirPageSize < i)
		{
			// Example with 2 friends: page 0 starts at j = 2 and reads carried hero 0; page 1
			// starts at j = 8 and reads carried hero 6.
			for(int j=startIdx+index; j<i && index < m_carryedWarroirPageSize; ++index, j++)
			{
				WarriorObjects[index].SetActive(true);
				WarriorObjects[index].GetComponent<WarriorItem>().InitHeroID(m_carryedFriendHeroList[j - m_carryedFriendHeroDict.Count]);
			}
		}
		int allNum = startIdx+index;
		// Warriors continue where heroes stopped: with 3 heroes and no friends, page 0 fills
		// warriors 0 to 4 after the heroes, and page 1 starts at j = 8, reading warriors 5 onward.
		for(int j=allNum; j<i+m_carryedWarroirList.Count && index < m_carryedWarroirPageSize; ++index, j++)
		{
			WarriorObjects[index].SetActive(true);
			WarriorObjects[index].GetComponent<WarriorItem>().InitWarriorID(m_carryedWarroirList[j-i]);
		}
		
		// Hides the slots left unused on a short last page.
		for(int j=index; j<m_carryedWarroirPageSize; ++j)
		{
			WarriorObjects[j].SetActive(false);
		}
		
		StopAllAlphaTween();
	}
	
	private void Update()
	{
		// One Sync per visible hero keeps each skill head's display in step with its hero every
		// frame.
		for (int i = 0; i < m_visableHeros.Count; ++i)
		{
			m_spellHeadWrappers[i].Sync(forbidTips);
		}
		
		if (m_leftWall != null && m_leftWallHpPercent != m_leftWall.HpPercent)
		{
			m_leftWallHpPercent = m_leftWall.HpPercent;
			LeftWall.SetProgress(m_leftWallHpPercent, 0);
			// Hp is cut to an int and negatives shown as 0, so the label reads like "0/500" rather
			// than a negative value.
			int hp = (int)m_leftWall.Hp;
			if (hp < 0)
				hp = 0;
			leftWallNum.text = hp + "/" + m_leftWall.MaxHp;
		}
		
		if (m_rightWall != null && m_rightWallHpPercent != m_rightWall.HpPercent)
		{
			m_rightWallHpPercent = m_rightWall.HpPercent;
			RightWall.SetProgress(m_rightWallHpPercent, 0);
			int hp = (int)m_rightWall.Hp;
			if (hp < 0)
				hp = 0;
			rightWallNum.text = hp + "/" + m_rightWall.MaxHp;
		}
	}
	
	private void PreparePEV()
	{
		ConfirmButton.SetActive(false);
		QuitButton.SetActive(false);
		PlayPlaybackButton.SetActive(false);
		SkipBattleButton.SetActive(false);
        SpeedUpButton.SetActive(false);
        AutoSkill.SetActive(false);
		foreach (var hp in m_spellHeadWrappers)
		{
			hp.gameObject.SetActive(false);	
		}
		SmallControlBoard.SetActive(false);
	}

	/// <summary>
	/// The losing side's wall is forced to 0 before ClearTempData nulls both walls, which stops
	/// Update from redrawing and leaves the zeroed display in place.
	/// </summary>
	public void FinishBattle(bool bLeftWin)
	{
		if (!bLeftWin)
		{
			if (m_leftWall != null)
			{
				LeftWall.SetProgress(0, 0);
				leftWallNum.text = 0+"/"+m_leftWall.MaxHp;
			}
		}
		else
		{
			if (m_rightWall != null)
			{
				RightWall.SetProgress(0, 0);
				rightWallNum.text = 0+"/"+m_rightWall.MaxHp;
			}
		}
        ConfirmButton.SetActive(false);
        QuitButton.SetActive(false);
		PlayPlaybackButton.SetActive(false);
        SkipBattleButton.SetActive(false);
        SpeedUpButton.SetActive(false);
        AutoSkill.SetActive(false);
		foreach (var hp in m_spellHeadWrappers)
		{
			hp.gameObject.SetActive(false);
		}
		SoldierPanel.SetActive(false);
		SmallControlBoard.SetActive(false);
		ClearTempData();
	}
	
    /// <summary>
    /// Like FinishBattle, but leaves Quit visible and leaves the wall bars and the playback button
    /// as they are.
    /// </summary>
    private void DemoFinishBattle()
    {
        ConfirmButton.SetActive(false);
        QuitButton.SetActive(true);
        SkipBattleButton.SetActive(false);
        AutoSkill.SetActive(false);
        SpeedUpButton.SetActive(false);
        foreach (var hp in m_spellHeadWrappers)
        {
            hp.gameObject.SetActive(false);
        }
        SmallControlBoard.SetActive(false);
        SoldierPanel.SetActive(false);
        ClearTempData();
    }
    public void ShowPlayBackEndUI()
    {
        PlayBackQuit.SetActive(true);
        PlayPlaybackButton.SetActive(true);
        QuitButton.SetActive(false);
    }
	/// <summary>
	/// The left side always starts as the main user; the right side depends on battle type, and
	/// battle reports overwrite both sides with the names and icons stored statically on
	/// BattleMainFrame.
	/// </summary>
	public void RefreshUserInfo()
	{
		DataSysUser dataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		string userIcon = UIUtils.GetUserIcon(dataUser.MainUser.userInfo.icon);
		
		SetLeftIconAndName(userIcon, dataUser.MainUser.userInfo.name, dataUser.MainUser.level + 1);
		
		switch (Battle3DState.battleType)
		{
			case Battle3DState.EBattleType.eArena:
			{
				string rightIcon = UIUtils.GetUserIcon(DataSysBattleList.PVP_DefMap.userSimple.icon);
				SetRightIconAndName(rightIcon, DataSysBattleList.PVP_DefMap.userSimple.name, DataSysBattleList.PVP_DefMap.userSimple.level + 1);
				break;
			}
				
			case Battle3DState.EBattleType.eLoot:
			{
				string rightIcon = UIUtils.GetUserIcon(DataSysPlayBackData.enemyData.userSimple.icon);
				SetRightIconAndName(rightIcon, DataSysPlayBackData.enemyData.userSimple.name, DataSysPlayBackData.enemyData.userSimple.level + 1);
				break;
			}
				
			case Battle3DState.EBattleType.eBattleReport:
			{
				SetLeftIconAndName(UIUtils.GetUserIcon(BattleMainFrame.m_szMyIconSprite), BattleMainFrame.m_szMyName, BattleMainFrame.m_szMyLevel + 1);
				SetRightIconAndName(UIUtils.GetUserIcon(BattleMainFrame.m_szEnemyIconSprite), BattleMainFrame.m_szEnemyName, BattleMainFrame.m_szEnermyLevel + 1);
				break;
			}
				
			case Battle3DState.EBattleType.eExpand:
			{
				// Looks up the enlarge instance by cityLevel + 1 and enlargeProgress, the same
				// lookup PrepareBattle uses for the expand wall HP.
				PBEnlargeInstanceConf enlargeInstanceConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(dataUser.MainUser.cityLevel + 1, dataUser.MainUser.enlargeProgress);
				PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(enlargeInstanceConf.uiMasterId);
				SetRightIconAndName(warriorConf.icon, App.Multilanguage.GetMutiText(warriorConf.nameId), -1);
				break;
			}
				
			case Battle3DState.EBattleType.eInstance:
			{
				SetRightIconAndName(Battle3DState.instanceLevelConfig.MonsterIcon, App.Multilanguage.GetMutiText(Battle3DState.instanceLevelConfig.MonsterName), -1);
				break;
			}
			case Battle3DState.EBattleType.eRaidInstance:
			{
				SetRightIconAndName(Battle3DState.eventInstanceLevelConfig.monsterIcon, App.Multilanguage.GetMutiText(Battle3DState.eventInstanceLevelConfig.monsterName), -1);
				break;
			}
            case Battle3DState.EBattleType.eEliteInstance:
            {
                SetRightIconAndName(Battle3DState.eliteInstanceConfig.monsterIcon, App.Multilanguage.GetMutiText(Battle3DState.eliteInstanceConfig.monsterName), -1);
                break;
            }
            case Battle3DState.EBattleType.eCrusade:
            {
                SetRightIconAndName(UIUtils.GetUserIcon(CrusadeConfirmFrame.selectedOpponent.icon), CrusadeConfirmFrame.selectedOpponent.nickname, CrusadeConfirmFrame.selectedOpponent.level + 1);
                break;
            }
			default:
			{
				// Unknown battle types blank the right side, and the -1 level shows as "?".
				SetRightIconAndName(string.Empty, string.Empty, -1);
				break;
			}
		}
	}
	
	public void PrepareBattle()
	{
		RefreshUserInfo();
		// Battle reports stop after the user info, so none of the formation controls or wall
		// values below are set for them here.
		if (Battle3DState.battleType == Battle3DState.EBattleType.eBattleReport)
		{
			return;	
		}
		
		PlayBackQuit.SetActive(false);
		PlayPlaybackButton.SetActive(false);
		FromationBoard.SetActive(true);
		// The confirm button stays hidden while the newbie embattle phase flag is set.
		ConfirmButton.SetActive(!EmbattleOperation.ms_isNewbieEmbattlePhase);
		QuitButton.SetActive(true);
		SkipBattleButton.SetActive(false);
        SpeedUpButton.SetActive(false);
        EnemyHeadInfoObject.SetActive(false);
        UserHeadInfoObject.SetActive(false);
        AutoSkill.SetActive(false);
		foreach (var hp in m_spellHeadWrappers)
		{
			hp.gameObject.SetActive(false);
		}

		SoldierPanel.SetActive(true);
		DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		// Shows a full "hp/hp" preview; the live bar only starts moving once InitLeftWall supplies
		// a wall warrior.
		SetLeftWallHp(user.MainUser.wallHp);
		switch (Battle3DState.battleType)
		{
			case Battle3DState.EBattleType.eEmbattle:
			{
				SmallControlBoard.SetActive(true);
				break;	
			}
			case Battle3DState.EBattleType.eArena:
			{
				SmallControlBoard.SetActive(true);
				viewOther.SetActive(false);
                Challenge.SetActive(false);
				break;	
			}
			case Battle3DState.EBattleType.eLoot:
			{
				SmallControlBoard.SetActive(true);
				viewOther.SetActive(false);
                Challenge.SetActive(false);
				break;
			}
			case Battle3DState.EBattleType.eCrusade:
			{
				SmallControlBoard.SetActive(true);
				viewOther.SetActive(false);
                Challenge.SetActive(false);
				break;
			}
			case Battle3DState.EBattleType.eInstance:
			case Battle3DState.EBattleType.eExpand:
            case Battle3DState.EBattleType.eRaidInstance:
            case Battle3DState.EBattleType.eEliteInstance:
			{
				MainPlane.SetActive(true);
                Challenge.SetActive(true);
				viewOther.SetActive(true);
				if (Battle3DState.battleType == Battle3DState.EBattleType.eInstance)
				{
					PBInstanceConf instanceConf = App.CurGame.ConfigManager.GetInstancePBConf(DataSysPlayBackData.instanceIdInUsing);
					SetRightWallHp(instanceConf.wallHp);
					DataSysAdventure dsa = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
					int cp = dsa.GetLevelRank(Battle3DState.instanceLevelConfig.Id);
					// Same condition that makes InitCarriedWarriors skip the delayed camera pan;
					// when it holds, the main panel is opened here instead.
					if (Battle3DState.difficulty < cp || Battle3DState.instanceLevelConfig.EnterStage == 0)
					{
						OpenMainPanel();
					}
				}
				else if (Battle3DState.battleType == Battle3DState.EBattleType.eRaidInstance)
				{
                    SetRightWallHp(Battle3DState.eventInstanceLevelConfig.wallHp);
				}
                else if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
                {
                    SetRightWallHp(Battle3DState.eliteInstanceConfig.wallHp);
                }
				else if (Battle3DState.battleType == Battle3DState.EBattleType.eExpand)
				{
					PBEnlargeInstanceConf enlargeInstanceConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(user.MainUser.cityLevel + 1, user.MainUser.enlargeProgress);
					SetRightWallHp(enlargeInstanceConf.wallHp);
				}
				break;
			}
			case Battle3DState.EBattleType.eBattleReport:
			{
				Challenge.SetActive(false);
				viewOther.SetActive(false);
				break;	
			}
		}
        // Fight power refreshes 0.1 s later; ClearTempData drops heroes and walls left over from a
        // previous battle.
        CalculateMyFightCap();
		ClearTempData();
	}
	
	/// <summary>
	/// Opens the panel, rebuilds the preparation layout, shows the soldier panel and then asks
	/// BattleMainFrame to rebuild its carried units.
	/// </summary>
	public void ResetBattle()
	{
		OpenMainPanel();
		PrepareBattle();
		ShowSoldierPanel(true);
		BattleMainFrame.InitCarryedWarroirDic(true);
	}
	
	void OpenMainPanel()
	{
		MainPlane.SetActive(true);
		SmallControlBoard.SetActive(true);
		Challenge.SetActive(false);
	}
	
	/// <summary>
	/// Toggles only the UI camera's object, which hides or shows everything that camera renders.
	/// </summary>
	private void EnableAllUI(bool bEnable)
	{
		myCamera.gameObject.SetActive(bEnable);
	}
	
	public void ShowSkipButton()
	{
		SkipBattleButton.SetActive(true);
	}
	
    public void OnClickAutoSkill()
    {
        // Arena and loot battles never toggle auto-skill; they only show a toast.
        if (Battle3DState.battleType == Battle3DState.EBattleType.eArena || Battle3DState.battleType == Battle3DState.EBattleType.eLoot)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_913"));
            return;
        }

        if (Battle3DState.battleType == Battle3DState.EBattleType.eInstance)
        {
            DataSysAdventure dsa = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            int cp = dsa.GetLevelRank(Battle3DState.instanceLevelConfig.Id);
            // In an instance whose difficulty has reached the level rank, auto-skill needs the
            // global autoSkillLevel or a VIP level with autoSkill enabled.
            if (Battle3DState.difficulty >= cp)
            {
                DataSysUser dataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(dataUser.MainUser.vip.vipLevel);
                if (dataUser.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.autoSkillLevel && !vipConf.autoSkill)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1017"));
                    return;
                }
            }
        }

        // Flips the flag, shows its active marker and broadcasts the new state as a
        // GUIAutoSpellMsg.
        IsAutoSkilling = !IsAutoSkilling;
        AutoSkillActive.SetActive(IsAutoSkilling);
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIAutoSpellMsg(IsAutoSkilling));
    }
    public GameObject AutoSkill;
    public GameObject AutoSkillActive;
    public GameObject AutoSkillLockIcon;
    public bool IsAutoSkilling = false;
	public void StartBattle()
	{
		IsAutoSkilling = false;
		DataSysUser dataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		// The tips flag used by every skill head's Sync is fixed here for the whole battle.
		forbidTips = (dataUser.MainUser.level < 10);
        ChangeSpeedUpText((int)ESpeed.eNormalSpeed);
		FromationBoard.SetActive(false);
		foreach (var hp in m_spellHeadWrappers)
		{
			hp.gameObject.SetActive(false);
		}
		ConfirmButton.SetActive(false);
		QuitButton.SetActive(false);
        PlayBackQuit.SetActive(false);
		PlayPlaybackButton.SetActive(false);
        SpeedUpButton.SetActive(false);
		SmallControlBoard.SetActive(false);
		SoldierPanel.SetActive(false);
        AutoSkillActive.SetActive(false);
		UpdateVisableHeros();
	    viewOther.SetActive(false);
		
        EnemyHeadInfoObject.SetActive(true);
        UserHeadInfoObject.SetActive(true);
		switch (Battle3DState.battleType)
		{
			case Battle3DState.EBattleType.eInstance:
				// In instances, auto-skill appears only when at least one hero is visible and the
				// user level has reached promptLevel.
				AutoSkill.SetActive(m_visableHeros.Count > 0 && (!(dataUser.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.promptLevel)));
                SkipBattleButton.SetActive(false);
                AutoSkillLockIcon.SetActive(false);
                AutoSkillActive.SetActive(false);
				break;
			case Battle3DState.EBattleType.eArena:
            case Battle3DState.EBattleType.eLoot:
                // Arena and loot show auto-skill already locked and active, which matches
                // OnClickAutoSkill refusing to toggle in those battles.
                SkipBattleButton.SetActive(true);
                AutoSkill.SetActive(true);
                AutoSkillLockIcon.SetActive(true);
                AutoSkillActive.SetActive(true);
                break;
            case Battle3DState.EBattleType.eBattleReport:
                SkipBattleButton.SetActive(true);
                AutoSkill.SetActive(false);
                break;
			default:
                SkipBattleButton.SetActive(false);

                AutoSkill.SetActive(true);
                AutoSkillLockIcon.SetActive(false);
                AutoSkillActive.SetActive(false);
				break;
		}

        // A special battle overrides the per-type choices: skip is always shown and auto-skill
        // hidden.
        if (Battle3DState.s_specialBattle)
        {
            SkipBattleButton.SetActive(true);
            AutoSkill.SetActive(false);
        }

        EnableAllUI(true);		
	}
	
	public void CloseChallenge()
	{
		Challenge.SetActive(false);	
	}
	
	public void ShowSoldierPanel(bool show)
	{
		SoldierPanel.SetActive(show);
	}
	
	/// <summary>
	/// Moves the board instantly between x = 160 and the origin, unlike the tweened vertical move
	/// in ShowOrHideDashboard.
	/// </summary>
	void ShowHideControlBoard()
	{
		if (SmallControlBoard.transform.localPosition == Vector3.zero)
		{
			SmallControlBoard.transform.localPosition = new Vector3(160, 0, 0);
		}
		else
		{
			SmallControlBoard.transform.localPosition = Vector3.zero;
		}
	}
	
	void ShowControlBoard(bool show)
	{
		if (show)
		{
			SmallControlBoard.transform.localPosition = Vector3.zero;
			FromationBoard.SetActive(true);
		}
		else
		{
			SmallControlBoard.transform.localPosition = new Vector3(160, 0, 0);
			FromationBoard.SetActive(false);
		}
	}
	
	void ShowConfirmButton(bool show)
	{
        ConfirmButton.SetActive(show);	
	}
	
	void OnDrop(GameObject go)
	{
	}
	
	void ClearSoldierItem()
	{
		foreach (var warrior in WarriorObjects)
		{
			// DontRequireReceiver lets slots without a ClearItem handler be skipped without an
			// error.
			warrior.SendMessage("ClearItem", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public void RefreshWarroirNum()
	{
		foreach (var warrior in WarriorObjects)
		{
			warrior.GetComponent<WarriorItem>().RefreshNum();
		}
	}
	
	
	public void AddHero(Warrior hero)
	{
		// Only the first hero in a 0.2 s window schedules RefreshHeroHeads; later ones join the
		// buffer and are sorted together with it.
		if (!IsInvoking("RefreshHeroHeads"))
            Invoke("RefreshHeroHeads", 0.2f);
        m_Heros.Add(hero);
	}

    private void AddHeroRealFun(Warrior hero)
    {
        // A sixth hero, or one whose Id is already shown, is dropped without error.
        if (m_visableHeros.Count >= 5)
            return;

        foreach (Warrior warrior in m_visableHeros)
        {
            if (hero.Id == warrior.Id)
                return;
        }
        m_visableHeros.Add(hero);
        m_spellSkillList.Add(GetTapToLaunchSkill(hero));
        // The new hero takes the head slot matching its position in m_visableHeros.
        SpellHeadWrapper temp = m_spellHeadWrappers[m_visableHeros.Count - 1];

        temp.AddHero(hero);
    }
    private void RefreshHeroHeads()
    {
        DataSysWarrior carriedWarroirs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
        if (m_Heros.Count > 0)
        {
            // Sort key is the pos of the carried hero sharing the warrior's TypeId; a warrior with
            // no such carried hero gets -1.
            m_Heros.Sort(new CompareChain<Warrior>(false).Add<int>(delegate(Warrior w)
            {
                if (carriedWarroirs.GetHeroWithSameGid(w.TypeId) == null)
                {
                    return -1;
                }
                return carriedWarroirs.GetHeroWithSameGid(w.TypeId).pos;
            }, false));

            for (int i = 0; i < m_Heros.Count; ++i)
            {
                AddHeroRealFun(m_Heros[i]);
            }
            m_Heros.Clear();
        }
    }

    private void UpdateVisableHeros()
    {
        for (int i = 0; i < m_visableHeros.Count; ++i )
        {
            SpellHeadWrapper temp = m_spellHeadWrappers[i];
            // Resets only the heads in use by currently visible heroes; unused heads are left as
            // they are.
            temp.Reset();
        }
    }
	
	public void InitLeftWall(Warrior warrior)
	{
		InitWall(warrior, true);
	}
	
	public void InitRightWall(Warrior warrior)
	{
		InitWall(warrior, false);
	}
	
	void SetLeftWallHp(int hp)
	{
		leftWallNum.text = hp + "/" + hp;
	}
	
	void SetRightWallHp(int hp)
	{
		rightWallNum.text = hp + "/" + hp;
	}
	
	/// <summary>
	/// Both cached percentages are zeroed, so each set wall redraws on the next Update unless its
	/// percentage is already 0.
	/// </summary>
	void InitWall(Warrior warrior, bool bLeftWarrior)
	{
		if (bLeftWarrior)
		{
			m_leftWall = warrior;
		}
		else
		{
			m_rightWall = warrior;
		}
		m_leftWallHpPercent = m_rightWallHpPercent = 0;
	}
	
	void ClearTempData()
	{
        m_visableHeros.Clear();
        m_spellSkillList.Clear();

		// Nulling both walls stops Update from touching the wall bars until InitWall sets them
		// again.
		m_leftWall = null;
		m_rightWall = null;
	}
	
	public void AutoSpellSkill(int index)
	{
        if (Battle3DState.s_specialBattle)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_914"));
            return;
        }

		// Callers must pass an index below m_visableHeros.Count; only the empty case is rejected
		// here.
		if (m_visableHeros.Count < 1)
		{
			return;
		}
        // The cast to Hero throws if the visible warrior at that index is not a Hero.
        Hero hero = (Hero)m_visableHeros[index];
        // The stored spell index from m_spellSkillList picks which of the hero's spells is checked
        // and then posted.
        if (hero.Spells[m_spellSkillList[index]].LeftCDTime < 1.0f)
        {
            return;
        }
        hero.PostTapSpell(hero.Spells[m_spellSkillList[index]].SpellType);        	
		Logger.Log("AutoSpellSkill : " + hero.Spells[m_spellSkillList[index]].SpellType);
	}
	
	public void StopAllAlphaTween()
	{
		foreach (var warrior in WarriorObjects)
		{
            // GetComponentInChildren also checks the slot object itself; resetting from to 1 and
            // disabling the tween stops a fade that was left running on any slot.
            TweenAlpha tweenA = warrior.GetComponentInChildren<TweenAlpha>();
			if (null != tweenA)
			{
                tweenA.from = 1f;
				tweenA.enabled = false;
			}
		}
	}
	
	
	public void WarriorPageUp()
	{
		// Page 0 minus one wraps to the last page through RefreshPage.
		RefreshPage(m_warriorPage - 1);
	}

	public void WarriorPageDown()
	{
		// The last page plus one wraps back to page 0 through RefreshPage.
		RefreshPage(m_warriorPage + 1);
	}
}
