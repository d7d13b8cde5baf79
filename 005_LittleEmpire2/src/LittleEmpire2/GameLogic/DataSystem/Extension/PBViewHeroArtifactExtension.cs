/*
 * Extension methods over a hero artifact view that read its artifact, scroll and per-level
 * configs. They supply names, icons, quality colors, attributes, passive skill text and experience
 * figures. Items whose gid is a scroll read the scroll table for icon, quality, show level, info
 * and name id, and the other lookups use the artifact table. Level data is keyed by gid and the
 * artifact's current level. Experience is kept as cumulative level-up totals, and the per-level
 * figures are derived from them.
 */
namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    using com.zenmera.highlordserver.proto.config;
    using com.zenmera.highlordserver.proto.view;
    using LittleEmpire2.GameLogic.Conf.Extension;
    using System.Collections.Generic;
    using UnityEngine;

    public static class PBViewHeroArtifactExtension
    {

        public const int ArtifactExtraAttrTypeEvo = 3;
        public const int ArtifactExtraAttrTypeGrow = 2;
        public const int ArtifactExtraAttrTypeGrowth = 1;
        /// <summary>
        /// Indexed by quality; index 0 is never assigned and keeps Color's default value.
        /// </summary>
        private static Color[] qualityColors;

        static PBViewHeroArtifactExtension()
        {
            Color[] colorArray = new Color[5];
            colorArray[1] = new Color(1f, 1f, 1f);
            colorArray[2] = new Color(0.43529412f, 0.88235295f, 0.3647059f);
            colorArray[3] = new Color(0.15686275f, 0.6627451f, 0.88235295f);
            colorArray[4] = new Color(0.7372549f, 0.16862746f, 1f);
            qualityColors = colorArray;
        }
        /// <summary>
        /// Attributes of the current level; a level with no conf gives a new empty list.
        /// </summary>
        public static List<PBArtifactAttrConf> GetConfArtifactAttr(this PBViewHeroArtifact artifact)
        {
            PBArtifactLevelConf levelConf = artifact.GetLevelConf();
            if (levelConf != null)
            {
                return levelConf.attrConfs;
            }
            return new List<PBArtifactAttrConf>();
        }

        public static string GetConfIconName(this PBViewHeroArtifact artifact)
        {
            if (((GlobalType) artifact.gid).IsScroll())
            {
                return App.CurGame.ConfigManager.GetScrollConf(artifact.gid).icon;
            }
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).icon;
        }

        /// <summary>
        /// Experience this artifact is worth when absorbed, taken from its artifact conf;
        /// GetAbsorbTotalXP adds it in.
        /// </summary>
        private static int GetConfAbsorbXP(this PBViewHeroArtifact artifact)
        {
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).absorbXp;
        }

        /// <summary>
        /// Span of the current level: its cumulative levelUpXp minus the previous level's. With 300
        /// at level 2 and 120 at level 1, a level 2 artifact has a span of 180.
        /// </summary>
        public static int GetConfLevelUpSectionXP(this PBViewHeroArtifact artifact)
        {
            return (artifact.GetConfLevelUpXp() - artifact.GetConfPreviousLevelUpXp());
        }

        /// <summary>
        /// Cumulative threshold of the current level, or 0 when the level has no conf.
        /// </summary>
        public static int GetConfLevelUpXp(this PBViewHeroArtifact artifact)
        {
            PBArtifactLevelConf levelConf = artifact.GetLevelConf();
            if (levelConf != null)
            {
                return levelConf.levelUpXp;
            }
            return 0;
        }

        public static List<int> GetConfMakeUpArtifacts(this PBViewHeroArtifact artifact)
        {
            PBArtifactConf conf = App.CurGame.ConfigManager.GetArtifactConf(artifact.gid);
            return conf.makeUpArts;
        }

        /// <summary>
        /// Gives 0 when the current level has no conf, and the two skill string methods then look
        /// up skill gid 0.
        /// </summary>
        public static int GetConfPassiveSkillGid(this PBViewHeroArtifact artifact)
        {
            PBArtifactLevelConf levelConf = artifact.GetLevelConf();
            if (levelConf != null)
            {
                return levelConf.passiveSkillGid;
            }
            return 0;
        }

        /// <summary>
        /// Description of the skill at the current level's skillLevel; empty when no skill conf is
        /// found.
        /// </summary>
        public static string GetConfPassiveSkillInfoString(this PBViewHeroArtifact artifact)
        {
            string str = string.Empty;
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(artifact.GetConfPassiveSkillGid());
            if (skillConf != null)
            {
                int skillLvl = artifact.GetConfSkillLevel();
                str = skillConf.GetDescription(skillLvl);
            }
            return str;
        }

        /// <summary>
        /// Fills the localized title template with the skill's localized name and skillLevel + 1,
        /// so skill level 0 shows as 1.
        /// </summary>
        public static string GetConfPassiveSkillTitleString(this PBViewHeroArtifact artifact)
        {
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(artifact.GetConfPassiveSkillGid());
            if (skillConf == null)
            {
                return string.Empty;
            }
            return string.Format(App.Multilanguage.GetMutiText("extra_artifact_passive_skill_title"), App.Multilanguage.GetMutiText(skillConf.nameId), artifact.GetConfSkillLevel() + 1);
        }

        /// <summary>
        /// Level 0 has no predecessor and gives 0; any other level expects a conf for the level
        /// below.
        /// </summary>
        public static int GetConfPreviousLevelUpXp(this PBViewHeroArtifact artifact)
        {
            int previousLevelUpXp = 0;
            if (artifact.level > 0)
            {
                PBArtifactLevelConf levelConf = App.CurGame.ConfigManager.GetArtifactLevelConf(artifact.gid, artifact.level - 1);
                previousLevelUpXp = levelConf.levelUpXp;
            }
            return previousLevelUpXp;
        }

        public static int GetConfQuality(this PBViewHeroArtifact artifact)
        {
            if (((GlobalType) artifact.gid).IsScroll())
            {
                return App.CurGame.ConfigManager.GetScrollConf(artifact.gid).quality;
            }
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).quality;
        }

        /// <summary>
        /// Quality is capped at 4, the last color index.
        /// </summary>
        public static Color GetConfQualityColor(this PBViewHeroArtifact artifact)
        {
            int index = Mathf.Min(artifact.GetConfQuality(), qualityColors.Length - 1);
            return qualityColors[index];
        }

        /// <summary>
        /// Scroll and artifact confs name this field differently, showLv and showLevel.
        /// </summary>
        public static int GetConfShowLevel(this PBViewHeroArtifact artifact)
        {
            if (((GlobalType) artifact.gid).IsScroll())
            {
                return App.CurGame.ConfigManager.GetScrollConf(artifact.gid).showLv;
            }
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).showLevel;
        }

        public static int GetConfSkillLevel(this PBViewHeroArtifact artifact)
        {
            PBArtifactLevelConf levelConf = artifact.GetLevelConf();
            if (levelConf != null)
            {
                return levelConf.skillLevel;
            }
            return 0;
        }

        public static string GetConfInfo(this PBViewHeroArtifact artifact)
        {
            if (((GlobalType) artifact.gid).IsScroll())
            {
                return App.CurGame.ConfigManager.GetScrollConf(artifact.gid).info;
            }
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).info;
        }

        public static string GetConfNameID(this PBViewHeroArtifact artifact)
        {
            if (((GlobalType) artifact.gid).IsScroll())
            {
                return App.CurGame.ConfigManager.GetScrollConf(artifact.gid).nameId;
            }
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).nameId;
        }

        public static List<PBArtifactSynthesisConf> GetConfSynthesisFragments(this PBViewHeroArtifact artifact)
        {
            PBArtifactConf conf = App.CurGame.ConfigManager.GetArtifactConf(artifact.gid);
            return conf.synConf;
        }

        public static int GetConfType(this PBViewHeroArtifact artifact)
        {
            return App.CurGame.ConfigManager.GetArtifactConf(artifact.gid).type;
        }

        public static int GetAbsorbTotalXP(this PBViewHeroArtifact artifact)
        {
            // Own xp counts only when xpSpecified is set. The total adds the conf absorbXp and the
            // previous level's cumulative levelUpXp; for example, xp 40 and absorbXp 50 at level
            // 2, with 120 at level 1, give 210.
            int ownXp = artifact.xpSpecified ? artifact.xp : 0;
            int ownAndAbsorbXp = ownXp + artifact.GetConfAbsorbXP();
            int previousLevelUpXp = (artifact.level > 0) ? App.CurGame.ConfigManager.GetArtifactLevelConf(artifact.gid, artifact.level - 1).levelUpXp : 0;
            return (ownAndAbsorbXp + previousLevelUpXp);
        }

        /// <summary>
        /// Number of entries in the level map. IsHighestLevel treats the top level as Count - 1, so
        /// with 5 entries this returns 5 while the top level is 4.
        /// </summary>
        public static int GetMaxLevel(this PBViewHeroArtifact artifact)
        {
            PBArtifactConf conf = App.CurGame.ConfigManager.GetArtifactConf(artifact.gid);
            return conf.levelConfMap.Count;
        }

        /// <summary>
        /// Shared by the level-based getters; when it returns null they fall back to defaults.
        /// </summary>
        private static PBArtifactLevelConf GetLevelConf(this PBViewHeroArtifact artifact)
        {
            return App.CurGame.ConfigManager.GetArtifactLevelConf(artifact.gid, artifact.level);
        }

        public static bool IsHighestLevel(this PBViewHeroArtifact artifact)
        {
            PBArtifactConf conf = App.CurGame.ConfigManager.GetArtifactConf(artifact.gid);
            return (artifact.level == (conf.levelConfMap.Count - 1));
        }

    }
}
