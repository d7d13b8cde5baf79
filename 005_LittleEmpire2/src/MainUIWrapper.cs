using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

/// <summary>
/// The city's main screen: the player's head and resource bar, and the button groups at its edges,
/// which give way to the building menus while a building is selected or placed; the activation code's
/// button shows while the player has a code to use.
/// </summary>
public class MainUIWrapper : MonoBehaviour
{
    public HeadInfoWrapper HeadInfo;
    public ResWrapper ResBar;
    public GameObject BottomLeft;
    public GameObject BottomRight;
    public GameObject TopRightActivity;
    public GameObject ActivationCode;

    void UpdateMainUIValue()
    {
        HeadInfo.UpdateHeadInfo();
        ResBar.UpdateRes();
        ActivationCode.SetActive((App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser).HasActivationCode);
    }

    void UpdateGold()
    {
        ResBar.UpdateRes();
    }

    void NormalState()
    {
        SetButtons(true);
    }

    void ContractState()
    {
        SetButtons(false);
    }

    void CreateState()
    {
        SetButtons(false);
    }

    void SetButtons(bool shown)
    {
        BottomLeft.SetActive(shown);
        BottomRight.SetActive(shown);
        TopRightActivity.SetActive(shown);
    }

    /// <summary>
    /// Over a top-most frame the asset bar's camera shows the resources; the screen's own bar gives way.
    /// </summary>
    void SetResBarTop()
    {
        ResBar.gameObject.SetActive(false);
    }

    void SetResBarNormal()
    {
        ResBar.gameObject.SetActive(true);
        ResBar.UpdateRes();
    }
}
