/*
 * Fills a row of up to two friends: InitiateByData casts its argument to a list of FriendInfo and
 * passes each entry to one of the two FriendItem slots.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

public class FriendItemGroup : MonoBehaviour
{
    public FriendItem[] Items;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    private void InitiateByData(object obj)
    {
        var flist = (List<FriendInfo>)obj;
        Items[0].gameObject.SetActive(true);
        Items[1].gameObject.SetActive(true);
        // A count of 2 fills both slots, and 1 fills the first and hides the second. Any other
        // count, such as 0, leaves both slots shown with their previous data.
        if (flist.Count == 2)
        {
            Items[0].InitFriendItem(flist[0]);
            Items[1].InitFriendItem(flist[1]);
        }
        else if(flist.Count == 1)
        {
            Items[0].InitFriendItem(flist[0]);
            Items[1].gameObject.SetActive(false);
        }
    }
}
