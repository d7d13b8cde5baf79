/*
 * Extension methods over equipment and reward view objects that read their config entries through
 * the config manager. They give type, attributes, quality, a display color, a sort priority and
 * whether any gem is set. The color table is built once in the static constructor and indexed by
 * quality.
 */
namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    using com.zenmera.highlordserver.proto.config;
    using com.zenmera.highlordserver.proto.view;
    using System.Collections.Generic;
    using UnityEngine;

    public static class PBViewEquipExtension
    {

        /// <summary>
        /// Indexed by quality; index 0 is never assigned and keeps Color's default value.
        /// </summary>
        private static Color[] qualityColors;

        static PBViewEquipExtension()
        {
            Color[] colorArray = new Color[5];
            colorArray[1] = new Color(1f, 1f, 1f);
            colorArray[2] = new Color(0.43529412f, 0.88235295f, 0.3647059f);
            colorArray[3] = new Color(0.15686275f, 0.6627451f, 0.88235295f);
            colorArray[4] = new Color(0.7372549f, 0.16862746f, 1f);
            qualityColors = colorArray;
        }
        /// <summary>
        /// Expects an equip conf for the gid, because unlike GetConfArtifactAttr there is no
        /// fallback here.
        /// </summary>
        public static int GetConfEquipType(this PBViewEquip equip)
        {
            return App.CurGame.ConfigManager.GetEquipConf(equip.gid).type;
        }

        /// <summary>
        /// A missing conf yields a new empty list rather than null.
        /// </summary>
        public static List<PBEquipAttributeConf> GetConfArtifactAttr(this PBViewEquip equip)
        {
            PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
            if (conf != null)
            {
                return conf.attrList;
            }
            return new List<PBEquipAttributeConf>();
        }

        public static int GetConfQuality(this PBViewEquip equip)
        {
            return App.CurGame.ConfigManager.GetEquipConf(equip.gid).quality;
        }

        /// <summary>
        /// Quality is capped at 4, the last index, so a quality of 7 shows the index 4 color.
        /// </summary>
        public static Color GetConfQualityColor(this PBViewEquip equip)
        {
            int index = Mathf.Min(equip.GetConfQuality(), qualityColors.Length - 1);
            return qualityColors[index];
        }

        /// <summary>
        /// Ranks rewards for ordering: hero 6, hero soul 5, artifact 4, artifact fragment 3, equip
        /// 2, gem 1, anything else 0. The type tests run in code order, so the first matching test
        /// decides.
        /// </summary>
        public static int GetPriority(this PBViewReward reward)
        {
            if (((GlobalType)reward.type).IsEquip())
            {
                return 2;
            }
            if (((GlobalType)reward.type).IsGem())
            {
                return 1;
            }
            if (((GlobalType)reward.type).IsHero())
            {
                return 6;
            }
            if (((GlobalType)reward.type).IsHeroSoul())
            {
                return 5;
            }
            if (((GlobalType)reward.type).IsArtifact())
            {
                return 4;
            }
            if (((GlobalType)reward.type).IsArtifactFragment())
            {
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// Picks the config table from the reward type, and each lookup is keyed by reward.type. A
        /// hero soul reports the quality of the hero it recruits at star 0. An artifact fragment
        /// reports the quality of what it synthesizes, taken from the scroll table when that gid is
        /// a scroll and from the artifact table otherwise. Unmatched types give 0.
        /// </summary>
        public static int GetQuality(this PBViewReward reward)
        {
            if (((GlobalType)reward.type).IsEquip())
            {
                PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf(reward.type);
                return equipConf.quality;
            }
            if (((GlobalType)reward.type).IsGem())
            {
                PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(reward.type);
                return gemConf.quality;
            }
            if (((GlobalType)reward.type).IsHero())
            {
                PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(reward.type, 0);
                return heroConf.hero.quality;
            }
            if (((GlobalType)reward.type).IsHeroSoul())
            {
                PBSoulFragmentConf soulConf = App.CurGame.ConfigManager.GetSoulConf(reward.type);
                PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(soulConf.recruitHeroId, 0);
                return heroConf.hero.quality;
            }
            if (((GlobalType)reward.type).IsArtifact())
            {
                PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(reward.type);
                return artifactConf.quality;
            }
            if (((GlobalType)reward.type).IsArtifactFragment())
            {
                PBArtifactFragmentConf fragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(reward.type);
                if (((GlobalType)fragmentConf.synthesisArtifactGid).IsScroll())
                {
                    PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf(fragmentConf.synthesisArtifactGid);
                    return scrollConf.quality;
                }
                PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(fragmentConf.synthesisArtifactGid);
                return artifactConf.quality;
            }
            return 0;
        }

        /// <summary>
        /// True when any of the four gem slots holds a gid above 0.
        /// </summary>
        public static bool HasAnyGem(this PBViewEquip equip)
        {
            return ((((equip.slot0Gid > 0) || (equip.slot1Gid > 0)) || (equip.slot2Gid > 0)) || (equip.slot3Gid > 0));
        }
    }
}
