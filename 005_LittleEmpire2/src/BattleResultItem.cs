/*
 * Displays one reward entry as an icon, a quality background and a name with count. InitResultInfo
 * classifies info.id through type checks in a fixed order. The first match chooses the atlas,
 * sprite, quality and localized name from that category's config. A few fixed ids get a plain
 * sprite with no background, and any other id gets a default sprite. The quality then picks the
 * background sprites, and NumberLabel receives the name plus count. OnClick shows a tip from the
 * stored Info, so it needs InitResultInfo to have run.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

public class BattleResultItem : MonoBehaviour
{
    /// <summary>
    /// Per-category atlases: HeadAtlas for warriors and souls, HighlordAtlas for items, fixed ids
    /// and the fallback, IconAtlas for gems and equipment, ArtifactAtlas for artifacts, scrolls and
    /// artifact fragments.
    /// </summary>
    public UIAtlas HeadAtlas;
    public UIAtlas HighlordAtlas;
    public UIAtlas IconAtlas;
    public UIAtlas ArtifactAtlas;
    public UILabel NumberLabel;
    public UISprite Icon;
    public UISprite IconBackGoundTex;
    public UISprite IconBackGound;
    public GameObject SoulIcon;
    public GameObject EquipIcon;
    public GameObject ArtfactOutLine;
    public GameObject Star;
    public GameObject StarParent;
    /// <summary>
    /// Set by InitResultInfo and read by OnClick.
    /// </summary>
    BattleResultInfo Info;
    void Start()
    {

    }

    void Update()
    {

    }

    void OnClick()
    {
        UIUtils.OnIconClickShowTips( Info.id, Info.level, false );
    }

    public void InitResultInfo( BattleResultInfo info )
    {
        Info = info;
        // Defaults hold when no branch overrides them: quality 1, an empty name, and a visible
        // background unless a fixed id turns it off.
        bool isNeedDisplayBackGround = true;
        int quality = 1;
        string strName = string.Empty;
        // Each marker object is optional, hence the null checks; they are toggled from the id's
        // category, separately from the branch chain below.
        if( null != SoulIcon ) {
            SoulIcon.gameObject.SetActive( ((GlobalType)info.id).IsHeroSoul() );
        }
        if( null != EquipIcon ) {
            EquipIcon.gameObject.SetActive( ((GlobalType)info.id).IsEquipFragment() || ((GlobalType)info.id).IsGemFragment() || ((GlobalType)info.id).IsArtifactFragment() );
        }
        if( null != ArtfactOutLine ) {
            ArtfactOutLine.gameObject.SetActive( ((GlobalType)info.id).IsArtifact() || ((GlobalType)info.id).IsArtifactFragment() );
        }

        // The warrior test comes first, so an id accepted by DataSysUser.IsWarrior never reaches
        // the GlobalType branches; atlas, quality and name are set only when the config has a hero
        // entry.
        if( DataSysUser.IsWarrior( info.id ) ) {
            PBWarriorConf heroConf = App.CurGame.ConfigManager.GetWarriorConf( info.id, 0 );
            if( heroConf != null ) {
                Icon.spriteName = heroConf.icon;
                if( heroConf.hero != null ) {
                    Icon.atlas = HeadAtlas;
                    quality = heroConf.hero.quality;
                    strName = App.Multilanguage.GetMutiText( heroConf.nameId );
                }
            }
        } else if( ((GlobalType)info.id).IsItem() ) {
            PBItemConf itemcof = App.CurGame.ConfigManager.GetItemConf( info.id );
            if( itemcof != null ) {
                Icon.atlas = HighlordAtlas;
                Icon.spriteName = itemcof.icon;
                strName = App.Multilanguage.GetMutiText( itemcof.nameId );
                quality = itemcof.quality;
            }
        } else if( ((GlobalType)info.id).IsGem() ) {
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf( info.id );
            if( gemConf != null ) {
                Icon.atlas = IconAtlas;
                Icon.spriteName = gemConf.icon;
                strName = App.Multilanguage.GetMutiText( gemConf.nameId );
                quality = gemConf.quality;
            }
        } else if( ((GlobalType)info.id).IsGemFragment() ) {
            // A gem fragment takes its icon and quality from the gem it belongs to (gemGid) and
            // its name from the fragment itself.
            PBGemFragmentConf gemFragConf = App.CurGame.ConfigManager.GetGemFragmentConf( info.id );
            PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf( gemFragConf.gemGid );
            if( gemFragConf != null ) {
                Icon.atlas = IconAtlas;
                Icon.spriteName = gemConf.icon;
                strName = App.Multilanguage.GetMutiText( gemFragConf.nameId );
                quality = gemConf.quality;
            }
        } else if( ((GlobalType)info.id).IsEquip() ) {
            PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf( info.id );
            if( equipConf != null ) {
                Icon.atlas = IconAtlas;
                Icon.spriteName = equipConf.icon;
                quality = equipConf.quality;
                // A positive distinctionLevel appends "+level" to the name: distinctionLevel 3
                // turns "Name" into "Name+3"; zero adds nothing.
                strName = App.Multilanguage.GetMutiText( equipConf.nameId ) + ( equipConf.distinctionLevel > 0 ? ( "+" + equipConf.distinctionLevel ) : string.Empty );
            }
        } else if( ((GlobalType)info.id).IsHeroSoul() ) {
            PBSoulFragmentConf soulConf = App.CurGame.ConfigManager.GetSoulConf( info.id );
            if( soulConf != null ) {
                Icon.atlas = HeadAtlas;
                Icon.spriteName = soulConf.icon;
                quality = soulConf.quality;
                strName = App.Multilanguage.GetMutiText( soulConf.nameId );
            }
        } else if( ((GlobalType)info.id).IsArtifact() ) {
            PBArtifactConf soulConf = App.CurGame.ConfigManager.GetArtifactConf( info.id );
            if( soulConf != null ) {
                Icon.atlas = ArtifactAtlas;
                Icon.spriteName = soulConf.icon;
                quality = soulConf.quality;
                strName = App.Multilanguage.GetMutiText( soulConf.nameId );
            }
        } else if( ((GlobalType)info.id).IsScroll() ) {
            PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf( info.id );
            if( scrollConf != null ) {
                Icon.atlas = ArtifactAtlas;
                Icon.spriteName = scrollConf.icon;
                quality = scrollConf.quality;
                strName = App.Multilanguage.GetMutiText( scrollConf.nameId );
            }

        } else if( ((GlobalType)info.id).IsArtifactFragment() ) {
            // The fragment's quality comes from what it synthesises: the scroll config when
            // synthesisArtifactGid is a scroll, otherwise the artifact config.
            PBArtifactFragmentConf articFrag = App.CurGame.ConfigManager.GetArtifactFragmentConf( info.id );
            int i_quality = 0;
            if( ((GlobalType)articFrag.synthesisArtifactGid).IsScroll() ) {
                PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf( articFrag.synthesisArtifactGid );
                i_quality = scrollConf.quality;
            } else {
                PBArtifactConf articConf = App.CurGame.ConfigManager.GetArtifactConf( articFrag.synthesisArtifactGid );
                i_quality = articConf.quality;
            }
            if( articFrag != null ) {
                Icon.atlas = ArtifactAtlas;
                Icon.spriteName = articFrag.icon;
                quality = i_quality;
                strName = App.Multilanguage.GetMutiText( articFrag.nameId );
                UIUtils.ChangeArtifactIconByIndex( ref Icon, articFrag.cutId );
            }
        } else if( ((GlobalType)info.id).IsEquipFragment() ) {
            // An equipment fragment takes its icon and quality from the equipment it belongs to
            // (equipGid) and its name from the fragment.
            PBEquipFragmentConf equipFrag = App.CurGame.ConfigManager.GetEquipFragmentConf( info.id );
            PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf( equipFrag.equipGid );
            Icon.atlas = IconAtlas;
            Icon.spriteName = equipConf.icon;
            strName = App.Multilanguage.GetMutiText( equipFrag.nameId );
            quality = equipConf.quality;
        } else if(info.id==98000001) {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_gold";
            isNeedDisplayBackGround = false;
        } else if( info.id == 98000005 ) {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_fatigue";
            isNeedDisplayBackGround = false;
        } else if( info.id == 98000002 ) {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_mojo";
            isNeedDisplayBackGround = false;
        } else if( info.id == 98000009 ) {
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_rank9";
            isNeedDisplayBackGround = false;
        }
        else{
            // An unrecognised id gets the default sprite but keeps its background at quality 1.
            Icon.atlas = HighlordAtlas;
            Icon.spriteName = "icon_technology2";
        }


        // Both background sprites are optional; each takes its sprite from quality and is hidden
        // for the fixed ids.
        if( null != IconBackGound ) {
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality( quality );
            IconBackGound.enabled = isNeedDisplayBackGround;
        }

        if( null != IconBackGoundTex ) {
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality( quality );
            IconBackGoundTex.enabled = isNeedDisplayBackGround;
            
        }

        if( null != Star ) {
            RefreshIconStar( quality);
        }
        
        // The count is appended only above 1: "Sword" with leftCount 3 shows "Swordx3"; a count of
        // 1 or less shows the name alone.
        if( info.leftCount > 1 ) {
            NumberLabel.text = strName + "x" + info.leftCount;
        } else {
            NumberLabel.text = strName;
        }
    }

    void RefreshIconStar( int artiLevel  ) {
    } 

    /// <summary>
    /// Instantiates a copy of prefab under parent at unit scale, with the x offset scaled to 40%:
    /// position.x 100 places it at 40.
    /// </summary>
    void AddStar( Vector3 position, int i, GameObject parent, GameObject prefab, bool isBig ) {
        GameObject go = Instantiate( prefab ) as GameObject;
        go.SetActive( true );
        go.transform.parent = parent.transform;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = new Vector3( position.x * 0.4f, position.y, position.z );
    }
}
