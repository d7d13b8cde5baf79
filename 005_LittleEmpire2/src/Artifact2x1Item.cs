/*
 * Lays out up to two artifact cards in a grid. Awake clears the grid and creates two card
 * instances from the prefab. PushData takes an array of card data, fills cards in order until it
 * reaches the first null entry, hides the rest, and asks the grid to lay out again.
 */
using System;
using UnityEngine;
using LittleEmpire2.UnityEx;

/// <summary>
/// Ensures a UIGrid exists, because Awake fetches one and every later step uses it.
/// </summary>
[RequireComponent(typeof(UIGrid))]
public class Artifact2x1Item : MonoBehaviour
{
    private const int MAX_NUM = 2;

    /// <summary>
    /// Prefab of the card.
    /// </summary>
    public ArtifactListItem artifactListItem;

    private UIGrid _grid;
    private ArtifactListItem.ArtifactListItemData[] _artifactDatas;
    private ArtifactListItem[] _artifactListItems;

    private void Awake()
    {
        _grid = GetComponent<UIGrid>();
        _grid.gameObject.RemoveAllChildren();
        _artifactListItems = new ArtifactListItem[MAX_NUM];
        for (int i = 0; i < MAX_NUM; i++)
        {
            _artifactListItems[i] = NGUITools.AddChild(_grid.gameObject, artifactListItem.gameObject).GetComponent<ArtifactListItem>();
        }
    }

    private void RefreshUI()
    {
        int j = 0;
        // Stops at the first null, so data [a, null] shows one card and hides the second, even if
        // entries follow the null.
        for (; j < _artifactDatas.Length; j++)
        {
            ArtifactListItem.ArtifactListItemData data = _artifactDatas[j];
            if (data != null)
            {
                _artifactListItems[j].gameObject.SetActive(true);
                _artifactListItems[j].PushData(data);
            }
            else
            {
                break;
            }
        }

        for (; j < _artifactListItems.Length; j++)
        {
            _artifactListItems[j].gameObject.SetActive(false);
        }
    }

    public void PushData(System.Object data)
    {
        _artifactDatas = (ArtifactListItem.ArtifactListItemData[])data;

        RefreshUI();
        // Asks the grid to reposition, so the hidden cards leave no gaps.
        _grid.repositionNow = true;
    }
}
