/*
 * Classifies GlobalType ids by numeric range: each category owns a block of ids such as 30000000
 * to 30999999 for equipment, and both bounds are inclusive. GetName and GetQuality use these range
 * checks to pick which config record to fetch from App.CurGame.ConfigManager. GetName then turns
 * the record's nameId into localized text through App.Multilanguage. GetQuality reads the record's
 * quality, and for souls and fragments it follows their link to the hero, equipment, gem, artifact
 * or scroll they belong to. Any id that falls in none of the handled ranges gives an empty string
 * or null.
 */
using System;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.NewbieGuideManager;
using System.Security.Cryptography;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.Controller;
using com.zenmera.highlordserver;

/// <summary>
/// Extension methods on GlobalType, so any id can be checked as type.IsEquip() and so on; the
/// checks only compare the integer value against fixed bounds.
/// </summary>
public static class GlobalTypeExtension
{
    #region building

    public static bool IsBuilding(this GlobalType type)
    {
        // Both bounds are inclusive: 10050000 is a building, and 11000000 is not.
        return (int)type >= 10000000 && (int)type <= 10999999;
    }

    public static bool IsDecoBuilding(this GlobalType type)
    {
        // This range lies inside the building range, so every id that passes this check also
        // passes IsBuilding.
        return (int)type >= 10100000 && (int)type <= 10199999;
    }

    #endregion

    #region hero

    public static bool IsHero(this GlobalType type)
    {
        return (int)type >= 20000000 && (int)type <= 20999999;
    }

    public static bool IsSoldier(this GlobalType type)
    {
        return (int)type >= 21000000 && (int)type <= 21999999;
    }

    public static bool IsMonster(this GlobalType type)
    {
        return (int)type >= 22000000 && (int)type <= 22999999;
    }

    public static bool IsComposition(this GlobalType type)
    {
        // Compositions sit at 27000000 to 27999999, between monsters and hero souls; the values
        // from 23000000 to 26999999 match no check in this file.
        return (int)type >= 27000000 && (int)type <= 27999999;
    }

    public static bool IsHeroSoul(this GlobalType type)
    {
        return (int)type >= 28000000 && (int)type <= 28999999;
    }

    public static bool IsHeroName(this GlobalType type)
    {
        return (int)type >= 29000000 && (int)type <= 29999999;
    }

    #endregion

    #region equip

    public static bool IsEquip(this GlobalType type)
    {
        return (int)type >= 30000000 && (int)type <= 30999999;
    }

    public static bool IsArtifact(this GlobalType type)
    {
        return (int)type >= 31000000 && (int)type <= 31999999;
    }

    public static bool IsArtifactFragment(this GlobalType type)
    {
        return (int)type >= 32000000 && (int)type <= 32999999;
    }

    public static bool IsEquipFragment(this GlobalType type)
    {
        return (int)type >= 33000000 && (int)type <= 33999999;
    }

    public static bool IsScroll(this GlobalType type)
    {
        return (int)type >= 34000000 && (int)type <= 34999999;
    }

    #endregion

    #region skill

    public static bool IsSkill(this GlobalType type)
    {
        return (int)type >= 40000000 && (int)type <= 40999999;
    }

    public static bool IsCursadeBuff(this GlobalType type)
    {
        // Skills and this category leave 41000000 to 43999999 unclassified by this file.
        return (int)type >= 44000000 && (int)type <= 44999999;
    }

    #endregion

    #region item

    public static bool IsItem(this GlobalType type)
    {
        return (int)type >= 50000000 && (int)type <= 50999999;
    }

    public static bool IsGem(this GlobalType type)
    {
        return (int)type >= 55000000 && (int)type <= 55999999;
    }

    public static bool IsGemFragment(this GlobalType type)
    {
        return (int)type >= 56000000 && (int)type <= 56999999;
    }

    #endregion
    #region chapter
    /// <summary>
    /// 是否是章节
    /// </summary>
    public static bool IsAdventureChapter(this GlobalType chapterid)
    {
        return (int)chapterid >= 81000000 && (int)chapterid <= 81999999;
    }
    /// <summary>
    /// 是否是关卡
    /// </summary>
    public static bool IsAdventureLevel(this GlobalType type)
    {
        // Levels use 89000000 to 89999999, well apart from the chapter block at 81000000, so no id
        // can be both.
        return (int)type >= 89000000 && (int)type <= 89999999;
    }
    #endregion

    #region player

    public static bool IsPlayerProp(this GlobalType type)
    {
        // Player properties take the 98000000 block, the highest range checked here.
        return (int)type >= 98000000 && (int)type <= 98999999;
    }

    #endregion

    /// <summary>
    /// A few currency values are matched first by exact enum value, and the range checks come after
    /// them. Only the branch that matches calls the config lookup, and only one lookup runs per
    /// call. A hero, soldier or skill id matches no branch and returns String.Empty. Mojo and
    /// BindMojo share one text key, so both show the same name.
    /// </summary>
    public static string GetName(this GlobalType type, int heroId = 0)
    {
        String retValue = String.Empty;
        if (type == GlobalType.Gold)
        {
            retValue = App.Multilanguage.GetMutiText("text_475");
        }
        else if (type == GlobalType.Mojo || type == GlobalType.BindMojo)
        {
            retValue = App.Multilanguage.GetMutiText("text_685");
        }
        else if (type == GlobalType.ArenaScore)
        {
            retValue = App.Multilanguage.GetMutiText("text_880");
        }
        else if (type == GlobalType.GemDust)
        {
            retValue = App.Multilanguage.GetMutiText("text_1070");
        }
        else if (type.IsArtifact())
        {
            // The artifact config record supplies a nameId, and that key is looked up in the
            // language tables rather than shown directly.
            PBArtifactConf heredity = App.CurGame.ConfigManager.GetArtifactConf((int)type);
            retValue = App.Multilanguage.GetMutiText(heredity.nameId);
        }
        else if (type.IsEquip())
        {
            PBEquipConf equip = App.CurGame.ConfigManager.GetEquipConf((int)type);
            retValue = App.Multilanguage.GetMutiText(equip.nameId);
        }
        else if (type.IsEquipFragment())
        {
            PBEquipFragmentConf fragmentConf = App.CurGame.ConfigManager.GetEquipFragmentConf((int)type);
            retValue = App.Multilanguage.GetMutiText(fragmentConf.nameId);
        }
        else if (type.IsItem())
        {
            PBItemConf item = App.CurGame.ConfigManager.GetItemConf((int)type);
            retValue = App.Multilanguage.GetMutiText(item.nameId);
        }
        else if (type.IsGem())
        {
            PBGemConf gem = App.CurGame.ConfigManager.GetGemConf((int)type);
            retValue = App.Multilanguage.GetMutiText(gem.nameId);
        }
        else if (type.IsGemFragment())
        {
            PBGemFragmentConf fragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf((int)type);
            retValue = App.Multilanguage.GetMutiText(fragmentConf.nameId);
        }
        else if (type.IsArtifactFragment())
        {
            PBArtifactFragmentConf fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf((int)type);
            retValue = App.Multilanguage.GetMutiText(fragmentConf.nameId);
        }
        else if (type.IsHeroSoul())
        {
            PBSoulFragmentConf heroSoulConf = App.CurGame.ConfigManager.GetSoulConf((int)type);
            retValue = App.Multilanguage.GetMutiText(heroSoulConf.nameId);
        }
        else if (type.IsScroll())
        {
            PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf((int)type);
            retValue = App.Multilanguage.GetMutiText(scrollConf.nameId);
        }
        return retValue;
    }

    /// <summary>
    /// Returns null when the type matches no branch. It also returns null when the equipment,
    /// equipment fragment or item lookups return null, because those branches check before they
    /// read quality. Fragments and souls have no quality of their own and take it from the object
    /// they map to.
    /// </summary>
    public static int? GetQuality(this GlobalType type, int heroId = 0)
    {
        int? result = null;

        int id = (int)type;
        if (type.IsEquip())
        {
            var pbEquipType = App.CurGame.ConfigManager.GetEquipConf(id);
            if (pbEquipType != null) result = pbEquipType.quality;
        }
        else if (type.IsEquipFragment())
        {
            var fragment = App.CurGame.ConfigManager.GetEquipFragmentConf(id);
            if (fragment != null)
            {
                // An equipment fragment reports the quality of the equipment named by its
                // equipGid, so a fragment whose equipGid has no equipment record leaves the result
                // null.
                var equip = App.CurGame.ConfigManager.GetEquipConf(fragment.equipGid);
                if (equip != null) result = equip.quality;
            }
        }
        else if (type.IsItem())
        {
            var pbItemType = App.CurGame.ConfigManager.GetItemConf(id);
            if (pbItemType != null)
            {
                result = pbItemType.quality;
            }
        }
        else if (type.IsHero())
        {
            var hero = App.CurGame.ConfigManager.GetHeroConf(id, 0);
            result = hero.hero.quality;
        }
        else if (type.IsHeroSoul())
        {
            var soul = App.CurGame.ConfigManager.GetSoulConf(id);
            // A hero soul takes its quality from the hero named by recruitHeroId, found with the
            // same GetHeroConf(id, 0) call the hero branch uses.
            var hero = App.CurGame.ConfigManager.GetHeroConf(soul.recruitHeroId, 0);
            result = hero.hero.quality;
        }
        else if (type.IsArtifact())
        {
            var artifact = App.CurGame.ConfigManager.GetArtifactConf(id);
            result = artifact.quality;
        }
        else if (type.IsScroll())
        {
            var scroll = App.CurGame.ConfigManager.GetScrollConf(id);
            result = scroll.quality;
        }
        else if (type.IsGem())
        {
            var gem = App.CurGame.ConfigManager.GetGemConf(id);
            result = gem.quality;
        }
        else if (type.IsGemFragment())
        {
            var fragment = App.CurGame.ConfigManager.GetGemFragmentConf(id);
            // A gem fragment reports the quality of the gem named by its gemGid.
            var gem = App.CurGame.ConfigManager.GetGemConf(fragment.gemGid);
            result = gem.quality;
        }
        else if (type.IsArtifactFragment())
        {
            PBArtifactFragmentConf fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf((int)type);
            // synthesisArtifactGid can name either an artifact or a scroll. The artifact table is
            // tried first and the scroll table second. If neither has the id, a warning with both
            // GIDs is logged and the result stays null.
            var heredity = App.CurGame.ConfigManager.GetArtifactConf(fragmentConf.synthesisArtifactGid);
            if (heredity != null)
            {
                result = heredity.quality;
            }
            else
            {
                var scroll = App.CurGame.ConfigManager.GetScrollConf(fragmentConf.synthesisArtifactGid);
                if (scroll != null)
                {
                    result = scroll.quality;
                }
                else
                {
                    Logger.LogWarning("Fail to find fragment's synthesis artifact GID: " + fragmentConf.synthesisArtifactGid 
                        + ", fragment GID: " + fragmentConf.gid);
                }
            }
        }

        return result;
    }
}
