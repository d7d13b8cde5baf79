using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
using CSConfig = com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.UI;


/// <summary>
/// Fills a UIGrid with gem entries, reusing item objects created before.
/// </summary>
[RequireComponent(typeof(UIGrid))]
public class GemItem2x1 : MonoBehaviour
{
    public GemListItem itemTemplate;

    private UIGrid gird;
    private List<GemListItem> itemList = new List<GemListItem>();

    void Awake()
    {
        gird = GetComponent<UIGrid>();
    }

    // Use this for initialization
    void Start()
    {
    }

    public void SetItemData(object data)
    {
        List<GemListController.GemItemData> gemItemList = (List<GemListController.GemItemData>)data;

        // New entries are cloned only past the pooled count; extra pooled items from a longer
        // earlier list are hidden.
        for (int i = 0; i < gemItemList.Count; i++)
        {
            GemListItem ui;
            if (i < itemList.Count)
            {
                ui = itemList[i];
                if (!ui.gameObject.activeSelf)
                {
                    ui.gameObject.SetActive(true);
                    gird.repositionNow = true;
                }
            }
            else
            {
                // Clones the template under the grid and activates it, so the template may stay
                // inactive in the prefab.
                var go = NGUITools.AddChild(gird.gameObject, itemTemplate.gameObject);
                go.SetActive(true);
                ui = go.GetComponent<GemListItem>();
                itemList.Add(ui);
                // Repositioning is requested only when a child is added, shown or hidden; reused
                // items keep their positions.
                gird.repositionNow = true;
            }
            ui.SetData(gemItemList[i]);
        }
        for (int i = gemItemList.Count; i < itemList.Count; i++)
        {
            if (itemList[i].gameObject.activeSelf)
            {
                itemList[i].gameObject.SetActive(false);
                gird.repositionNow = true;
            }
        }
    }

}
