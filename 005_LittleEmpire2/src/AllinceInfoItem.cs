/*
 * Fills one row of an alliance list with four emblem sprites and labels for rank, level, name and
 * member count, and opens the alliance information frame when the row is clicked. The click does
 * not pass this row's data to the frame.
 */
using UnityEngine;

public class AllinceInfoItem : MonoBehaviour {

    public GameObject Pic0;

    public GameObject Pic1;

    public GameObject Pic2;

    public GameObject Pic3;

    //排名
    public GameObject Rank;

    public GameObject Level;

    public GameObject Name;

    public GameObject PeopleNum;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Returns the index as a decimal string, so 3 becomes "3".
    /// </summary>
    private string IndexToIcon(int index)
    {
        return index.ToString();
    }

    /// <summary>
    /// Each argument goes to the sprite at the same position, so p1 sets Pic0 and p4 sets Pic3.
    /// </summary>
    public void SetAlliancePic(string p1, string p2, string p3, string p4)
    {
        this.Pic0.GetComponent<UISprite>().spriteName = p1;
        this.Pic1.GetComponent<UISprite>().spriteName = p2;
        this.Pic2.GetComponent<UISprite>().spriteName = p3;
        this.Pic3.GetComponent<UISprite>().spriteName = p4;
    }

    public void SetLevel(int l)
    {
        Level.GetComponent<UILabel>().text = l.ToString();
    }
    public void SetRank(int l)
    {
        Rank.GetComponent<UILabel>().text = l.ToString();
    }
    public void SetName(string n)
    {
        Name.GetComponent<UILabel>().text = n.ToString();
    }
    public void SetPeopleNum(int n)
    {
        PeopleNum.GetComponent<UILabel>().text = n.ToString();
    }

    void OnClick()
    {
        LittleEmpire2.App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.ALLIANCE_INFORMATION_FRAME);
    }
}
