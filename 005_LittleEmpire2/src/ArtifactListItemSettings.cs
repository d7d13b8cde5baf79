using UnityEngine;
using LittleEmpire2.GameLogic;

/// <summary>
/// Proxy script to set settings of the newly instantiated artifact list item.
/// </summary>
public class ArtifactListItemSettings : MonoBehaviour
{
    /// <summary>
    /// Receives a boxed bool from a message call; any other type throws on the cast.
    /// </summary>
    public bool IsEnhanceMode;

    public void SetEnhanceMode(object settingObj)
    {
        IsEnhanceMode = (bool)settingObj;
    }

}
