using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.UnityEx;
using com.zenmera.highlordserver.proto.config;

/// <summary>
/// Presenter script to update the data binding of 2 equip list items in a single row.
/// </summary>
[RequireComponent(typeof(UIGrid))]
public class EquipSelect2x1Item : MonoBehaviour
{
    // Must be the same as number of artifact list items in current prefab.
    private const int EQUIP_LIST_ITEM_COUNT = 2;

    public ArtifactListEquipItem Item;

    private UIGrid m_pGrid;
    private ArtifactListEquipItem[] m_artifactItems;
    private ArtifactListEquipItem.ArtifactListEquipItemData[] m_dataBindings;
    private bool m_bDirty;
    private void Awake()
    {
        m_pGrid = GetComponent<UIGrid>();
        // Two rows are cloned from Item after existing children are removed.
        m_pGrid.gameObject.RemoveAllChildren();
        m_artifactItems = new ArtifactListEquipItem[EQUIP_LIST_ITEM_COUNT];
        for(var i=0; i<m_artifactItems.Length; i++)
        {
            m_artifactItems[i] = NGUITools.AddChild(m_pGrid.gameObject, Item.gameObject).GetComponent<ArtifactListEquipItem>();
        }
        // This flag is set, but this class has no Update to consume it.
        m_bDirty = m_dataBindings != null;
    }

    private void RefreshUI()
    {
        // Set present item bindings.
        int i=0;
        // The first null binding ends the filled rows; the rest are deactivated.
        for (; i < m_dataBindings.Length && m_dataBindings[i] != null; i++)
        {
            m_artifactItems[i].gameObject.SetActive(true);
            m_artifactItems[i].PushData(m_dataBindings[i]);
        }
        // Disable remaining item.
        for (; i < m_artifactItems.Length; i++)
        {
            m_artifactItems[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Unlike the artifact variant, this refreshes at once, so Awake must already have created the
    /// rows.
    /// </summary>
    public void PushData(object itemData)
    {
        // Cast itemData to collection type.
        m_dataBindings = (ArtifactListEquipItem.ArtifactListEquipItemData[])itemData;
        RefreshUI();
        m_pGrid.repositionNow = true;
    }
}
