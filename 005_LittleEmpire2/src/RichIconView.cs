using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;

/// <summary>
/// An icon with its quality frame, its level and a row of stars.
/// </summary>
public class RichIconView : MonoBehaviour
{
    public UISprite IconSprite;
    public UISprite QualityFrame;
    public UILabel LevelLabel;
    public GameObject ArtifactFrameObj;
    public UIGrid StarGrid;
    public GameObject StarPrefab;
    public float StarGridBaseX;

    /// <summary>
    /// Levels are kept from zero and shown from one.
    /// </summary>
    public void SetLevel(int level)
    {
        LevelLabel.text = "Lv." + (level + 1);
    }

    public void SetQuality(int quality)
    {
        QualityFrame.spriteName = UIUtils.GetSpriteNameByQuality(quality);
    }

    /// <summary>
    /// Shows count stars, centred on the grid unless centered is false, when the row starts at
    /// StarGridBaseX.
    /// </summary>
    public void SetStarCount(int count, bool centered = true)
    {
        Transform grid = StarGrid.transform;
        for (int i = grid.childCount - 1; i >= 0; i--)
            Object.Destroy(grid.GetChild(i).gameObject);
        float x = centered ? -StarGrid.cellWidth * (count - 1) / 2f : StarGridBaseX;
        grid.localPosition = new Vector3(x, grid.localPosition.y, grid.localPosition.z);
        for (int i = 0; i < count; i++)
            NGUITools.AddChild(StarGrid.gameObject, StarPrefab).SetActive(true);
        StarGrid.repositionNow = true;
    }
}
