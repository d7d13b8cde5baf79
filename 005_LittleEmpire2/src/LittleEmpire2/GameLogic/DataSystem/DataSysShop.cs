/*
 * Builds the shop list from config, sorted by showOrder and then itemGid. It prices purchases from
 * each item type's base price plus a step that grows with how many the user has bought today. The
 * per-second tick counts down the mystery shop timers and raises the flags that start a refresh
 * request or mark the shop ready.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One shop row: its store config plus per-day count and list position.
    /// </summary>
    public class ShopItemInfo
    {
        public PBStoreConf storeInfo;   //1,商店表信息
        public int leftCount;           //每天剩余次数
        public int Id;                  // place in the shop screen's list
    }

    public class DataSysShop : DataSys
    {
        /// <summary>
        /// Rebuilt from config by InitDataSysShopInfo and kept in SortShopItems order.
        /// </summary>
        public List<ShopItemInfo> storeInfoList = new List<ShopItemInfo>();

        //神秘商店,存入道具与刷新信息有关
        public bool mysterShopNeedRequest = false; //没有初始化过就请求一次
        public bool mysterShopInited = false;    //请求完毕后就设置为true
        //每面的刷新状态
        public float mysterTimeInterval = -100f;
        public float mysterCounterInterval = -100f;  //商店显示的倒计时
        // The gem shop refresh time as the server last sent it.
        public int LeftTimeToGemRefresh;
        public bool NeedUpdateGemSale;

        public DataSysShop(int aSysID)
            : base(aSysID)
        {
        }

        /// <summary>
        /// Linear search of the main user's buy records; returns the first record with this gid, or
        /// null if there is none.
        /// </summary>
        public com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord GetBuyRecord(int itemGid)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
            List<com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> tempBuyRecord = dataSysUser.MainUser.buyRecord;
            foreach (var r in tempBuyRecord)
            {
                if (r.gid == itemGid)
                {
                    return r;
                }
            }
            return null;
        }

        /// <summary>
        /// The type ranges are checked in order: item, equipment, artifact, gem. A gid in none of
        /// them returns int.MaxValue.
        /// </summary>
        public int GetItemPriceByGid(int itemGid, int itemLevel)
        {
            if (GlobalTypeExtension.IsItem((GlobalType)itemGid))
            {
                PBItemConf tempItemBase = App.CurGame.ConfigManager.GetItemConf(itemGid);
                return tempItemBase.buyPrice;
            }
            else if (GlobalTypeExtension.IsEquip((GlobalType)itemGid))
            {
                PBEquipConf tempItemBase = App.CurGame.ConfigManager.GetEquipConf(itemGid);
                return tempItemBase.buyPrice;
            }
            else if (GlobalTypeExtension.IsArtifact((GlobalType)itemGid))
            {
                PBArtifactConf tempItemBase = App.CurGame.ConfigManager.GetArtifactConf(itemGid);
                return tempItemBase.buyPrice;
            }
            else if (GlobalTypeExtension.IsGem((GlobalType)itemGid))
            {
                PBGemConf tempItemBase = App.CurGame.ConfigManager.GetGemConf(itemGid);
                return tempItemBase.buyPrice;
            }
            else
            {
                return int.MaxValue;
            }
        }

        //计算某个商店中某个item的“立即购买”需要多少宝石
        public int CalSingleShopItemMojo(int itemGid)
        {
            // With no record, the user is treated as having bought none today.
            com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord temp = GetBuyRecord(itemGid);
            int originCount;
            if (temp != null)
            {
                originCount = temp.dailyCount;
            }
            else
            {
                originCount = 0;
            }

            return this.CalSingleShopItemMojo(itemGid, originCount);
        }

        //计算道具的购买价格
        public int CalSingleShopItemMojo(int itemGid, int originCount)
        {
            DataSysShop tempShopSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            PBStoreConf curStoreConfig = tempShopSys.GetShopItemById(itemGid);
            int initPrice = GetItemPriceByGid(curStoreConfig.itemGid, curStoreConfig.goodsLevel);
            int addPrice = curStoreConfig.addPrice;
            int price = initPrice + addPrice * (originCount + 1);
            return price;
        }

        //计算一次性购买多个时，计算总价格的函数。
        public int CalMultiShopItemMojo(int itemGid, int addCount)
        {
            com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord temp = GetBuyRecord(itemGid);
            int originCount;
            if (temp != null)
            {
                originCount = temp.dailyCount;
            }
            else
            {
                originCount = 0;
            }

            DataSysShop tempShopSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            PBStoreConf curStoreConfig = tempShopSys.GetShopItemById(itemGid);
            int initPrice = GetItemPriceByGid(curStoreConfig.itemGid, curStoreConfig.goodsLevel);
            int addPrice = curStoreConfig.addPrice;
            // Sums addCount purchases where the k-th costs initPrice + addPrice × (originCount +
            // k). For example, base 10, step 5, 2 already bought and 2 more gives 30 + 10 × 5 / 2
            // = 55, which is 25 + 30. The product addCount × (addCount + 2 × originCount − 1) is
            // always even, so Ceil only smooths float rounding.
            float storeMojo = 1.0f * addCount * (initPrice + addPrice) + 1.0f * (addCount * (addCount + 2 * originCount - 1)) * addPrice / 2;
            return (int)UnityEngine.Mathf.Ceil(storeMojo);
        }
        /// <summary>
        /// Returns the first row with this itemGid, or null when none matches.
        /// </summary>
        public PBStoreConf GetShopItemById(int id)
        {
            for (int i = 0; i < this.storeInfoList.Count; i++)
            {
                if (this.storeInfoList[i].storeInfo.itemGid == id)
                {
                    return this.storeInfoList[i].storeInfo;
                }
            }
            return null;
        }

        public void InitDataSysShopInfo()
        {
            this.storeInfoList.Clear();

            foreach (var storeConfigInfo in App.CurGame.ConfigManager.PbConf.storeItems)
            {
                ShopItemInfo itemInfo = new ShopItemInfo();
                itemInfo.storeInfo = storeConfigInfo;
                this.storeInfoList.Add(itemInfo);
            }

            SortShopItems();
        }

        //强化或者激活宝物之后可能需要重新排序
        public void SortShopItems()
        {
            // Ascending showOrder, with ties broken by ascending itemGid; equal gids compare as 0.
            this.storeInfoList.Sort(delegate(ShopItemInfo item1, ShopItemInfo item2)
            {
                if (item1.storeInfo.showOrder > item2.storeInfo.showOrder)
                {
                    return 1;
                }
                else if (item1.storeInfo.showOrder == item2.storeInfo.showOrder)
                {
                    if (item1.storeInfo.itemGid > item2.storeInfo.itemGid)
                    {
                        return 1;
                    }
                    else if (item1.storeInfo.itemGid == item2.storeInfo.itemGid)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            );
            return;
        }

        /// <summary>
        /// 每秒轮询
        /// </summary>
        public override void UpdataPerSec(int aSysID)
        {
            // When mysterCounterInterval reaches -1 or below, mysterShopNeedRequest is set. That
            // stops this countdown until other code clears the flag.
            if (!mysterShopNeedRequest)
            {
                if (mysterCounterInterval <= -1f)
                {
                    mysterShopNeedRequest = true;
                    // The refresh request is sent only while the mystery shop frame is open;
                    // otherwise only the flag is set.
                    if (App.CurGame.GUIFrameMgr.IsActive(UI.GUIFrameID.MYSTERY_SHOP_FRAME))
                    {
                        LittleEmpire2.GameLogic.HttpMsgSender.HttpShopSender.MysterShopAutoRefreshRequest();
                    }
                }
                else
                {
                    mysterCounterInterval -= aSysID;
                }
            }

            if (!mysterShopInited)
            {
                // For example, starting from 2 this takes ticks to 1, 0 and -1, and the fourth
                // tick sets mysterShopInited.
                if (mysterTimeInterval <= -1f)
                {
                    mysterShopInited = true;
                }
                else
                {
                    mysterTimeInterval -= aSysID;
                }
            }
        }

        public override void Update()
        {
            
        }
    }

}
