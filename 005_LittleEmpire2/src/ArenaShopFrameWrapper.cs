/*
 * Builds and refreshes the arena exchange shop. InitShopItemList creates one row per shop config
 * entry under the grid and records it in shopObjs by gid, pairing each config with the user's buy
 * record for that gid, if any. Update polls the user's arena score every frame.
 * RefreshBuyBattleShopItem sets the score and asks each live row to refresh its bought state, and
 * exchange requests go to HttpShopSender by item id.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.UnityEx;
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

public class ArenaShopFrameWrapper : MonoBehaviour
{
    public UIGrid GridBattleShop;
    public GameObject BattleShopItemGO;
    public UILabel Score;

    /// <summary>
    /// Maps a shop item gid to its created row; ClearShopList destroys the rows and empties this
    /// map, which InitShopItemList relies on before adding again.
    /// </summary>
    public Dictionary<int, GameObject> shopObjs = new Dictionary<int, GameObject>();

    // Use this for initialization
    private void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {
        DataSysUser userStaticInfo = (DataSysUser)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.User));
        // The score updates only while arena data is present; otherwise the label keeps its last
        // text.
        if (userStaticInfo.MainUser.arena != null)
        {
            Score.text = userStaticInfo.MainUser.arena.score.ToString();
        }
    }


    private void ClearShopList()
    {
        foreach (GameObject go in shopObjs.Values)
        {
            Destroy(go);
        }
        shopObjs.Clear();
    }

    private void ArenaShopExchangeReq(int id)
    {
        HttpShopSender.BattleShopExchangeRequest(id);
    }

    private void RefreshBuyBattleShopItem()
    {
        DataSysUser userStaticInfo = (DataSysUser)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.User));
        Score.text = userStaticInfo.MainUser.arena.score.ToString();

        foreach (KeyValuePair<int, GameObject> pair in shopObjs)
        {
            GameObject go = pair.Value;
            // Destroyed Unity objects compare equal to null, so rows destroyed elsewhere are
            // skipped.
            if (go != null)
            {
                BattleShopItem item = go.GetComponent<BattleShopItem>();
                item.RefreshBuyItem();
            }
        }

        
    }

    private void InitShopItemList()
    {
        ClearShopList();
        Dictionary<int, PBArenaShopConf> bShopDic = App.CurGame.ConfigManager.GetBattleShopDic();

        DataSysUser userStaticInfo = (DataSysUser)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.User));
        List<PBViewUserBuyRecord> records = userStaticInfo.MainUser.buyRecord;
        // ToDictionary throws on a repeated gid, so buy records must have unique gids; configs
        // without a record get null buy data.
        Dictionary<int, PBViewUserBuyRecord> buyRecordDict = records.ToDictionary(a => a.gid);
        foreach (KeyValuePair<int, PBArenaShopConf> pair in bShopDic)
        {
            PBArenaShopConf conf = pair.Value;
            PBViewUserBuyRecord buyData = null;
            if (buyRecordDict.ContainsKey(conf.gid))
            {
                buyData = buyRecordDict[conf.gid];
            }

            GameObject go = Instantiate(BattleShopItemGO) as GameObject;
            go.SetActive(true);
            go.transform.parent = GridBattleShop.transform;
            go.transform.ResetLocalTRS();
            // Add throws if two shop configs share a gid; the clear at the start keeps repeated
            // calls from colliding with old entries.
            shopObjs.Add(conf.gid, go);

            BattleShopItem script = go.GetComponent<BattleShopItem>();
            script.InitBattleShopItem(conf, buyData);
        }
        GridBattleShop.repositionNow = true;
        // force to reset the panel
        UIScrollView scale = GridBattleShop.transform.parent.gameObject.GetComponent<UIScrollView>();
        // The grid's parent must carry a UIScrollView; resetting it moves the view back to its
        // start after the list is rebuilt.
        scale.ResetPosition();
    }
}
