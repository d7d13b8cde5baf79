/*
 * Builds the list of loot opponents. RefreshLootListUsers stores the list it is given and defers
 * RealRefreshLootListUsers by 0.02 s. That method destroys the previous rows, writes the grab cost
 * and protection hours, and clones SubItem once per opponent under the grid, sending each clone
 * InitItem with its opponent. Afterwards the parent scroll view is reset and the grid is asked to
 * reposition.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;

public class LootListFrameWrapper : MonoBehaviour
{
    public GameObject SubItem;
    public UILabel LabelCost;
    public UILabel LabelGrabProtect;
    public UIGrid Grid;

    private PBViewPVPOpponent temp;
    private List<PBViewPVPOpponent> pList;
    private List<GameObject> subList = new List<GameObject>();

    /// <summary>
    /// Logs the configured protection times and appends 1 to 4 extra copies of the first opponent
    /// to the list passed in. The field temp keeps its earlier value when the list is empty.
    /// </summary>
    private void TempTestCode(List<PBViewPVPOpponent> list)
    {
        int start = App.CurGame.ConfigManager.PbConf.globalConf.grabProtectStartTime;
        Logger.Log("XXXXX aa = " + start);
        int end = App.CurGame.ConfigManager.PbConf.globalConf.grabProtectEndTime;
        Logger.Log("XXXXX bb = " + end);

        if (list.Count > 0)
        {
            temp = list[0];
        }

        if (temp != null)
        {
            System.Random r = new System.Random();
            int value = r.Next(1, 5);
            Logger.Log("Random Value : " + value);

            for (int i = 0; i < value; i++)
            {
                list.Add(temp);
            }
        }

    }

    public void RefreshLootListUsers(List<PBViewPVPOpponent> x)
    {
        // Only the reference is stored, so changes made to the caller's list before the deferred
        // call show up in the rows.
        pList = x;
        Invoke("RealRefreshLootListUsers", 0.02f);
    }

    public void RealRefreshLootListUsers()
    {
        ClearSubItems();

        LabelCost.text = App.CurGame.ConfigManager.PbConf.globalConf.grabCostPower.ToString();
        // Seconds of the day are divided down to whole hours and padded to two digits, so 7200 s
        // shows as "02:00".
        int startHour = App.CurGame.ConfigManager.PbConf.globalConf.grabProtectStartTime / 3600;
        int endHour = App.CurGame.ConfigManager.PbConf.globalConf.grabProtectEndTime / 3600;
        string start;
        if (startHour < 10) { start = "0" + startHour + ":00"; } else
        {
            start = startHour + ":00";
        }
        string end;
        if (endHour < 10) { end = "0" + endHour + ":00"; }
        else
        {
            end = endHour + ":00";
        }

        LabelGrabProtect.text = string.Format(App.Multilanguage.GetMutiText("text_633"), start, end);
        foreach (var opponent in pList)
        {
            // Each clone is activated, put under the grid with zero position and unit scale, and
            // only then sent InitItem. SendMessage logs an error if no component on the clone has
            // that method.
            GameObject temp = Instantiate(SubItem) as GameObject;
            temp.SetActive(true);
            temp.transform.parent = Grid.transform;
            temp.transform.localPosition = Vector3.zero;
            temp.transform.localScale = Vector3.one;
            subList.Add(temp);
            temp.SendMessage("InitItem", opponent);
        }

        ResetPosition();
        Grid.repositionNow = true;
    }

    private void ResetPosition()
    {
        UIScrollView parentPanel = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        parentPanel.ResetPosition();

    }

    private void ClearSubItems()
    {
        if (subList.Count > 0)
        {
            foreach (GameObject sub in subList)
            {
                // Rows are deactivated before Destroy because Destroy takes effect only at the end
                // of the frame; deactivating hides them at once.
                sub.SetActive(false);
                Destroy(sub);
            }
        }

        // The list is emptied after destroying so that later refreshes do not touch objects that
        // have already been destroyed.
        subList.Clear();
    }

    private void Start()
    {

    }
    private void Update()
    {
    }
}
