/*
 * Turns an item's config into display values, both looked up by gid: whether the item can be used,
 * as 1 or 0, and its show id.
 */
namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    using com.zenmera.highlordserver.proto.view;

    public static class PBViewItemExtension
    {
        public static int GetCanUseIndex(this PBViewItem item)
        {
            bool canUse = App.CurGame.ConfigManager.GetItemConf(item.gid).canUse;
            return (!canUse ? 0 : 1);
        }

        public static int GetShowIndex(this PBViewItem item)
        {
            return App.CurGame.ConfigManager.GetItemConf(item.gid).showId;
        }
    }
}
