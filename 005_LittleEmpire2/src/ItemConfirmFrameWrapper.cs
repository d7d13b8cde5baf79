using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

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

    /// <summary>
    /// Shows the item chosen in the bag and how many of it the player holds.
    /// </summary>
    private void BuildUI()
    {
        Icon.GetComponent<UISprite>().spriteName = App.CurGame.ConfigManager.GetItemConf(BagFrame.item.gid).icon;
        Num.GetComponent<UILabel>().text = BagFrame.item.count.ToString();
    }

    private void Start()
    {

    }
    private void Update()
    {
    }
}
