/*
 * Alliance list panel with two toggle tabs, one calling the random refresh and one calling the
 * ranked refresh. Each tab handler acts only while its own toggle is on. ClearAllianceChildren
 * empties the grid in the same way as the applicant list, keeping the grid and the AllianceItem
 * template. The static allianceName field is shared by all instances.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;

public class AllianceListFrameWrapper : MonoBehaviour
{
    public static string allianceName;

    public GameObject Grid;
    public GameObject AllianceItem;
    public GameObject AllianceListButton;
    public GameObject AllianceRankingButton;
    public GameObject Name;


    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void AllianceListCheck()
    {
        // Acts only while this toggle is on, so a handler firing for a deselected tab does
        // nothing.
        if (AllianceListButton.GetComponent<UIToggle>().value)
        {
            RefreshAllianceListByRandom();
        }
    }

    public void AllianceRankingCheck()
    {
        if (AllianceRankingButton.GetComponent<UIToggle>().value)
        {
            RefreshAllianceListByRank();
        }
    }

    // 清除
    private void ClearAllianceChildren()
    {
        // Includes Grid itself and only active descendants.
        Transform[] allChildren = Grid.GetComponentsInChildren<Transform>();
        foreach (Transform item in allChildren)
        {
            if (item.gameObject == Grid
            || item.gameObject == AllianceItem)
            {
                continue;
            }
            item.gameObject.SetActive(false);
            Destroy(item.gameObject);
        }
        Grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    // 随机
    private void RefreshAllianceListByRandom()
    {

    }

    // 排名
    private void RefreshAllianceListByRank()
    {

    }

    // 当前
    private void AllianceListRefresh()
    {
        // If both toggles are on, the list tab wins.
        if (AllianceListButton.GetComponent<UIToggle>().value)
        {
            RefreshAllianceListByRandom();
        }
        else if (AllianceRankingButton.GetComponent<UIToggle>().value)
        {
            RefreshAllianceListByRank();
        }
    }
}
