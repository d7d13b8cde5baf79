using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

public class AllianceDonateFrameWrapper : MonoBehaviour
{
    public GameObject ConfirmPanel;

    public GameObject Number;

    /// <summary>
    /// Selects which currency is donated: 98000001 is gold, 98000002 is mojo.
    /// </summary>
    private int resType = 98000001;

    public GameObject CurGold;
    public GameObject CurMojo;
    public GameObject CurDonate;

    // Use this for initialization
    void Start()
    {
        Number.GetComponent<UILabel>().text = "1000";
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Closes the confirm panel.
    /// </summary>
    public void CloseConfirmPanel()
    {
        ConfirmPanel.SetActive(false);
    }

    /// <summary>
    /// Donate this instance.
    /// </summary>
    public void Donate()
    {
        // int.Parse throws if the label holds text that is not an integer.
        int res = int.Parse(Number.GetComponent<UILabel>().text);
        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
    }

    /// <summary>
    /// Maxs the my donate.
    /// </summary>
    public void MaxMyDonate()
    {
        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // Fills the amount with the player's full balance of the currency currently selected.
        if (resType == 98000002)
        {
            Number.GetComponent<UILabel>().text = user.MainUser.mojo.ToString();
        }
        else if (resType == 98000001)
        {
            Number.GetComponent<UILabel>().text = user.MainUser.gold.ToString();
        }
    }

    /// <summary>
    /// Opens the confirm panel by gold.
    /// </summary>
    public void OpenConfirmPanelByGold()
    {
        resType = 98000001;
        ConfirmPanel.SetActive(true);
    }

    /// <summary>
    /// Opens the confirm panel by mojo.
    /// </summary>
    public void OpenConfirmPanelByMojo()
    {
        resType = 98000002;
        ConfirmPanel.SetActive(true);
    }

    /// <summary>
    /// Inits the UI.
    /// </summary>
    private void InitUI()
    {
        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        ConfirmPanel.SetActive(false);
    }

    /// <summary>
    /// Sets the content.
    /// </summary>
    /// <param name="gold">Gold.</param>
    /// <param name="mojo">Mojo.</param>
    /// <param name="donate">Donate.</param>
    public void SetContent(int gold, int mojo, int donate)
    {
        CurGold.GetComponent<UILabel>().text = gold.ToString();
        CurMojo.GetComponent<UILabel>().text = mojo.ToString();
        CurDonate.GetComponent<UILabel>().text = donate.ToString();
    }

    /// <summary>
    /// Adds the more res.
    /// </summary>
    public void AddMoreRes()
    {
        int amount = 0;
        amount = int.Parse(Number.GetComponent<UILabel>().text);
        // Doubles the amount, e.g. 1000 becomes 2000; a large enough value overflows int without
        // an error.
        amount += amount;
        Number.GetComponent<UILabel>().text = amount.ToString();
    }
}
