/*
 * Holds the widgets of a shared dialog: a description, two alternative buttons, two icon and value
 * pairs, and three button labels. It offers one setter per widget so callers can fill the dialog
 * piece by piece.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

public class CommonDialogFrameWrapper : MonoBehaviour
{
    public GameObject Desc;

    public GameObject Btn1;

    public GameObject Btn2;

    public UISprite Icon1;

    public UISprite Icon2;

    public UILabel Value1;

    public UILabel Value2;

    public UILabel BtnLabel1;

    public UILabel BtnLabel2;

    public UILabel BtnLabel3;

    // Use this for initialization
    void Start()
    {
        // Hides the network wait indicator as soon as the dialog starts, so the indicator is not
        // left on top of it.
        UICommon.HideNetWait();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void FillContent(string content)
    {
        Desc.GetComponent<UILabel>().text = content;
    }

    /// <summary>
    /// Only one of the two buttons is shown: true shows Btn1 and false shows Btn2.
    /// </summary>
    void ShowType(bool isBtn1)
    {
        if (isBtn1)
        {
            this.Btn1.SetActive(true);
            Btn2.SetActive(false);
        }
        else
        {
            Btn1.SetActive(false);
            Btn2.SetActive(true);
        }
    }


    void SetIcon1(string spName)
    {
        Icon1.spriteName = spName;
    }

    void SetIcon2(string spName)
    {
        Icon2.spriteName = spName;
    }

    void SetValue1(string value)
    {
        Value1.text = value;
    }

    void SetValue2(string value)
    {
        Value2.text = value;
    }

    void SetLabel1(string label)
    {
        BtnLabel1.text = label;
    }

    void SetLabel2(string label)
    {
        BtnLabel2.text = label;
    }

    void SetLabel3(string label)
    {
        BtnLabel3.text = label;
    }

    
}
