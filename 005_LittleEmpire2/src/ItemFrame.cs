using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;

/// <summary>
/// The frame around an item's icon, coloured by the item's quality.
/// </summary>
public class ItemFrame : MonoBehaviour
{
    public UISprite Sprite;
    public UILabel LevelLabel;

    public void SetItemType(GlobalType type)
    {
        Sprite.spriteName = UIUtils.GetSpriteNameByQuality(type.GetQuality() ?? 0);
    }

    /// <summary>
    /// Levels are kept from zero and shown from one.
    /// </summary>
    public void SetItemLevel(int level)
    {
        if (LevelLabel != null)
            LevelLabel.text = level > 0 ? "Lv." + (level + 1) : string.Empty;
    }
}
