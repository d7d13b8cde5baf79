using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// Holds references to the increase, decrease, icon and count objects of an item confirm popup; it
/// has no behaviour of its own.
/// </summary>
public class ItemConfirmFrameWrapper : MonoBehaviour
{
    public GameObject Increase;
    public GameObject Decrease;
    public GameObject Icon;
    public GameObject Num;

    private void Start()
    {

    }
    private void Update()
    {
    }
}
