/*
 * Keeps a grid of nearby-player entries. Each AddAroundPlayerItem call clones FriendItemObj under
 * Grid, initialises it by message, asks the grid to reposition and records the clone in
 * ObjAroundPlayers. ClearAroundPlayers destroys each recorded clone and empties the map. After
 * every add, the panel is marked dirty shortly afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.DataSystem;

public class FindFriendFrameWrapper : MonoBehaviour
{
    public GameObject Grid;
    public GameObject FriendItemObj;
    /// <summary>
    /// Keyed by the player object, so adding the same player twice makes Dictionary.Add throw.
    /// </summary>
    public Dictionary<AroundPlayerInfo, GameObject> ObjAroundPlayers = new Dictionary<AroundPlayerInfo, GameObject>();

    void Start()
    {

    }

    void ClearAroundPlayers()
    {
        if (ObjAroundPlayers.Count == 0)
        {
            return;
        }

        foreach (var pItem in ObjAroundPlayers.Values)
        {
            UnityEngine.Object.Destroy(pItem);
        }
        ObjAroundPlayers.Clear();
    }

    void AddAroundPlayerItem(AroundPlayerInfo player)
    {
        GameObject obj = Instantiate(FriendItemObj) as GameObject;
        obj.SetActive(true);
        obj.transform.parent = Grid.transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        obj.SendMessage("InitAroundPlayerItem", player);
        UIGrid grid = Grid.GetComponent<UIGrid>();
        // The grid lays out its children again, picking up the new entry.
        grid.repositionNow = true;

        this.ObjAroundPlayers.Add(player, obj);
        InvalidatePanel();
    }

    void Update()
    {

    }

    void InvalidatePanel()
    {
        // Invoke runs InvalidatePanelImpl by name after a tiny delay, so SetDirty happens later
        // instead of during the add.
        this.Invoke("InvalidatePanelImpl", 0.001f);
    }

    void InvalidatePanelImpl()
    {
        this.GetComponent<UIPanel>().SetDirty();
    }
}
