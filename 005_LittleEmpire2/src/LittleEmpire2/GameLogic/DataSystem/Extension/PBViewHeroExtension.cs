/*
 * Reads a hero's quality from the hero conf looked up by its gid and current star.
 */
namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    using com.zenmera.highlordserver.proto.view;

    public static class PBViewHeroExtension
    {
        public static int GetQuality(this PBViewHero hero)
        {
            return App.CurGame.ConfigManager.GetHeroConf(hero.gid, hero.star).hero.quality;
        }
    }
}
