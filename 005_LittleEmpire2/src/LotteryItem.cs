/*
 * Draws one reward slot from a reward type id. The id is classified with the GlobalType
 * predicates, the matching config is looked up, and the icon name, display name, quality, star
 * level and flags are stored in fields. RefreshRewardItem and RefreshItem fill those fields in the
 * same way for two reward message types. Both then call RefreshIcon, which pushes the fields into
 * the sprites, labels and star row. The fields are shared state between calls, so any value a
 * branch does not set is kept from the previous refresh. RefreshEmpty and ClearItemInfoForAltar
 * blank the slot instead.
 */
using LittleEmpire2;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;


public class LotteryItem : MonoBehaviour {
public UIAtlas HeadAtlas;
public UIAtlas HighlordAtlas;
public UIAtlas ArtifactAtlas;
public UIAtlas IconAtlas;


public UISprite Icon;
public UISprite SoulIcon;
public UISprite EquipFragmentIcon;
public UISprite IconBackGoundTex;
public UISprite IconBackGound;
public UISprite IconDecoration;
public UISprite IconSoulFlag;
public UILabel NumText;
public UISprite SelectSprite;
public UILabel NameText;
/// <summary>
/// Template cloned by AddStar; each clone is activated explicitly, so the template itself may stay
/// inactive.
/// </summary>
public GameObject Star;
public GameObject StarParent;
public GameObject ArtifactBoarder;
/// <summary>
/// Extra multiplier on the x position of each star, applied in AddStar.
/// </summary>
public float StarPosScaleX = 1f;



/// <summary>
/// Right-hand side of the "count/quality" text when _numberType is 1; the item's own quality is
/// kept in viewQuality.
/// </summary>
protected int quality = 1;
private string icon;
/// <summary>
/// Selects the count format in RefreshIcon: 0 shows the count only when it exceeds 1, 1 shows
/// "count/quality", and any other value leaves NumText untouched.
/// </summary>
protected int _numberType = 0;
private string _rewardName;
/// <summary>
/// Quality taken from the current reward's config; it drives the frame, background, name colour and
/// star count for every type except heroes.
/// </summary>
private int viewQuality;
private bool needDisplayStar = false;
private int itemCount;

/// <summary>
/// Set to the equip config's distinction level for equips and -1 otherwise; any value other than -1
/// makes RefreshIcon pick the equip decoration.
/// </summary>
private int equipDistinctionLevel = -1;
/// <summary>
/// Hero grade; RefreshIcon uses it instead of viewQuality for frame, background, decoration and
/// name colour when isHero is true.
/// </summary>
private int starLv;
private int starLvOverrideValue = -1;
/// <summary>
/// Cut index from the artifact fragment config, applied to Icon after an artifact fragment refresh
/// only when it is above 0.
/// </summary>
private int _currentCutId;
private bool isHero = false;
/// <summary>
/// Writes the raw number and bypasses the _numberType formatting in RefreshIcon, so a count of 1 is
/// shown here as "1".
/// </summary>
public virtual void RefreshNum(int num)
	{
		if (null != NumText) {NumText.text = num.ToString();}
	}

	public void Select(bool isShow)
	{
		if (null != SelectSprite) {SelectSprite.gameObject.SetActive(isShow);}
	}

	/// <summary>
	/// Wraps the bare values in a PBViewReward so they follow RefreshRewardItem's rules, including
	/// any recruitLevel set earlier.
	/// </summary>
	public virtual void RefreshItemByGid (int itemType, int itemLevel = 0, int count = 0)
	{
		PBViewReward rewardItem = new PBViewReward ();
		rewardItem.type = itemType;
		rewardItem.level = itemLevel;
		rewardItem.count = count;
		RefreshRewardItem (rewardItem);
	}

	/// <summary>
	/// Blanks the icon and texts and sets default frame sprites; the star row and decoration keep
	/// whatever they showed.
	/// </summary>
	public virtual void RefreshEmpty ()
	{
		if (null != Icon){Icon.spriteName = string.Empty;}
		if (null != IconBackGound){IconBackGound.spriteName = "bar_kuang";}
		if (null != IconBackGoundTex){IconBackGoundTex.spriteName = "icon_baidi";}
		if (null != NumText){NumText.text = string.Empty;}
		if (null != NameText){NameText.text = string.Empty;}
	}

	/// <summary>
	/// Unlike the other methods this one does not check its references, so IconSoulFlag, NumText,
	/// StarParent and NameText must be assigned. Destroy takes effect at the end of the frame, so
	/// the stars stay children until then.
	/// </summary>
	public void ClearItemInfoForAltar()
	{
		IconSoulFlag.gameObject.SetActive(false);
		NumText.text = string.Empty;
		this.needDisplayStar = false;
		foreach (Transform t in StarParent.transform)
		{
			Destroy(t.gameObject);
		}
		
		NameText.text = string.Empty;
	}
	
	/// <summary>
	/// Stays at -1 until RefreshRewardItem(item, level) sets it; no method here resets it, so the
	/// level then applies to every later hero refresh on this instance, through either refresh
	/// method.
	/// </summary>
	private int recruitLevel = -1;
	public void RefreshRewardItem(PBViewReward item, int level)
	{
		recruitLevel = level;

		RefreshRewardItem(item);
	}

    public void RefreshRewardItem(PBViewReward item)
    {
        // The soul and fragment markers are toggled before the type branch, so they change even
        // when a branch later returns early.
        if (null != SoulIcon)
        {
            SoulIcon.gameObject.SetActive(((GlobalType)item.type).IsHeroSoul());
        }
        if (null != EquipFragmentIcon)
        {
            EquipFragmentIcon.gameObject.SetActive(GlobalTypeExtension.IsEquipFragment((GlobalType)item.type)
                                                    || ((GlobalType)item.type).IsGemFragment()
               || ((GlobalType)item.type).IsArtifactFragment());
        }


        // Hidden here and shown again only by the artifact, scroll and artifact-fragment branches,
        // so it does not carry over from the previous reward.
        if (null != ArtifactBoarder)
        {
            ArtifactBoarder.SetActive(false);
        }
        
        // Reset before branching so that only the equip branch leaves a value other than -1.
        equipDistinctionLevel = -1;
        // The branches are tested in this order and the first matching predicate wins.
        if (((GlobalType)item.type).IsEquip())
        {
            var equipConf = App.CurGame.ConfigManager.GetEquipConf(item.type);
            // A missing equip or gem config returns at once: count, isHero and the sprites are not
            // updated, and apart from the marker toggles above the slot keeps showing the previous
            // reward.
            if (equipConf == null) return;
            icon = equipConf.icon;
            viewQuality = equipConf.quality;
        	equipDistinctionLevel = equipConf.distinctionLevel;
            needDisplayStar = false;
            Icon.atlas = IconAtlas;
            // A distinction level above 0 is appended, e.g. level 2 gives the name followed by
            // "+2"; 0 or less adds nothing.
            _rewardName = App.Multilanguage.GetMutiText(equipConf.nameId) + (equipConf.distinctionLevel > 0 ? "+" + equipConf.distinctionLevel.ToString() : string.Empty);
        }
        else if (((GlobalType)item.type).IsGem())
        {
            var gemConf = App.CurGame.ConfigManager.GetGemConf(item.type);
            if (gemConf == null) return;
            icon = gemConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(gemConf.nameId);
            viewQuality = gemConf.quality;
            needDisplayStar = false;
            Icon.atlas = IconAtlas;
        }
        else if (((GlobalType)item.type).IsGemFragment())
        {
            var gemFragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf(item.type);
            // The fragment shows the icon and quality of the gem named by gemGid, but keeps its
            // own name.
            var gemConf = App.CurGame.ConfigManager.GetGemConf(gemFragmentConf.gemGid);
            if (gemConf == null) return;
            icon = gemConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(gemFragmentConf.nameId);
            viewQuality = gemConf.quality;
            needDisplayStar = false;
            Icon.atlas = IconAtlas;
        }
        else if (((GlobalType)item.type).IsHero())
        {
            var heroConf= App.CurGame.ConfigManager.GetHeroConf(item.type, 0);
            icon = heroConf.icon;
            var userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            viewQuality = heroConf.hero.quality;
            // A level passed to the two-argument overload takes priority over the player's current
            // star level for this hero.
            if (recruitLevel != -1)
            {
                starLv = recruitLevel;
            }
            else
            {
                starLv = userDataSys.GetHeroStarByGid(item.type);
            }
            needDisplayStar = true;
            _rewardName = UIUtils.GetHeroNameWithGrade(App.Multilanguage.GetMutiText(heroConf.nameId), starLv);
            Icon.atlas = HeadAtlas;
        }
        else if (((GlobalType)item.type).IsHeroSoul())
        {
            var soulConf= App.CurGame.ConfigManager.GetSoulConf(item.type);
            // A soul borrows the icon and quality of the hero named by recruitHeroId. Its star
            // level is read, but isHero and needDisplayStar are false, so RefreshIcon styles it by
            // quality.
            var heroConf= App.CurGame.ConfigManager.GetHeroConf(soulConf.recruitHeroId, 0);
            icon = heroConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(soulConf.nameId);
            var userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            starLv = userDataSys.GetSoulStarByGid(item.type);
            viewQuality = heroConf.hero.quality;
            needDisplayStar = false;
            Icon.atlas = HeadAtlas;
        }
        else if(((GlobalType)item.type).IsArtifact())
        {
            var artifactConf = App.CurGame.ConfigManager.GetArtifactConf(item.type);
            icon = artifactConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(artifactConf.nameId);
            viewQuality = artifactConf.quality;
            // Artifacts and scrolls get a star row here; RefreshItem sets the flag to false for
            // artifacts.
            needDisplayStar = true;
            Icon.atlas = ArtifactAtlas;
			if (null != ArtifactBoarder)
			{
				ArtifactBoarder.SetActive(true);
			}
        }
        else if(((GlobalType)item.type).IsScroll())
        {
            var scrollConf = App.CurGame.ConfigManager.GetScrollConf(item.type);
            icon = scrollConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(scrollConf.nameId);
            viewQuality = scrollConf.quality;
            needDisplayStar = true;
            Icon.atlas = ArtifactAtlas;
			if (null != ArtifactBoarder)
			{
				ArtifactBoarder.SetActive(true);
			}
        }
        else if(((GlobalType)item.type).IsArtifactFragment())
        {
            var fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(item.type);
            // A fragment config type of 4 means the fragment builds a scroll, so the quality is
            // read from the scroll config. In RefreshItem the same choice is made with
            // IsScroll on the target gid.
            if (fragmentConf.type == 4)
            {
                var scrollConf = App.CurGame.ConfigManager.GetScrollConf(fragmentConf.synthesisArtifactGid);
                viewQuality = scrollConf.quality;
            }
            else
            {
                var artifactConf = App.CurGame.ConfigManager.GetArtifactConf(fragmentConf.synthesisArtifactGid);
                viewQuality = artifactConf.quality;
            }
            
            icon = fragmentConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(fragmentConf.nameId);
            needDisplayStar = true;
            Icon.atlas = ArtifactAtlas;
            this._currentCutId = fragmentConf.cutId;
			if (null != ArtifactBoarder)
			{
				ArtifactBoarder.SetActive(true);
			}
        }
        else if (GlobalTypeExtension.IsItem((GlobalType)item.type))
        {
            var itemConf= App.CurGame.ConfigManager.GetItemConf(item.type);
            Icon.atlas = HighlordAtlas;
            icon = itemConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(itemConf.nameId);
            viewQuality = itemConf.quality;
            needDisplayStar = false;
        }
        else if(((GlobalType)item.type).IsEquipFragment())
        {
            var equipFragment = App.CurGame.ConfigManager.GetEquipFragmentConf(item.type);
            // Equip fragments borrow the icon and quality of the equip named by equipGid and keep
            // their own name.
            var equipConf = App.CurGame.ConfigManager.GetEquipConf(equipFragment.equipGid);
            Icon.atlas = this.IconAtlas;
            icon = equipConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(equipFragment.nameId);
            viewQuality = equipConf.quality;
            needDisplayStar = true;
        }
        else
        {
            // An unmatched type only logs; the code below still runs and redraws with the branch
            // fields left from the previous refresh, with only itemCount and isHero updated.
            Logger.LogError("error lottery reward item " + item.type);
        }
		
        // Written for every type that did not return early; RefreshIcon reads these together with
        // the fields set by the branch.
        itemCount = item.count;
		isHero = ((GlobalType)item.type).IsHero();
		RefreshIcon ();
        // Called after RefreshIcon has set Icon.spriteName, and only for artifact fragments with a
        // cut id above 0; Icon is passed by ref, so the helper may replace the reference.
        if (((GlobalType)item.type).IsArtifactFragment() && this._currentCutId > 0)
        {
            UIUtils.ChangeArtifactIconByIndex(ref this.Icon, this._currentCutId);
        }
    }

    /// <summary>
    /// Same flow as RefreshRewardItem, but for PBViewUserReward. ArtifactBoarder is not hidden
    /// first, and artifacts and artifact fragments get no star row. A fragment's target is
    /// classified with IsScroll on synthesisArtifactGid rather than by the fragment config type.
    /// </summary>
    public void RefreshItem(PBViewUserReward item)
    {
        if (null != SoulIcon)
        {
            SoulIcon.gameObject.SetActive(((GlobalType)item.type).IsHeroSoul());
        }
        if (null != EquipFragmentIcon)
        {
            EquipFragmentIcon.gameObject.SetActive(GlobalTypeExtension.IsEquipFragment((GlobalType)item.type)
                                                    || ((GlobalType)item.type).IsGemFragment()
                                                    || ((GlobalType)item.type).IsArtifactFragment());
        }
	
        equipDistinctionLevel = -1;
        if (((GlobalType)item.type).IsEquip())
        {
            var equipConf = App.CurGame.ConfigManager.GetEquipConf(item.type);
            if (equipConf == null) return;
            icon = equipConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(equipConf.nameId) + (equipConf.distinctionLevel > 0 ? "+" + equipConf.distinctionLevel.ToString() : string.Empty);
            viewQuality = equipConf.quality;
            equipDistinctionLevel = equipConf.distinctionLevel;
            needDisplayStar = false;
            Icon.atlas = IconAtlas;
        }
        else if (((GlobalType)item.type).IsGem())
        {
            var gemConf = App.CurGame.ConfigManager.GetGemConf(item.type);
            if (gemConf == null) return;
            icon = gemConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(gemConf.nameId);
            viewQuality = gemConf.quality;
            needDisplayStar = false;
            Icon.atlas = IconAtlas;
        }
        else if (((GlobalType)item.type).IsGemFragment())
        {
            var gemFragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf(item.type);
            var gemConf = App.CurGame.ConfigManager.GetGemConf(gemFragmentConf.gemGid);
            if (gemConf == null) return;
            icon = gemConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(gemFragmentConf.nameId);
            viewQuality = gemConf.quality;
            needDisplayStar = false;
            Icon.atlas = IconAtlas;
        }
        else if (((GlobalType)item.type).IsHero())
        {
            var heroConf= App.CurGame.ConfigManager.GetHeroConf(item.type, 0);
            icon = heroConf.icon;
            var userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            viewQuality = heroConf.hero.quality;
            if (recruitLevel != -1)
            {
                starLv = recruitLevel;
            }
            else
            {
                starLv = userDataSys.GetHeroStarByGid(item.type);
            }
            
            needDisplayStar = true;
            _rewardName = UIUtils.GetHeroNameWithGrade(App.Multilanguage.GetMutiText(heroConf.nameId), starLv);
            Icon.atlas = HeadAtlas;
        }
        else if (((GlobalType)item.type).IsHeroSoul())
        {
            var soulConf= App.CurGame.ConfigManager.GetSoulConf(item.type);
            var heroConf= App.CurGame.ConfigManager.GetHeroConf(soulConf.recruitHeroId, 0);
            icon = heroConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(soulConf.nameId);
            var userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            viewQuality = heroConf.hero.quality;
            starLv = userDataSys.GetSoulStarByGid(item.type);
            needDisplayStar = false;
            Icon.atlas = HeadAtlas;
        }
        else if(((GlobalType)item.type).IsArtifact())
        {
            var artifactConf = App.CurGame.ConfigManager.GetArtifactConf(item.type);
            icon = artifactConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(artifactConf.nameId);
            viewQuality = artifactConf.quality;
            needDisplayStar = false;
            Icon.atlas = ArtifactAtlas;
			if (null != ArtifactBoarder)
			{
				ArtifactBoarder.SetActive(true);
			}
        }
        else if(((GlobalType)item.type).IsScroll())
        {
            var scrollConf = App.CurGame.ConfigManager.GetScrollConf(item.type);
            icon = scrollConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(scrollConf.nameId);
            viewQuality = scrollConf.quality;
            needDisplayStar = true;
            Icon.atlas = ArtifactAtlas;
			if (null != ArtifactBoarder)
			{
				ArtifactBoarder.SetActive(true);
			}
        }
        else if(((GlobalType)item.type).IsArtifactFragment())
        {
            var fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(item.type);
            if (((GlobalType)fragmentConf.synthesisArtifactGid).IsScroll())
            {
                var scrollConf = App.CurGame.ConfigManager.GetScrollConf(fragmentConf.synthesisArtifactGid);
                viewQuality = scrollConf.quality;
            }
            else
            {
                var artifactConf = App.CurGame.ConfigManager.GetArtifactConf(fragmentConf.synthesisArtifactGid);
                viewQuality = artifactConf.quality;
            }
            
            icon = fragmentConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(fragmentConf.nameId);
            needDisplayStar = false;
            Icon.atlas = ArtifactAtlas;
            this._currentCutId = fragmentConf.cutId;
			if (null != ArtifactBoarder)
			{
				ArtifactBoarder.SetActive(true);
			}
        }
        else if (GlobalTypeExtension.IsItem((GlobalType)item.type))
        {
            var itemConf= App.CurGame.ConfigManager.GetItemConf(item.type);
            Icon.atlas = HighlordAtlas;
            icon = itemConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(itemConf.nameId);
            viewQuality = itemConf.quality;
            needDisplayStar = false;
        }
        else if(((GlobalType)item.type).IsEquipFragment())
        {
            var equipFragment = App.CurGame.ConfigManager.GetEquipFragmentConf(item.type);
            var equipConf = App.CurGame.ConfigManager.GetEquipConf(equipFragment.equipGid);
            Icon.atlas = this.IconAtlas;
            icon = equipConf.icon;
            _rewardName = App.Multilanguage.GetMutiText(equipFragment.nameId);
            viewQuality = equipConf.quality;
            needDisplayStar = true;
        }
        else
        {
            Logger.LogError("error lottery reward item " + item.type);
        }

        itemCount = item.count;
        isHero = ((GlobalType)item.type).IsHero();
        RefreshIcon();
        if (((GlobalType)item.type).IsArtifactFragment() && this._currentCutId > 0)
        {
            UIUtils.ChangeArtifactIconByIndex(ref this.Icon, this._currentCutId);
        }
    }
	
	/// <summary>
	/// Toggles the label component rather than its text, so values written later stay hidden until
	/// it is enabled again; NumText must be assigned.
	/// </summary>
	public void SetNumberVisible(bool visible)
	{
		NumText.enabled = visible;
	}
	
	/// <summary>
	/// Copies the fields set by the refresh methods into each widget, skipping any that are not
	/// assigned. Heroes are styled by starLv, everything else by viewQuality.
	/// </summary>
	private void RefreshIcon()
	{
        if (null != Icon)
        {
            Icon.spriteName = icon;
        }

        if (null != IconBackGound)
        {
            if (isHero)
            {
                IconBackGound.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(starLv);
            }
            else
            {
                IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(viewQuality);
            }
        }

        if (null != IconBackGoundTex)
        {
            if (isHero)
            {
                IconBackGoundTex.spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade(starLv);
            }
            else
            {
                IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(viewQuality);
            }
        }
        
        if (null != this.IconDecoration)
        {
            if (isHero)
            {
                this.IconDecoration.spriteName = UIUtils.GetFrameDecorationByHeroGrade(starLv);
            }
            else if (equipDistinctionLevel != -1)
            {
                this.IconDecoration.spriteName = UIUtils.GetFrameDecorationForEquip(viewQuality, equipDistinctionLevel);
            }
            else
            {
                // Items that are neither heroes nor distinguished equips get the literal sprite
                // name "null", a string and not a null reference.
                this.IconDecoration.spriteName = "null";
            }
        }

        if (null != NumText)
        {
            switch (_numberType)
            {
                case 0:
                    // Example: a count of 1 shows nothing, a count of 5 shows "5".
                    NumText.text = itemCount > 1 ? itemCount.ToString() : string.Empty;
                    break;
                case 1:
                    // Example: count 3 with quality 10 shows "3/10"; a negative count clears the
                    // text.
                    NumText.text = itemCount >= 0 ? itemCount.ToString() + "/" + quality.ToString() : string.Empty;
                    break;
                default:
                    break;
            }
        }

		if (null != NameText)
		{
			if (isHero)
			{
				NameText.color = UIUtils.GetTextColorByHeroGrade(starLv);
			}
			else
			{
				NameText.color = GetQualityColor(viewQuality);
			}
			
			NameText.text = _rewardName;
		}
		
		// When needDisplayStar is false, RefreshStar is not called and any existing star children
		// stay as they are.
		if (needDisplayStar)
		{
			RefreshStar(viewQuality);
		}
	}
	
	/// <summary>
	/// Clears StarParent and lays stars out 20 units apart, centred on 0. Quality 1 gives 2 stars,
	/// 2 gives 3, 3 gives 4, and 4 or 5 give 5; any other quality leaves the row empty. Example:
	/// quality 2 places stars at -20, 0 and 20 before scaling.
	/// </summary>
	private void RefreshStar(int _quality)
	{
		// Without a template or a parent the method returns before clearing, so the existing row
		// is left as is.
		if (null == Star || null == StarParent)
		{
			return;
		}
		
		StarParent.RemoveAllChildren();
		switch (_quality)
		{
		case 1:
			AddStar(new Vector3(-10f, 0f, 0f));
			AddStar(new Vector3(10f, 0f, 0f));
			break;
		case 2:
			AddStar(new Vector3(-20f, 0f, 0f));
			AddStar(new Vector3(0f, 0f, 0f));
			AddStar(new Vector3(20f, 0f, 0f));
			break;
		case 3:
			AddStar(new Vector3(-30f, 0f, 0f));
			AddStar(new Vector3(-10f, 0f, 0f));
			AddStar(new Vector3(10f, 0f, 0f));
			AddStar(new Vector3(30f, 0f, 0f));
			break;
		case 4:
		case 5:
			AddStar(new Vector3(-40f, 0f, 0f));
			AddStar(new Vector3(-20f, 0f, 0f));
			AddStar(new Vector3(0f, 0f, 0f));
			AddStar(new Vector3(20f, 0f, 0f));
			AddStar(new Vector3(40f, 0f, 0f));
			break;
		default:
			break;
		}
	}
	
	private void AddStar(Vector3 pos)
	{
		// The template may be inactive, so each clone is activated explicitly.
		GameObject clone = Instantiate(Star) as GameObject;
		clone.SetActive(true);
		clone.transform.parent = StarParent.transform;
		// Scale is reset after reparenting so the star keeps unit size under StarParent.
		clone.transform.localScale = Vector3.one;
		// Only x is scaled, by the shared GameItem factor and this item's StarPosScaleX; with both
		// at 1, a star at -20 stays at -20.
		clone.transform.localPosition = new Vector3(pos.x * GameItem.sXScaleOfStar * StarPosScaleX, pos.y, pos.z);
	}

	#region need refactor begin
	/// <summary>
	/// Channels are written as 0–255 and divided by 255 for Unity's 0–1 Color. Qualities 0 and 1
	/// give white, 2 gives (111, 225, 93), 3 gives (40, 169, 225), and 4 and 5 give (188, 43, 255).
	/// Any other quality falls back to white.
	/// </summary>
	private Color GetQualityColor(int _quality)
	{
		Color color = Color.white;
		switch (_quality)
		{
		case 0:
		case 1:
			color = new Color((float)(255) / 255f, (float)(255) / 255f, (float)(255) / 255f);
			break;
		case 2:
			color = new Color((float)(111) / 255f, (float)(225) / 255f, (float)(93) / 255f);
			break;
		case 3:
			color = new Color((float)(40) / 255f, (float)(169) / 255f, (float)(225) / 255f);
			break;
		case 4:
		case 5:
				color = new Color((float)(188) / 255f, (float)(43) / 255f, (float)(255) / 255f);
			break;
		default:
			break;
		}
		return color;
	}
	#endregion need refactor end
}
