using UnityEngine;

/// <summary>
/// Shows one alliance's details; callers pass finished sprite names and values.
/// </summary>
public class AllianceInformationFrameWrapper : MonoBehaviour {
    public GameObject Pic0;
    public GameObject Pic1;
    public GameObject Pic2;
    public GameObject Pic3;

    public GameObject LeaderName;
    public GameObject Level;
    public GameObject PeopleNum;
    public GameObject Rank;
    public GameObject Desc;

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// Indexes to icon.
    /// </summary>
    /// <returns>The to icon.</returns>
    /// <param name="index">Index.</param>
    private string IndexToIcon(int index)
    {
        return index.ToString();
    }

    /// <summary>
    /// Inits the icon.
    /// </summary>
    /// <param name="pic0">Pic0.</param>
    /// <param name="pic1">Pic1.</param>
    /// <param name="pic2">Pic2.</param>
    /// <param name="pic3">Pic3.</param>
    public void InitIcon(string pic0,string pic1,string pic2,string pic3) 
    {
        Pic0.GetComponent<UISprite>().spriteName = pic0;
        Pic1.GetComponent<UISprite>().spriteName = pic1;
        Pic2.GetComponent<UISprite>().spriteName = pic2;
        Pic3.GetComponent<UISprite>().spriteName = pic3;
    }

    /// <summary>
    /// Inits the content.
    /// </summary>
    /// <param name="leaderName">Leader name.</param>
    /// <param name="level">Level.</param>
    /// <param name="curNumber">Current number.</param>
    /// <param name="maxNumber">Max number.</param>
    /// <param name="rank">Rank.</param>
    /// <param name="desc">Desc.</param>
    public void InitContent(string leaderName,int level,int curNumber,int maxNumber,int rank,string desc)
    {
        this.LeaderName.GetComponent<UILabel>().text = leaderName;
        this.Level.GetComponent<UILabel>().text = level.ToString();
        // Member count is shown as current/max, e.g. 12 and 30 give "12/30".
        this.PeopleNum.GetComponent<UILabel>().text = curNumber.ToString() + "/" + maxNumber.ToString();
        this.Rank.GetComponent<UILabel>().text = rank.ToString();
        this.Desc.GetComponent<UILabel>().text = desc;
    }
}
