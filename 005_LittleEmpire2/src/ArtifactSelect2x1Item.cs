using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.UnityEx;

/// <summary>
/// Presenter script to update the data binding of 2 artifact list items in a single row.
/// </summary>
[RequireComponent(typeof(UIGrid))]
public class ArtifactSelect2x1Item : MonoBehaviour
{
    // Must be the same as number of artifact list items in current prefab.
    private const int ARTIFACT_LIST_ITEM_COUNT = 2;

    public ArtifactListItem Item;

    private UIGrid m_pGrid;
    private ArtifactListItem[] m_artifactItems;
    private ArtifactListItem.ArtifactListItemData[] m_dataBindings;
    private bool m_bDirty;

    private void Awake()
    {
        // Prefab children are cleared and exactly two fresh rows are cloned from Item in their
        // place.
        m_pGrid = GetComponent<UIGrid>();
        m_pGrid.gameObject.RemoveAllChildren();
        m_artifactItems = new ArtifactListItem[ARTIFACT_LIST_ITEM_COUNT];
        for (var i = 0; i < m_artifactItems.Length; i++)
        {
            m_artifactItems[i] = NGUITools.AddChild(m_pGrid.gameObject, Item.gameObject).GetComponent<ArtifactListItem>();
        }

        // If PushData ran before Awake, the pending bindings are refreshed on the first Update.
        m_bDirty = m_dataBindings != null;
    }

    private void Update()
    {
        if (m_bDirty)
        {
            RefreshUI();
            m_bDirty = false;
            m_pGrid.repositionNow = true;
        }
    }

    private void RefreshUI()
    {
        // Set present item bindings.
        int i = 0;
        // Bindings stop at the first null entry, so a short last row leaves the remaining row
        // objects hidden.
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
    /// Only stores the data; rows are refreshed and the grid repositioned on the next Update.
    /// </summary>
    public void PushData(object itemData)
    {
        // Cast itemData to collection type.
        m_dataBindings = (ArtifactListItem.ArtifactListItemData[])itemData;
        m_bDirty = true;
    }
}
