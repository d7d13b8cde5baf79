using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

/// <summary>
/// A row of the ranking: the player, level and rank. TopItemClk sends its Info.
/// </summary>
public class TopItem : MonoBehaviour
{
    public TopListItemInfo Info;
    public UILabel RankLabel;
    public UILabel NameLabel;
    public UILabel LevelLabel;

    void InitTopItemInfo(TopListItemInfo info)
    {
        Info = info;
        RankLabel.text = info.rankItem.rank.ToString();
        NameLabel.text = info.rankItem.name;
        // Levels are kept from zero and shown from one.
        LevelLabel.text = "Lv." + (info.rankItem.level + 1);
    }
}
