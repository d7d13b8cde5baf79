/*
 * Shows one alliance technology entry with an icon, a level and a limit. It can reload its data
 * from the shared tech dictionary and reports clicks to its parents.
 */
using System;
using UnityEngine;

public class AllinceScienceItem : MonoBehaviour 
{
    public GameObject Picture;

    public GameObject Level;

    public GameObject Limit;

    private AllianceItemData _data;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void SetPicture(string name)
    {
        Picture.GetComponent<UISprite>().spriteName = name;
    }

    public void SetTechLevel(int level)
    {
        // Negative levels show as 0, so -3 displays "0".
        if (level < 0)
        {
            level = 0;
        }
        Level.GetComponent<UILabel>().text = level.ToString();
    }

    public void SetAllianceLimit(int level)
    {
        if (level < 0)
        {
            level = 0;
        }
        Limit.GetComponent<UILabel>().text = level.ToString();
    }

    public void InitScienceItem(AllianceItemData ai)
    {
        _data = ai;
        SetTechLevel(_data.improvement);
        SetAllianceLimit(_data.membersNum);
    }

    /// <summary>
    /// Looks the entry up again by its ranking and keeps the current display if that key is no
    /// longer in the dictionary.
    /// </summary>
    public void UpdateScienceItem()
    {
        if (AllianceMainFrameWrapper.allianceTechDict.ContainsKey(_data.ranking))
        {
            InitScienceItem(AllianceMainFrameWrapper.allianceTechDict[_data.ranking]);
        }
    }

    void OnClick()
    {
        // Calls RefreshAllianceTech with this entry's ranking on this object and every ancestor
        // that has it.
        gameObject.SendMessageUpwards("RefreshAllianceTech", _data.ranking);
    }
}
