/*
 * Stores an item id and level through Init and, when clicked, shows that item's tip through
 * UIUtils.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI.Utils;

public class QuickShowItemInfo : MonoBehaviour {
    private int itemId;
    private int itemLevel;

    public void Init(int id, int level) {
        itemId = id;
        itemLevel = level;
    }

    void OnClick() {
        UIUtils.OnIconClickShowTips(itemId, itemLevel, false);
    }
}
