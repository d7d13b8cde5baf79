/*
 * Chooses an atlas and sprite for a gid by testing its kind with the GlobalType checks in a fixed
 * order and reading the icon from that kind's configuration. Equip and gem fragments show the icon
 * of the whole equip or gem they belong to.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using UnityEngine;

/// <summary>
/// An item's icon, taken from the configuration of its kind; a hero soul shows its hero with the
/// soul mark over it.
/// </summary>
public class ItemIcon : MonoBehaviour
{
    public UISprite Icon;
    public GameObject SoulMark;
    public UIAtlas ArtifactAtlas;
    public UIAtlas EquipAtlas;
    public UIAtlas CommonAtlas;
    public UIAtlas HeadAtlas;

    /// <summary>
    /// level is read only for heroes, where it picks the warrior configuration; every other kind
    /// ignores it.
    /// </summary>
    public void SetIconType(GlobalType type, int level = 0)
    {
        ConfigureMgr conf = App.CurGame.ConfigManager;
        int gid = (int)type;
        // SoulMark is optional; when present it is hidden for every kind but a hero soul, so a
        // reused icon drops a mark left from its last item.
        if (SoulMark != null)
            SoulMark.SetActive(type.IsHeroSoul());
        // The first kind that matches wins; a gid that matches none leaves Icon with its previous
        // atlas and sprite.
        if (type.IsArtifact())
            Show(ArtifactAtlas, conf.GetArtifactConf(gid).icon);
        else if (type.IsArtifactFragment())
            Show(ArtifactAtlas, conf.GetArtifactFragmentConf(gid).icon);
        else if (type.IsScroll())
            Show(ArtifactAtlas, conf.GetScrollConf(gid).icon);
        else if (type.IsEquip())
            Show(EquipAtlas, conf.GetEquipConf(gid).icon);
        else if (type.IsEquipFragment())
            Show(EquipAtlas, conf.GetEquipConf(conf.GetEquipFragmentConf(gid).equipGid).icon);
        else if (type.IsGem())
            Show(EquipAtlas, conf.GetGemConf(gid).icon);
        else if (type.IsGemFragment())
            Show(EquipAtlas, conf.GetGemConf(conf.GetGemFragmentConf(gid).gemGid).icon);
        else if (type.IsItem())
            Show(CommonAtlas, conf.GetItemConf(gid).icon);
        else if (type.IsHero())
            Show(HeadAtlas, conf.GetWarriorConf(gid, level).icon);
        else if (type.IsHeroSoul())
            Show(HeadAtlas, conf.GetHeroConf(conf.GetSoulConf(gid).recruitHeroId, 0).icon);
    }

    void Show(UIAtlas atlas, string spriteName)
    {
        Icon.atlas = atlas;
        Icon.spriteName = spriteName;
    }
}
