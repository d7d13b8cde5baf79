/*
 * Shows one arena-shop entry and handles exchanging it. InitBattleShopItem stores the config gid,
 * fills labels and the icon through UIUtils.SetIconFrame, computes the remaining purchases and
 * wires the exchange and icon click handlers. Those handlers look the config up again by the
 * stored gid. OnExchangeButtonClick checks arena score and then the level shown in LabelHeroLevel,
 * then records the gid on BattleListFrame and sends ArenaShopExchangeReq upward. RefreshBuyItem
 * recomputes the remaining count from the user's buy records.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

public class BattleShopItem : MonoBehaviour
{
    public UISprite SpriteIcon, SpriteIconFrame, SpriteIconFrameBg;
    public UILabel LabelItemNum, LabelDescription, LabelItemName, LabelAlreadyNum, LabelNeedNum, LabelHeroLevel, LabelHL;
    public GameObject GOShowExchangeCount;
    public UIButton ButtonExchange;
    public GameObject ArtSide;
    public GameObject SoulIcon;
    /// <summary>
    /// Shop config gid set by InitBattleShopItem; every handler and RefreshBuyItem depend on it.
    /// </summary>
    int mGid;
    void Start()
    {

    }

    void Update()
    {

    }

    void OnFrameIconClick( GameObject go )
    {
        var shopInfo = App.CurGame.ConfigManager.GetBattleShopItem(mGid);
        UIUtils.OnIconClickShowTips( shopInfo.itemGid, shopInfo.itemLevel, false );
    }

    public void OnExchangeButtonClick( GameObject go )
    {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
        var shopInfo = App.CurGame.ConfigManager.GetBattleShopItem( mGid );
        // Score is checked before level; too little arena score shows the text_668 message and
        // nothing is sent.
        if( user.MainUser.arena.score >= shopInfo.scoreCount ) {
            // The required level is parsed back from LabelHeroLevel, which holds userLevel + 1, so
            // display levels are compared: userLevel 9 shows 10 and needs MainUser.level of at
            // least 9.
            int nCheckLevel = int.Parse( LabelHeroLevel.text );
            if( user.MainUser.level + 1 >= nCheckLevel ) {
                // The gid is recorded on BattleListFrame before the request goes upward with
                // RequireReceiver.
                BattleListFrame.instance.arenaShopItemGid = mGid;
                App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg( gameObject, "ArenaShopExchangeReq", mGid, SendMessageOptions.RequireReceiver ));
            } else {
                UICommon.ShowMessageBox( string.Format( App.Multilanguage.GetMutiText( "text_192" ), nCheckLevel ) );
            }
        } else {
            UICommon.ShowMessageBox( App.Multilanguage.GetMutiText( "text_668" ) );
        }
    }

    public void RefreshBuyItem() {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
        System.Collections.Generic.List<PBViewUserBuyRecord> userBuyRecord = user.MainUser.buyRecord;
        // Only the first record with this gid is applied; with no match the labels keep their
        // previous values.
        for( int i = 0; i < userBuyRecord.Count; i++ ) {
            PBViewUserBuyRecord recordInfo = userBuyRecord[i];
            if( recordInfo.gid == mGid ) {
                SetAlreadyBuyCount( recordInfo, mGid );
                break;
            }
        }
    }

    void SetAlreadyBuyCount( PBViewUserBuyRecord buyRecord, int shopGid ){
        SetAlreadyBuyCount( buyRecord, App.CurGame.ConfigManager.GetBattleShopItem( shopGid ) );
    }

    void SetAlreadyBuyCount( PBViewUserBuyRecord record, PBArenaShopConf shopConf ) {
        if( record == null ) {  //未购买过为null
            record = new PBViewUserBuyRecord();
            record.totalCount = 0;
            record.dailyCount = 0;
        }
        int nTemp = 0;
        // A total limit takes precedence over a daily one: totalQuantity 5 with totalCount 2
        // leaves 3. With neither limit, the remaining count is int.MaxValue and the count caption
        // is hidden.
        if( shopConf.totalQuantity > 0 ) {
            nTemp = shopConf.totalQuantity - record.totalCount;
            GOShowExchangeCount.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText( "text_917" );
            GOShowExchangeCount.SetActive( true );
        } else if( shopConf.dailyQuantity > 0 ) {
            nTemp = ( shopConf.dailyQuantity - record.dailyCount );
            GOShowExchangeCount.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText( "text_643" );
            GOShowExchangeCount.SetActive( true );
        } else {
            nTemp = int.MaxValue;
            GOShowExchangeCount.SetActive( false );
        }
        LabelAlreadyNum.text = nTemp.ToString();
        // The exchange button stays enabled only while at least one purchase remains.
        ButtonExchange.isEnabled = nTemp > 0;
    }

    public void InitBattleShopItem( PBArenaShopConf shopConf, PBViewUserBuyRecord buyRecord ) {
        mGid = shopConf.gid;
        LabelNeedNum.text = shopConf.scoreCount.ToString();
        
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
        // LabelHL shows while the user's zero-based level is at or below shopConf.userLevel and
        // hides once it is higher.
        if( user.MainUser.level > shopConf.userLevel ) {
            LabelHL.gameObject.SetActive( false );
        } else {
            LabelHL.gameObject.SetActive( true );
        }
        LabelHeroLevel.text = ( shopConf.userLevel + 1 ).ToString();


        SetAlreadyBuyCount( buyRecord, shopConf );

        // The shop item's gid, count and level are packed into a PBViewReward so
        // UIUtils.SetIconFrame can fill the icon, name, count and description.
        PBViewReward reward = new PBViewReward();
        reward.type = shopConf.itemGid;
        reward.count = shopConf.itemCount;
        reward.level = shopConf.itemLevel;

        SoulIcon.SetActive( ((GlobalType)shopConf.itemGid).IsHeroSoul() );


        UIUtils.SetIconFrame( reward, SpriteIconFrame, SpriteIconFrameBg, SpriteIcon, LabelItemName, LabelItemNum, LabelDescription, null, null, null );

        // The handlers are assigned rather than added, so initializing again replaces them instead
        // of stacking them.
        UIEventListener.Get( ButtonExchange.gameObject ).onClick = OnExchangeButtonClick;
        UIEventListener.Get( SpriteIconFrame.gameObject ).onClick = OnFrameIconClick;

        if( ((GlobalType)shopConf.itemGid).IsArtifact() || ((GlobalType)shopConf.itemGid).IsArtifactFragment() ) {
            ArtSide.SetActive( true );
        } else {
            ArtSide.SetActive( false );
        }
    }
}
