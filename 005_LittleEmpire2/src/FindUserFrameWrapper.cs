/*
 * Fills the name and location labels from a PBViewUserSimple, and leaves the title label's text
 * unchanged.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class FindUserFrameWrapper : MonoBehaviour
{

    public GameObject Title;

    public GameObject Name;

    public GameObject Location;


    void Start()
    {
    }

    void Update()
    {

    }

    void UpdateFindUser(PBViewUserSimple player)
    {
        UILabel label = Title.GetComponent<UILabel>();
        label = Name.GetComponent<UILabel>();
        label.text = player.name;

        label = Location.GetComponent<UILabel>();
        label.text = player.address;
    }
}
