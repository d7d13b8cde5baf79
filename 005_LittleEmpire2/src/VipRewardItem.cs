/*
 * Fills one reward slot from a global id. InitVipRewardInfo tests the id against the type
 * categories in order, picks the atlas, sprite, display name and rarity from the matching config,
 * and toggles the soul, fragment and artifact overlays. It then sets the quality backgrounds and
 * the count label. The id and quantity are stored so that OnClick can route a later tap. While the
 * VIP info frame is open, souls and artifacts open their own frames and every other id shows a
 * tip. InitVipRewardInfo has to run before any click, because OnClick only reads the stored
 * fields.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2;


public class VipRewardItem : MonoBehaviour
{
    /// <summary>
    /// Atlas by category: HeadAtlas for hero warriors and souls; HighlordAtlas for items,
    /// currencies and the fallback; IconAtlas for gems, equips and their fragments; ArtifactAtlas
    /// for artifacts, scrolls and artifact fragments.
    /// </summary>
    public UIAtlas HeadAtlas;
    public UIAtlas HighlordAtlas;
    public UIAtlas IconAtlas;
    public UIAtlas ArtifactAtlas;
    public UILabel NumberLabel;
    public UISprite Icon;
    public UISprite IconBackGoundTex;
    public UISprite IconBackGound;
    public UILabel Name;
    public GameObject Soul;
    public GameObject Fragment;
    public GameObject ArtView;
    /// <summary>
    /// Both are copied from the last InitVipRewardInfo call and read only by OnClick.
    /// </summary>
    private int gid;
    private  int quantity;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick()
    {
        // The special routing applies only while the VIP info frame is active; anywhere else every
        // id, souls and artifacts included, falls through to the plain tip.
        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.VIP_INFO_FRAME))
        {
            if (((GlobalType)gid).IsHeroSoul())
            {
                var pbSoulfragmentConf = App.CurGame.ConfigManager.GetSoulConf(gid);
                // The list frame gets the soul config before it is activated, so it already has
                // its data when shown.
                var artifact = (ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
                artifact.SetSoulConfig(pbSoulfragmentConf);
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
            }
            else if (((GlobalType)gid).IsArtifact())
            {
                // The id goes into a static field before activation so the synthesis frame can
                // read which artifact to show.
                ArtifactSynthesisFrameWrapper.ArtifactID = gid;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME);
            }
            else
            {
                UIUtils.OnIconClickShowTips(gid, quantity);
            }
        }
        else
        {
            UIUtils.OnIconClickShowTips(gid, quantity);
        }
       
    }

    /// <summary>
    /// itemcount is the number displayed, while quantity is only passed on to tips; a non-empty
    /// extraNum replaces the count text entirely, so itemcount 3 with no extraNum shows "3".
    /// </summary>
    public void InitVipRewardInfo(int gid, int itemcount, int quantity, string extraNum = "")
    {
        this.gid = gid;
        this.quantity = quantity;
        // Defaults for ids whose branch or config lookup leaves them unset: rarity 1, empty name,
        // background shown.
        bool isBackGroundShow = true;
        int rarity = 1;
        string itemName = string.Empty;
        // Overlays are reset first so a reused slot never keeps the markers of a previous reward.
        Soul.SetActive(false);
        Fragment.SetActive(false);
        ArtView.SetActive(false);
        // The first matching test wins, so the order of these branches decides the category of an
        // id that could match several.
        if (DataSysUser.IsWarrior(gid))
        {
            var info = App.CurGame.ConfigManager.GetWarriorConf(gid, 0);
            if (info!= null)
            {
                Icon.spriteName = info.icon;
                // Only hero warriors switch atlas and set rarity and name; a non-hero warrior gets
                // its sprite name on whatever atlas the icon already had, with rarity 1 and no
                // name.
                if(info.hero!=null)
                {
                    Icon.atlas = HeadAtlas;
                    rarity = info.hero.quality;
                    itemName = App.Multilanguage.GetMutiText(info.nameId);
                }
            }
        }
        else if (GlobalTypeExtension.IsItem((GlobalType)gid))
        {
            var info = App.CurGame.ConfigManager.GetItemConf(gid);
            if (info != null)
            {
                Icon.atlas = HighlordAtlas;
                Icon.spriteName = info.icon;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
                rarity = info.quality;
            }

        }

        else if (((GlobalType)gid).IsGem())
        {
            var info = App.CurGame.ConfigManager.GetGemConf(gid);
            if (info != null)
            {
                Icon.atlas = IconAtlas;
                Icon.spriteName = info.icon;
                rarity = info.quality;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
            }

        }
        else if (((GlobalType)gid).IsGemFragment())
        {
            var info = App.CurGame.ConfigManager.GetGemFragmentConf(gid);
            // A gem fragment shows the icon and quality of the gem it builds but its own name; the
            // fragment overlay turns on even when its config is missing.
            var temp = info != null ? App.CurGame.ConfigManager.GetGemConf(info.gemGid) : null;
            if (info != null)
            {
                Icon.atlas = IconAtlas;
                Icon.spriteName = temp.icon;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
                rarity = temp.quality;
            }
            Fragment.SetActive(true);
        }
        else if (((GlobalType)gid).IsEquip())
        {
            var info = App.CurGame.ConfigManager.GetEquipConf(gid);
            if (info != null)
            {
                Icon.atlas = IconAtlas;
                Icon.spriteName = info.icon;
                rarity = info.quality;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
            }

        }
        else if (((GlobalType)gid).IsHeroSoul())
        {
            var info = App.CurGame.ConfigManager.GetSoulConf(gid);
            if (info != null)
            {
                Icon.atlas = HeadAtlas;
                Icon.spriteName = info.icon;
                rarity = info.quality;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
                Soul.SetActive(true);
            }

        }
        else if (((GlobalType)gid).IsArtifact())
        {
            var info = App.CurGame.ConfigManager.GetArtifactConf(gid);
            if (info != null)
            {
                Icon.atlas = ArtifactAtlas;
                Icon.spriteName = info.icon;
                rarity = info.quality;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
                ArtView.SetActive(true);
            }

        }
        else if (((GlobalType)gid).IsScroll())
        {
            var info = App.CurGame.ConfigManager.GetScrollConf(gid);
            if (info != null)
            {
                Icon.atlas = ArtifactAtlas;
                Icon.spriteName = info.icon;
                rarity = info.quality;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
            }
        }
        else if (((GlobalType)gid).IsArtifactFragment())
        {
            var info = App.CurGame.ConfigManager.GetArtifactFragmentConf(gid);
            int quality = 0;
            // An artifact fragment takes its quality from the thing it synthesizes, looked up as a
            // scroll if that id is a scroll and as an artifact otherwise.
            if (info != null && ((GlobalType)info.synthesisArtifactGid).IsScroll())
            {
                var scoreConfig = App.CurGame.ConfigManager.GetScrollConf(info.synthesisArtifactGid);
                quality = scoreConfig.quality;
            }
            else if (info != null)
            {
                var artifactInfo = App.CurGame.ConfigManager.GetArtifactConf(info.synthesisArtifactGid);
                quality = artifactInfo.quality;
            }

            if (info != null)
            {
                Icon.atlas = ArtifactAtlas;
                Icon.spriteName = info.icon;
                rarity = quality;
                itemName = App.Multilanguage.GetMutiText(info.nameId);
                Fragment.SetActive(true);
                // The fragment's cutId is passed along with the icon so the shown sprite matches
                // that piece.
                UIUtils.ChangeArtifactIconByIndex(ref Icon,info.cutId);
                ArtView.SetActive(true);
            }
        }
        else if (((GlobalType)gid).IsEquipFragment())
        {
            // Equip fragments show the icon and quality of their equip and their own name.
            var info = App.CurGame.ConfigManager.GetEquipFragmentConf(gid);
            var Equipinfo = App.CurGame.ConfigManager.GetEquipConf(info.equipGid);
            Icon.atlas = IconAtlas;
            Icon.spriteName = Equipinfo.icon;
            itemName = App.Multilanguage.GetMutiText(info.nameId);
            rarity = Equipinfo.quality;
            Fragment.SetActive(true);
        }
        else if (gid == (int)GlobalType.GOLD)
        {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_gold";
            isBackGroundShow = true;
            rarity = 2;
        }
        else if (gid == (int)GlobalType.FATIGUE )
        {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_fatigue";
            isBackGroundShow = true;
            rarity = 4;
        }
        else if (gid == (int)GlobalType.Mojo || gid == (int)GlobalType.BindMojo)
        {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_mojo";
            isBackGroundShow = true;
            rarity = 4;
        }
        else if (gid == (int)GlobalType.ArenaScore)
        {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_rank9";
            isBackGroundShow = true;
            rarity = 4;
        }
        else
        {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_technology2";
        }
        // Both background widgets are optional and each is only touched when assigned; the same
        // rarity is mapped to a frame sprite here and to a background sprite below.
        if (null != IconBackGound)
        {
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(rarity);
            IconBackGound.enabled = isBackGroundShow;
        }
        if (null != IconBackGoundTex)
        {
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(rarity);
            IconBackGoundTex.enabled = isBackGroundShow;
        }
        Name.text = itemName;
        NumberLabel.text = itemcount.ToString();
        // extraNum overrides the count set just above.
        if(!string.IsNullOrEmpty(extraNum))
        {
            NumberLabel.text = extraNum;
        }
        // Flagging the background as changed makes NGUI redraw it with its new sprite.
        if (null != IconBackGound)
        {
            IconBackGound.MarkAsChanged();
        }
    }

}
