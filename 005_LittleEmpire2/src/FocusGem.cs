using UnityEngine;

/// <summary>
/// The mark over the gem being made: it links the gem to the materials and sources it is made
/// from (drawing is the engine's).
/// </summary>
public class FocusGem : MonoBehaviour
{
    public GameObject[] Sources;
    public bool FromInstance;

    public void Connect(GameObject[] sources, bool fromInstance)
    {
        Sources = sources;
        FromInstance = fromInstance;
    }
}
