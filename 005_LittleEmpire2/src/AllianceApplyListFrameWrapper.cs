/*
 * Fills a scroll grid with one entry per alliance applicant from AllianceApplyListFrame.ApplyList.
 * InitApplyList clears the old entries, then clones the ApplyItem template for each applicant.
 * Each clone gets its data through an "InitAllianceApplyItem" message.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;

public class AllianceApplyListFrameWrapper : MonoBehaviour {
    public GameObject Grid;
    public GameObject ApplyItem;

    // Use this for initialization
    void Start () {
    }
    
    // Update is called once per frame
    void Update () {
    }

    private void InitApplyList()
    {
        // Clearing first keeps repeated calls from duplicating entries.
        ClearApplyChildren();
        Logger.Log("AllianceApplyListFrame.applyList.Count" + AllianceApplyListFrame.ApplyList.Count);
        foreach (var item in AllianceApplyListFrame.ApplyList)
        {
            AddApplyItem(item);
        }
    }

    /// <summary>
    /// Adds the apply item.
    /// </summary>
    /// <param name="member">Member.</param>
    public void AddApplyItem(PBViewUserSimple member)
    {
        var go = Instantiate(ApplyItem) as GameObject;
        go.SetActive(true);
        go.transform.parent = Grid.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        // The grid re-lays out its children on its next update.
        Grid.GetComponent<UIGrid>().repositionNow = true;
        
        // Sent without options, so Unity logs an error if no component on the clone handles
        // "InitAllianceApplyItem".
        go.SendMessage("InitAllianceApplyItem", member);
    }

    private void ClearApplyChildren()
    {
        // The result includes Grid's own transform and only active descendants, so inactive
        // children are not destroyed here.
        Transform[] allChildren = Grid.GetComponentsInChildren<Transform>();
        foreach (Transform item in allChildren)
        {
            // Keeps the grid and the template, since the template is cloned for every new entry.
            if (item.gameObject == Grid
                || item.gameObject == ApplyItem)
            {
                continue;
            }
            item.gameObject.SetActive(false);
            Destroy(item.gameObject);
        }
        // Expects the UIScrollView on the grid's parent, and scrolls back to the top after
        // clearing.
        Grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }
}
