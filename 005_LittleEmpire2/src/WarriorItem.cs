/*
 * A Unity slot component for a battle picker that shows one selectable unit: a plain unit by
 * config id, the player's own hero by hero id, or a friend's hero decoded from crusade data. Each
 * Init method sets the icon, frame, stars, count label and HP and energy bars from config and from
 * the static stock tables in BattleMainFrame. RefreshNum re-tints the slot after those tables
 * change, using the ids and flags the last Init stored. OnClick and OnDrag check the crusade
 * restrictions, require DataSysCharacter.selectedCharacterIDs to be empty and the unit to pass
 * HaveThisWarrior, and then write the selection there. A 0.5 grey tint marks a unit that can't be
 * picked, and white marks one that can.
 */
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using VALRORIO;
using VALRORIO.Data;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;
using System;
using UnityEngine;

public class WarriorItem : MonoBehaviour
{
	public UnityEngine.GameObject BackGround;

	public UnityEngine.GameObject BackTex;

	public UnityEngine.GameObject WarriorIcon;

	public UISprite IconDecoration;

	public UnityEngine.GameObject NameLabel;

	public UnityEngine.GameObject NumberLabel;

	public UnityEngine.GameObject Star;

	public UnityEngine.GameObject StarParent;

	public UnityEngine.GameObject DeadMask;

	public ProgressBarView hpProgress;

	public ProgressBarView energyProgress;

	public UnityEngine.GameObject FriendMark;

	/// <summary>
	/// True for own and friend heroes alike. It selects the hero branches in RefreshNum and the id
	/// pair used when selecting.
	/// </summary>
	private bool isHero;

	/// <summary>
	/// Set only by InitHeroID. When it and warriorId are both 0, OnClick ignores the slot.
	/// </summary>
	private long heroId;

	private int warriorId;

	private bool isDragging;

	private bool isFriendHero;

	/// <summary>
	/// Used in place of heroId as the first id of SelectCharacterIDs for friend heroes.
	/// </summary>
	private long friendUserId;

	/// <summary>
	/// Set only by InitFriendHero for status 1 with no remaining count. It makes a click or drag on
	/// the dead mask show the "text_1105" toast, which status 2 never does.
	/// </summary>
	private bool noRemainCount;

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Resets ids and flags so OnClick's empty-slot guard applies. Sprites, bars, stars,
	/// noRemainCount and isDragging are left as they were.
	/// </summary>
	public void ClearItem()
	{
		this.heroId = 0L;
		this.warriorId = 0;
		this.friendUserId = 0L;
		this.isFriendHero = false;
		this.isHero = false;
	}

	/// <summary>
	/// The slot is reused, so every flag and visual a hero Init may have set is reset here. Plain
	/// units use quality-1 frames and no stars.
	/// </summary>
	public void InitWarriorID(int id)
	{
		if (null != this.FriendMark)
		{
			this.FriendMark.SetActive(false);
		}
		this.isHero = false;
		this.warriorId = id;
		this.isFriendHero = false;
		this.DeadMask.SetActive(false);
		this.hpProgress.gameObject.SetActive(false);
		this.energyProgress.gameObject.SetActive(false);
		PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(this.warriorId, 0);
		UILabel numberLabel = this.NumberLabel.GetComponent<UILabel>();
		UISprite iconSprite = this.WarriorIcon.GetComponent<UISprite>();
		// A unit missing from BattleMainFrame.warroirStockDic gets an empty count label and keeps whatever tint
		// it had before, because the colour is only set inside this branch.
		if (BattleMainFrame.warroirStockDic.ContainsKey(this.warriorId))
		{
			// Plain units show their stock number. A count of 0 greys the icon and frame.
			numberLabel.text = BattleMainFrame.warroirStockDic[this.warriorId].ToString();
			if (BattleMainFrame.warroirStockDic[this.warriorId] == 0)
			{
				iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
			}
			else
			{
				iconSprite.color = UnityEngine.Color.white;
				this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
			}
		}
		else
		{
			numberLabel.text = string.Empty;
		}
		iconSprite.spriteName = warriorConf.icon;
		// The frame and background for plain units always come from quality 1, whatever the unit's
		// config says.
		this.BackGround.GetComponent<UISprite>().spriteName = UIUtils.GetSpriteNameByQuality(1);
		this.BackTex.GetComponent<UISprite>().spriteName = UIUtils.GetBackgroundNameByQuality(1);
		this.IconDecoration.spriteName = "null";
		// Removes stars left over from a hero previously shown in this slot.
		this.ClearStar();
	}

	/// <summary>
	/// Decodes a friend's hero and sets mask, bars and tint from fh.status: 2 means dead, 1 means
	/// alive with HP and energy, and any other value means untouched, with bars at full HP and no
	/// energy.
	/// </summary>
	public void InitFriendHero(PBViewCrusade.PBFriendHero fh)
	{
		if (null != this.FriendMark)
		{
			this.FriendMark.SetActive(true);
		}
		this.isFriendHero = true;
		this.isHero = true;
		this.friendUserId = fh.user.id;
		// heroinfo is turned into an int[][] and parsed from index 0. readIndex advances as
		// WarriorInfo.Create reads.
		int[][] ints = PlaybackElem.ToIntsInts(fh.heroinfo.ToArray());
		int readIndex = 0;
		HeroInfo heroInfo = (WarriorInfo.Create(ints, ref readIndex, 1) as HeroInfo);
		this.warriorId = heroInfo.BaseType;
		PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(heroInfo.BaseType, 0);
		UILabel numberLabel = this.NumberLabel.GetComponent<UILabel>();
		UISprite iconSprite = this.WarriorIcon.GetComponent<UISprite>();
		// Stars are built before the status branches so that their loops over StarParent find the
		// new stars to tint.
		this.RefreshStar(heroConf.hero.quality);
		numberLabel.text = string.Empty;
		iconSprite.spriteName = heroConf.icon;
		// A friend hero's frame, background and decoration come from Config.upgrade, while an own
		// hero's come from hero.star.
		this.BackGround.GetComponent<UISprite>().spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(heroInfo.Config.upgrade);
		this.BackTex.GetComponent<UISprite>().spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade(heroInfo.Config.upgrade);
		this.IconDecoration.spriteName = UIUtils.GetFrameDecorationByHeroGrade(heroInfo.Config.upgrade);
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		PBViewCrusade crusade = dataSysUser.MainUser.crusade;
		this.noRemainCount = false;
		// Example: status 1 with remainCount 0 shows the dead mask and sets noRemainCount. Status
		// 2 shows the mask whatever remainCount is, and noRemainCount stays false.
		if (fh.status == 2 || (fh.status == 1 && fh.remainCount == 0))
		{
			if (fh.status == 1)
			{
				this.noRemainCount = true;
			}
			this.DeadMask.SetActive(true);
			this.hpProgress.gameObject.SetActive(false);
			this.energyProgress.gameObject.SetActive(false);
			iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
			this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
			UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
			for (int i = 0; i < starSprites.Length; i++)
			{
				UISprite starSprite = starSprites[i];
				starSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
			}
		}
		else if (fh.status == 1)
		{
			this.DeadMask.SetActive(false);
			this.hpProgress.gameObject.SetActive(true);
			this.energyProgress.gameObject.SetActive(true);
			float maxHp = 0f;
			// A battle Warrior is built from the decoded info only to read its ability values.
			Warrior warrior = VALRORIO.Utils.ArmyHelper.CreateSingle(heroInfo);
			// Uses the value of the first Abilities entry whose abilityType is 0 (hp) as the hero's max HP. If none
			// matches, maxHp stays 0 and the division below gives infinity or NaN.
			for (int j = 0; j < warrior.Abilities.Length; j++)
			{
				if (warrior.Abilities[j].abilityType == 0)
				{
					maxHp = warrior.Abilities[j].value;
					break;
				}
			}
			// Example: hp 600 against a max of 1200 gives 0.5. Values above the max are capped at
			// 1 on the next line.
			float hpRatio = fh.hp / maxHp;
			this.hpProgress.SetProgress((hpRatio > 1f) ? 1f : hpRatio, 0);
			// Energy is stored scaled by 1000, so 500 fills the bar halfway. This value is not
			// capped.
			this.energyProgress.SetProgress(fh.energy / 1000f, 0);
			// A friend hero is keyed by the friend's user id plus the hero's base type.
			if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.friendUserId, this.warriorId)))
			{
				iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
				for (int k = 0; k < starSprites.Length; k++)
				{
					UISprite starSprite = starSprites[k];
					starSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				}
			}
			else
			{
				iconSprite.color = UnityEngine.Color.white;
				this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
				UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
				for (int l = 0; l < starSprites.Length; l++)
				{
					UISprite starSprite = starSprites[l];
					starSprite.color = UnityEngine.Color.white;
				}
			}
		}
		else
		{
			this.DeadMask.SetActive(false);
			this.hpProgress.gameObject.SetActive(true);
			this.energyProgress.gameObject.SetActive(true);
			if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.friendUserId, this.warriorId)))
			{
				iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
				for (int m = 0; m < starSprites.Length; m++)
				{
					UISprite starSprite = starSprites[m];
					starSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				}
			}
			else
			{
				iconSprite.color = UnityEngine.Color.white;
				this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
				UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
				for (int n = 0; n < starSprites.Length; n++)
				{
					UISprite starSprite = starSprites[n];
					starSprite.color = UnityEngine.Color.white;
				}
			}
			this.hpProgress.SetProgress(1f, 0);
			this.energyProgress.SetProgress(0f, 0);
		}
	}

	/// <summary>
	/// Shows one of the player's own heroes. warriorId becomes the hero's gid, and config is looked
	/// up by gid and star.
	/// </summary>
	public void InitHeroID(long id)
	{
		if (null != this.FriendMark)
		{
			this.FriendMark.SetActive(false);
		}
		this.isHero = true;
		this.isFriendHero = false;
		this.heroId = id;
		DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
		PBViewHero hero = dataSysWarrior.GetHero(this.heroId);
		this.warriorId = hero.gid;
		PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(hero.gid, hero.star);
		UILabel numberLabel = this.NumberLabel.GetComponent<UILabel>();
		UISprite iconSprite = this.WarriorIcon.GetComponent<UISprite>();
		this.RefreshStar(heroConf.hero.quality);
		// Heroes never show a count. A stock value of 0 greys the icon, frame and stars. A hero
		// missing from the table keeps its current tint.
		if (BattleMainFrame.myHeroGidStockDic.ContainsKey(this.heroId))
		{
			numberLabel.text = string.Empty;
			if (BattleMainFrame.myHeroGidStockDic[this.heroId] == 0)
			{
				iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
				for (int i = 0; i < starSprites.Length; i++)
				{
					UISprite starSprite = starSprites[i];
					starSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				}
			}
			else
			{
				iconSprite.color = UnityEngine.Color.white;
				this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
				UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
				for (int j = 0; j < starSprites.Length; j++)
				{
					UISprite starSprite = starSprites[j];
					starSprite.color = UnityEngine.Color.white;
				}
			}
		}
		else
		{
			numberLabel.text = string.Empty;
		}
		iconSprite.spriteName = heroConf.icon;
		this.BackGround.GetComponent<UISprite>().spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.star);
		this.BackTex.GetComponent<UISprite>().spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade(hero.star);
		this.IconDecoration.spriteName = UIUtils.GetFrameDecorationByHeroGrade(hero.star);
		// Only crusade battles show the dead mask and bars for own heroes. Outside a crusade the
		// bars and mask are hidden on the else path.
		if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
		{
			DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			PBViewCrusade crusade = dataSysUser.MainUser.crusade;
			// Rebuilt before GetInCrusadeHero so that lookup sees current crusade data.
			CrusadeFrame.RebuildCrusadeInvolvedHeroData();
			// deadHeros is checked against the gid held in warriorId, not against heroId.
			if (crusade.deadHeros.Contains(this.warriorId))
			{
				this.DeadMask.SetActive(true);
				this.hpProgress.gameObject.SetActive(false);
				this.energyProgress.gameObject.SetActive(false);
			}
			else
			{
				this.DeadMask.SetActive(false);
				this.hpProgress.gameObject.SetActive(true);
				this.energyProgress.gameObject.SetActive(true);
				PBViewCrusade.PBHero inCrusadeHero = CrusadeFrame.GetInCrusadeHero(this.warriorId);
				if (inCrusadeHero != null)
				{
					int heroHp = HeroToBattleFrameWrapper.GetHeroHp(hero);
					// hpRate is divided by the hero's full HP from GetHeroHp and capped at 1.
					// Energy uses the same scale of 1000 as friend heroes.
					float hpRatio = inCrusadeHero.hpRate / heroHp;
					this.hpProgress.SetProgress((hpRatio > 1f) ? 1f : hpRatio, 0);
					this.energyProgress.SetProgress(inCrusadeHero.energyRate / 1000f, 0);
				}
				else
				{
					// A hero with no crusade record is shown as fresh, with full HP and no energy.
					this.hpProgress.SetProgress(1f, 0);
					this.energyProgress.SetProgress(0f, 0);
				}
			}
		}
		else
		{
			this.DeadMask.SetActive(false);
			this.hpProgress.gameObject.SetActive(false);
			this.energyProgress.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Re-applies the grey or white tint after the counts change. In crusade battles, heroes check
	/// availability through HaveThisWarrior rather than the myHeroGidStockDic count table.
	/// </summary>
	public void RefreshNum()
	{
		UILabel numberLabel = this.NumberLabel.GetComponent<UILabel>();
		UISprite iconSprite = this.WarriorIcon.GetComponent<UISprite>();
		// In a crusade every hero, own or friend, is checked through HaveThisWarrior. Outside a
		// crusade only own-hero stock in myHeroGidStockDic is consulted.
		if (this.isHero)
		{
			if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
			{
				bool isAvailable = false;
				if (this.isFriendHero)
				{
					isAvailable = BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.friendUserId, this.warriorId));
				}
				else
				{
					// Own heroes pair heroId with warriorId, and friend heroes pair friendUserId
					// with it, matching the pairs OnClick and OnDrag select.
					isAvailable = BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.heroId, this.warriorId));
				}
				if (!isAvailable)
				{
					iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
					this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
					UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
					for (int i = 0; i < starSprites.Length; i++)
					{
						UISprite starSprite = starSprites[i];
						starSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
					}
				}
				else
				{
					iconSprite.color = UnityEngine.Color.white;
					this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
					UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
					for (int j = 0; j < starSprites.Length; j++)
					{
						UISprite starSprite = starSprites[j];
						starSprite.color = UnityEngine.Color.white;
					}
				}
				numberLabel.text = string.Empty;
			}
			else if (BattleMainFrame.myHeroGidStockDic.ContainsKey(this.heroId))
			{
				numberLabel.text = string.Empty;
				if (BattleMainFrame.myHeroGidStockDic[this.heroId] == 0)
				{
					iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
					this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
					UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
					for (int k = 0; k < starSprites.Length; k++)
					{
						UISprite starSprite = starSprites[k];
						starSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
					}
				}
				else
				{
					iconSprite.color = UnityEngine.Color.white;
					this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
					UISprite[] starSprites = this.StarParent.GetAllComponentsInChildren<UISprite>();
					for (int l = 0; l < starSprites.Length; l++)
					{
						UISprite starSprite = starSprites[l];
						starSprite.color = UnityEngine.Color.white;
					}
				}
			}
		}
		else if (BattleMainFrame.warroirStockDic.ContainsKey(this.warriorId))
		{
			numberLabel.text = BattleMainFrame.warroirStockDic[this.warriorId].ToString();
			if (BattleMainFrame.warroirStockDic[this.warriorId] == 0)
			{
				iconSprite.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				this.BackGround.GetComponent<UISprite>().color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
			}
			else
			{
				iconSprite.color = UnityEngine.Color.white;
				this.BackGround.GetComponent<UISprite>().color = UnityEngine.Color.white;
			}
		}
	}

	/// <summary>
	/// Handles a click by checking, in order, the empty slot, the crusade rules, any pending
	/// selection and availability. It then stores this unit's id pair as the selection and
	/// highlights it.
	/// </summary>
	private void OnClick()
	{
		if (this.heroId == 0L && this.warriorId == 0)
		{
			return;
		}
		if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
		{
			// A dead slot never selects. The remaining-count toast only appears when noRemainCount
			// was set.
			if (this.DeadMask.activeSelf)
			{
				if (this.noRemainCount)
				{
					UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1105"));
				}
				return;
			}
			if (this.isFriendHero)
			{
				bool friendHeroInBattle = false;
				// Friend heroes can't be picked if any entry in friendHeroUserIdStockDic is already 0. Per the toast,
				// only one friend hero may be in battle at a time.
				foreach (int current in BattleMainFrame.friendHeroUserIdStockDic.Values)
				{
					if (current == 0)
					{
						friendHeroInBattle = true;
						break;
					}
				}
				if (friendHeroInBattle)
				{
					UICommon.ShowToast(App.Multilanguage.GetMutiText("crusade_friend_can_only_one_hero_inbattle"));
					return;
				}
			}
		}
		// Returns unless selectedCharacterIDs reports no data, so a new pick can't replace one
		// already pending.
		if (!DataSysCharacter.selectedCharacterIDs.HaveNoData())
		{
			return;
		}
		if (this.isFriendHero)
		{
			if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.friendUserId, this.warriorId)))
			{
				return;
			}
		}
		else if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.heroId, this.warriorId)))
		{
			return;
		}
		if (this.isHero)
		{
			if (this.isFriendHero)
			{
				DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(this.friendUserId, this.warriorId);
			}
			else
			{
				DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(this.heroId, this.warriorId);
			}
		}
		else
		{
			// Plain units are selected with 0 as the first id.
			DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(0L, this.warriorId);
		}
		// Every TweenAlpha under the parent, this slot's own included, is reset to alpha 1 and
		// disabled. Only this icon's tween is then re-enabled, so only the selected slot animates.
		TweenAlpha[] componentsInChildren = base.transform.parent.GetComponentsInChildren<TweenAlpha>();
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			TweenAlpha tweenAlpha = componentsInChildren[i];
			tweenAlpha.value = 1f;
			tweenAlpha.enabled = false;
		}
		this.WarriorIcon.GetComponent<TweenAlpha>().enabled = true;
	}

	/// <summary>
	/// Repeats OnClick's checks for a drag. Toasts are skipped while one is already showing,
	/// because drag events arrive repeatedly.
	/// </summary>
	private void OnDrag(UnityEngine.Vector2 delta)
	{
		if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
		{
			if (this.DeadMask.activeSelf)
			{
				if (this.noRemainCount && !UICommon.IsToastShowing())
				{
					UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1105"));
				}
				return;
			}
			if (this.isFriendHero)
			{
				bool friendHeroInBattle = false;
				foreach (int current in BattleMainFrame.friendHeroUserIdStockDic.Values)
				{
					if (current == 0)
					{
						friendHeroInBattle = true;
						break;
					}
				}
				if (friendHeroInBattle)
				{
					if (!UICommon.IsToastShowing())
					{
						UICommon.ShowToast(App.Multilanguage.GetMutiText("crusade_friend_can_only_one_hero_inbattle"));
					}
					return;
				}
			}
		}
		if (!DataSysCharacter.selectedCharacterIDs.HaveNoData())
		{
			return;
		}
		if (this.isFriendHero)
		{
			if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.friendUserId, this.warriorId)))
			{
				return;
			}
		}
		else if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(this.heroId, this.warriorId)))
		{
			return;
		}
		this.isDragging = true;
		// The input manager is told a drag is running and which slot object it came from.
		LittleEmpire2.Base.InputManager.InputMgr.IA_IsDrag = true;
		LittleEmpire2.Base.InputManager.InputMgr.InputSelectHeroObj = base.gameObject;
		if (this.isHero)
		{
			if (this.isFriendHero)
			{
				DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(this.friendUserId, this.warriorId);
			}
			else
			{
				DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(this.heroId, this.warriorId);
			}
		}
		else
		{
			DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(0L, this.warriorId);
		}
	}

	/// <summary>
	/// Clears only the input manager's drag flag. The selection, InputSelectHeroObj and isDragging
	/// are left as they are.
	/// </summary>
	private void DragOver()
	{
		LittleEmpire2.Base.InputManager.InputMgr.IA_IsDrag = false;
	}

	private void ClearStar()
	{
		GameObjectExtension.RemoveAllChildren(this.StarParent);
	}

	/// <summary>
	/// Quality 1 gives 2 stars, 2 gives 3, 3 gives 4, and 4 or 5 gives 5, spaced 20 apart and
	/// centred on 0. Any other quality leaves the slot with no stars.
	/// </summary>
	private void RefreshStar(int quality)
	{
		// Without a Star template or StarParent, nothing is cleared, so earlier stars stay.
		if (null == this.Star || null == this.StarParent)
		{
			return;
		}
		GameObjectExtension.RemoveAllChildren(this.StarParent);
		switch (quality)
		{
		case 1:
			this.AddStar(new UnityEngine.Vector3(-10f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(10f, 0f, 0f));
			break;
		case 2:
			this.AddStar(new UnityEngine.Vector3(-20f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(0f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(20f, 0f, 0f));
			break;
		case 3:
			this.AddStar(new UnityEngine.Vector3(-30f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(-10f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(10f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(30f, 0f, 0f));
			break;
		case 4:
		case 5:
			this.AddStar(new UnityEngine.Vector3(-40f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(-20f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(0f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(20f, 0f, 0f));
			this.AddStar(new UnityEngine.Vector3(40f, 0f, 0f));
			break;
		}
	}

	private void AddStar(UnityEngine.Vector3 offset)
	{
		// Each star is a clone of the Star template, activated explicitly. Its parent is set
		// before its scale and position so both are local to StarParent.
		UnityEngine.GameObject gameObject = UnityEngine.Object.Instantiate(this.Star) as UnityEngine.GameObject;
		gameObject.SetActive(true);
		gameObject.transform.parent = this.StarParent.transform;
		gameObject.transform.localScale = UnityEngine.Vector3.one;
		// Only x is scaled. With a GameItem.sXScaleOfStar of 1, an offset of 20 lands at 18.
		gameObject.transform.localPosition = new UnityEngine.Vector3(offset.x * GameItem.sXScaleOfStar * 0.9f, offset.y, offset.z);
	}
}
