using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Wrapper of the gem decompose screen: holds the gems chosen for decomposing, by type and count.
/// The gem selection screen starts from this set and hands its edit back on confirm.
/// </summary>
public class GemDecomposeFrameWrapper : MonoBehaviour
{
    public static GemDecomposeFrameWrapper instance;

    public Dictionary<GlobalType, int> gemSet = new Dictionary<GlobalType, int>();

    void Awake()
    {
        instance = this;
    }

    public void SetSelection(Dictionary<GlobalType, int> selection)
    {
        gemSet = selection;
    }
}
