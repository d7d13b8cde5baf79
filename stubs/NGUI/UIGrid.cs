// Stand-in for NGUI's UIGrid: lays out its children on a grid of cells, row by row.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f, cellHeight = 200f;
    public int maxPerLine;
    public bool hideInactive = true, animateSmoothly, repositionNow;

    // A member of the project's own copy of NGUI, called with an item count; layout is inert.
    public void ResetScrollAbility(int minItems) { }

    void Start() { Reposition(); }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    public void Reposition()
    {
        int x = 0, y = 0;
        foreach (Transform child in transform)
        {
            if (hideInactive && !child.gameObject.activeSelf) continue;
            child.localPosition = new Vector3(cellWidth * x, -cellHeight * y, child.localPosition.z);
            if (maxPerLine > 0 && ++x >= maxPerLine) { x = 0; y++; }
            else if (maxPerLine <= 0) x++;
        }
    }
}
