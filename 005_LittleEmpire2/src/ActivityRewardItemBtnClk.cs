using UnityEngine;

public class ActivityRewardItemBtnClk : MonoBehaviour
{
    public GameObject RewardItem;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Passes the tap to the ActivityRewardItem on the linked object, which must carry that
    /// component.
    /// </summary>
    void OnClick()
    {
        RewardItem.GetComponent<ActivityRewardItem>().GetReward();
    }
}
