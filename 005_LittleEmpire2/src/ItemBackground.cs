using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;

/// <summary>
/// The background behind an item's icon, coloured by the item's quality.
/// </summary>
public class ItemBackground : MonoBehaviour
{
    public UISprite Sprite;

    public void SetItemType(GlobalType type)
    {
        Sprite.spriteName = UIUtils.GetBackgroundNameByQuality(type.GetQuality() ?? 0);
    }
}
