/*
 * Drives the arena frame. Update copies the reward countdown and the player's arena score and rank
 * into labels on every frame. The opponent list, the top ranking and the arena shop each keep the
 * GameObjects they create in a dictionary, and each list's Clear method destroys those objects and
 * empties its dictionary. Opponents and top entries are added one at a time and are laid out
 * afterwards by ResetBattleItem or ResetTopItem. The shop is rebuilt as a whole from config and
 * the user's buy records, including after each exchange reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.HttpMsgSender;

public class BattleListFrameWrapper : MonoBehaviour {
    // 排名列表
    public UILabel RewardTime;
    public UILabel Score;
    public UILabel No;
    public UILabel Cost;
    public GameObject Grid;
    public GameObject BattleItemObj;

    public GameObject TopGrid;
    public GameObject TopItem;

    /// <summary>
    /// These dictionaries own the created objects. The keys are the data objects, so adding the
    /// same instance twice throws.
    /// </summary>
    public Dictionary<BattleItemInfo, GameObject> Objs = new Dictionary<BattleItemInfo, GameObject>();
    public Dictionary<TopListItemInfo, GameObject> TopObjs = new Dictionary<TopListItemInfo, GameObject>();

    public Dictionary<Int32, GameObject> shopObjs = new Dictionary<Int32, GameObject>();
    public UIGrid GridBattleShop;
    public GameObject BattleShopItemGO;
    public UILabel RefreshNeedGem;
    
    void Start() {
        
    }

    /// <summary>
    /// Ranks are shown one-based: a stored rank of 0 appears as "1".
    /// </summary>
    void Update() {


        DataSysBattleList _battleListData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;

        // 奖励发放时间
        RewardTime.text = SysUtil.SecToStr((long)_battleListData.battleListCDTime);

        // 英雄分值排名
        DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        // With no arena data the labels keep their previous text.
        if (userData.MainUser.arena != null) {
            Score.text = userData.MainUser.arena.score.ToString();
            No.text = (userData.MainUser.arena.rank + 1).ToString();
        }

    }
    void SetSelfInfo(){   
        
    }

    /// <summary>
    /// Each object is destroyed before Clear, so the dictionary never points at destroyed objects.
    /// </summary>
    void ClearBattleList() {

        if (Objs.Count == 0)
            return ;

        foreach(GameObject gameObj in Objs.Values){

            Destroy(gameObj);
        }

        Objs.Clear();
    }
    void ClearShopList() {
        if (shopObjs.Count == 0)
            return;

        foreach (GameObject gameObj in shopObjs.Values)
        {

            Destroy(gameObj);
        }

        shopObjs.Clear();
    }

    void ClearTopList() {

        if (TopObjs.Count == 0)
            return ;

        foreach(GameObject gameObj in TopObjs.Values){
            Destroy(gameObj);
        }

        TopObjs.Clear();
    }

    
    // ui回调

    void ArenaShopExchangeReq(Int32 _gid){
        HttpShopSender.BattleShopExchangeRequest(_gid);
    }

    void InitShopItemList() {
        ClearShopList();

        Dictionary<Int32, PBArenaShopConf> _dict = App.CurGame.ConfigManager.GetBattleShopDic();

        DataSysUser _dataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        List<PBViewUserBuyRecord> _lst = _dataUser.MainUser.buyRecord;
        // ToDictionary throws if two buy records share a gid.
        Dictionary<Int32, PBViewUserBuyRecord> _dic = _lst.ToDictionary(_ => _.gid);

        foreach (KeyValuePair<Int32, PBArenaShopConf> _kvp in _dict)
        {
            PBArenaShopConf _conf = _kvp.Value;

            // A null record is passed for items with no buy record.
            PBViewUserBuyRecord _record = null;
            if (_dic.ContainsKey(_conf.gid)) {
                _record = _dic[_conf.gid];
            }

            GameObject _go = GameObject.Instantiate(BattleShopItemGO) as GameObject;
            _go.SetActive(true);
            _go.transform.parent = GridBattleShop.transform;
            _go.transform.ResetLocalTRS();
            // Entries are keyed by the config's gid, not by the dictionary key they came from. A
            // repeated gid makes Add throw.
            shopObjs.Add(_conf.gid, _go);
            BattleShopItem _battleShopItem = _go.GetComponent<BattleShopItem>() as BattleShopItem;
            _battleShopItem.InitBattleShopItem(_conf, _record);
        }
        // Layout and the scroll reset run once, after every item has been added.
        GridBattleShop.repositionNow = true;
        UIScrollView _scrollView = GridBattleShop.transform.parent.gameObject.GetComponent<UIScrollView>();
        _scrollView.ResetPosition();
    
    }

    // An exchange's reply: the shop's items again, with their new buy records.
    void RefreshBuyBattleShopItem() {
        InitShopItemList();
    }

    /// <summary>
    /// The grid is not laid out here. ResetTopItem must run after a batch of adds.
    /// </summary>
    void AddTopItem(TopListItemInfo _data){
        GameObject _go = GameObject.Instantiate(TopItem) as GameObject;
        _go.SetActive(true);
        _go.transform.parent = TopGrid.transform;
        _go.transform.localPosition = Vector3.zero;
        _go.transform.localScale = Vector3.one;

        _go.SendMessage("InitTopItemInfo", _data);

        TopObjs.Add(_data, _go);
    }

    void ResetTopItem() {
        UIGrid _grid = TopGrid.GetComponent<UIGrid>();
        _grid.repositionNow = true;
        UIScrollView _scrollView = TopGrid.transform.parent.gameObject.GetComponent<UIScrollView>();

        _scrollView.ResetPosition();
    }

    void AddBattleItem(BattleItemInfo _data) {

        GameObject _battleItem = GameObject.Instantiate(BattleItemObj) as GameObject;

        _battleItem.SetActive(true);
        _battleItem.transform.parent = Grid.transform;
        _battleItem.transform.localPosition = Vector3.zero;
        _battleItem.transform.localScale = Vector3.one;

        _battleItem.SendMessage("InitBattleItemInfo", _data);

        // Objs.Add throws if the same BattleItemInfo is added twice.
        Objs.Add(_data, _battleItem);

        // The hasBattled entry's own ranking fills the labels and sets BattleListFrame's
        // selfUserId. Update rewrites these labels on the next frame whenever the user has arena
        // data.
        if (_data.hasBattled)
        {
            Score.text = _data.pvpOpponent.pvpRank.score.ToString();
            No.text = (_data.pvpOpponent.pvpRank.rank + 1).ToString();
            BattleListFrame.instance.selfUserId = _data.pvpOpponent.userSimple.id;
        }
    }

    void ResetBattleItem() {
        UIGrid _grid = Grid.GetComponent<UIGrid>();
        _grid.repositionNow = true;
        UIScrollView _scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();

        _scrollView.ResetPosition();
    }

    void SetCost() {
        String _desc =App.Multilanguage.GetMutiText("text_688");
        // The text's "{0}" placeholder is filled with a fixed "2". The gem label is then filled
        // from the global config.
        _desc = _desc.Replace("{0}", "2");
        Cost.text = _desc;

        RefreshNeedGem.text = App.CurGame.ConfigManager.PbConf.globalConf.arenaRefreshMojo.ToString();
    }
}
