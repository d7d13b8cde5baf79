/*
 * Fills one row of the server list from a ServerListCombineItem. A row either shows server entries
 * in the Items slots or shows a banner with localized text on a background of fixed width. After
 * any change the row toggles its own GameObject off and on.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using System;


public class ServerListItemContainer : MonoBehaviour
{
    public UILabel Text1;
        
    public UILabel Text2;

    public UISprite Background;

    /// <summary>
    /// Fixed set of server entry slots; each one must carry a ServerListItem.
    /// </summary>
    public GameObject[] Items;
    
    /// <summary>
    /// Rows come in three kinds, chosen by item._zoneArea: 0 shows up to Items.Length server entries, 1
    /// and 2 show only a labelled banner. Any other type leaves every child as it was.
    /// </summary>
    private void InitiateByData(object data)
    {
        // A direct cast: data of any other type throws InvalidCastException here.
        ServerListCombineItem item = (ServerListCombineItem)data;

        if (item._zoneArea == 0)
        {
            Text1.gameObject.SetActive(false);
            Text2.gameObject.SetActive(false);

            Background.gameObject.SetActive(false);

            for (var i = 0; i < Items.Length; i++)
            {
                // Extra servers past the last slot are dropped, and extra slots are hidden: with 3
                // slots, 2 servers hide the third slot, while 5 servers show only the first 3.
                if (i < item._serverItems.Count)
                {
                    Items[i].SetActive(true);
                    Items[i].GetComponent<ServerListItem>().Refresh(item._serverItems[i]);
                }
                else
                {
                    Items[i].SetActive(false);
                }
            }
        }
        else if (item._zoneArea == 1)
        {
            Text1.gameObject.SetActive(true);
            Text2.gameObject.SetActive(true);

            Background.gameObject.SetActive(true);
            // Both labels get the same localized text; the two banner kinds differ only in text
            // key and background width, 360 here and 252 below.
            Text1.text = App.Multilanguage.GetMutiText("text_309");
            Text2.text = App.Multilanguage.GetMutiText("text_309");
            Background.width = 360;

            for (var i = 0; i < Items.Length; i++)
            {
                Items[i].SetActive(false);
            }

        }
        else if (item._zoneArea == 2)
        {
            Text1.gameObject.SetActive(true);
            Text2.gameObject.SetActive(true);

            Background.gameObject.SetActive(true);
            Text1.text = App.Multilanguage.GetMutiText("text_310");
            Text2.text = App.Multilanguage.GetMutiText("text_310");
            Background.width = 252;

            for (var i = 0; i < Items.Length; i++)
            {
                Items[i].SetActive(false);
            }

        }

        // Turning the row off and on runs OnDisable and OnEnable again on it and its active
        // children, after all the changes above are in place.
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
