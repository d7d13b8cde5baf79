/*
 * Sends hero management requests: viewing another user's army layout, recruiting, promoting,
 * resetting, sacrificing, evolving, setting a hero's fighting position, converting soul fragments,
 * equipping, unequipping and enhancing skills. Most methods only fill a typed message from
 * HttpMessageBuilder, wrap it in a PBBaseMessage with the matching action and pass it to
 * HttpMgr.Instance.Request. Recruiting works differently. It reads its settings from static
 * BistroFrame state, checks the player's gold or mojo through ShopFrame, builds its common request
 * by hand, and sets the shared _lockInteraction flag so that further recruits are ignored until
 * the flag is cleared.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    internal class Http_HeroManagemnet_Sender
    {
        /// <summary>
        /// A recruit send sets this to true, and each recruit checks it first. This class never
        /// sets it back to false, so recruiting stays blocked until other code does.
        /// </summary>
        public static bool _lockInteraction = false;

        public static void VisitArmyLayout(long userId)
        {
            PBVisitArmyLayoutMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBVisitArmyLayoutMessage>();
            msg.request.userId = userId;
			
			PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.VisitArmyLayout;
            baseMessage.visitArmyLayout = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }

        public static void SendHeroRecruitRequest()
        {
            // While the flag is set, recruits are dropped silently: no currency check, no request
            // and no log.
            if (_lockInteraction)
            {
                return;
            }
            //检查玩家是否有足够的元宝
            if (BistroFrame.IsRechargeHero)
            {
                int cost = 0;
                PBTavernConf conf = App.CurGame.ConfigManager.GetTavernConf(BistroFrame.LastSelectedType);
                // The price comes from the tavern entry for the selected type: tenCost.count for a
                // ten recruit, cost.count for a single one. For example, with IsBigRecruit true
                // and a tenCost count of 10, the balance check is asked about 10.
                cost = BistroFrame.IsBigRecruit ? conf.tenCost.count : conf.cost.count;
                // Type 0 is paid in gold and every other type in mojo. On a shortfall the shop's
                // matching handler runs and the method returns before anything is sent or locked.
                if (BistroFrame.LastSelectedType == 0)
                {
                    if (!ShopFrame.Instance.HasEnoughGold(cost, null))
                    {
                        ShopFrame.Instance.DealInsufficientGold();
                        return;
                    }
                }
                else
                {
                    if (!ShopFrame.Instance.HasEnoughMojo(cost))
                    {
                        ShopFrame.Instance.DealInsufficientMojo();
                        return;
                    }
                }
            }
            // These fields come straight from BistroFrame, so it must still hold the player's
            // current choice when this runs.
            PBRecruitHeroMessage.PBRequest request = new PBRecruitHeroMessage.PBRequest();
            request.type = BistroFrame.LastSelectedType;
            request.mojo = BistroFrame.IsRechargeHero;
            request.isTenRecruite = BistroFrame.IsBigRecruit;

            DataSysLocalAccount account = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount)
                as DataSysLocalAccount;
            // Unlike the other senders, recruit builds its common request itself from the user
            // token and the loaded config version instead of calling BuildCommonMessage.
            PBCommonRequest common = new PBCommonRequest();
            common.token = DataSysUser.Token;
            common.confVersion = App.CurGame.ConfigManager.PbConf.version;

            PBRecruitHeroMessage req = new PBRecruitHeroMessage();
            req.request = request;
            req.commonRequest = common;
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.RecruitHero;
            baseMessage.recruitHero = req;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
			// The lock is set only after the request is handed to HttpMgr, so failed currency
			// checks and early returns leave recruiting open.
			_lockInteraction = true;
            Logger.Log("SendHeroRecruitRequest -- type:" + BistroFrame.LastSelectedType + "  moju:" + BistroFrame.IsRechargeHero);
        }
        //升级英雄
        public static void SendHeroPromoteRequest(long heroID, long inheritID)
        {
            PBPromoteHeroMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBPromoteHeroMessage>();
            // heroID is the target that gets promoted and inheritID is the source; the log line
            // below calls this an inherit request.
            msg.request.target = heroID;
            msg.request.source = inheritID;
			
			PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.PromoteHero;
            baseMessage.promoteHero = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendHeroInheritRequest -- heroID:" + heroID + "  inheritID:" + inheritID);
        }
        //英雄重置
        public static void SendHeroResetRequest(long heroId)
        {
            PBHeroResetMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBHeroResetMessage>();
            msg.request.hero = heroId;
			
			PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.HeroReset;
            baseMessage.heroReset = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendHeroResetRequest, and heroId: " + heroId.ToString());
        }
        //英雄献祭
        public static void SendHeroSacrificeRequest(List<long> heroListSelected, Dictionary<int, int> soulListSelected)
        {
            PBSacrificeHeroMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBSacrificeHeroMessage>();
            // Both collections must be non-null, because their Count is read before anything else.
            Logger.Log(heroListSelected.Count + "  " + soulListSelected.Count);
            List<int> temp = new List<int>();
            // The soul dictionary is flattened into alternating id, count pairs in the order the
            // dictionary enumerates, e.g. {5:3, 8:1} becomes [5, 3, 8, 1]. An empty dictionary
            // sends an empty list.
            foreach (var id in soulListSelected.Keys)
            {
                temp.Add(id);
                temp.Add(soulListSelected[id]);
                Logger.Log("Count: " + soulListSelected[id]);
            }
            msg.request.heros.AddRange(heroListSelected);
            msg.request.soulFragments.AddRange(temp);
			
			PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.SacrificeHero;
            baseMessage.sacrificeHero = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }
        //英雄进化
        public static void SendHeroEvolveRequest(int soulID, int destStars)
        {
            PBEvolveHeroMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEvolveHeroMessage>();
            msg.request.sfId = soulID;
            msg.request.nextStar = destStars;
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.EvolveHero;
            baseMessage.evolveHero = msg;
            
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendHeroEvolveRequest -- soulID:" + soulID);
        }
        /// <summary>
        /// 设置出战英雄
        /// </summary>
        /// <param name="heroID">英雄ID</param>
        ///  <param name="pos">位置</param>
        public static void SendPBHeroCanFightMessage(long heroID, int pos)
        {
            PBHeroCanFightMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBHeroCanFightMessage>();
            msg.request.hero = heroID;
            DataSysWarrior warriorDS = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            // pos is sent unchanged; nothing here checks it against the available slots.
            msg.request.pos = pos;

            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.HeroCanFight;
            baseMessage.heroCanFight = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBHeroCanFightMessage -- heroID:" + heroID);
        }
        //英雄碎片兑换
        public static void SendPBConvertSoulToHeroMessage(int soulID)
        {
            PBConvertSoulToHeroMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBConvertSoulToHeroMessage>();
            msg.request.soulGid = soulID;
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.ConvertSoulToHero;
            baseMessage.convertSoulToHero = msg;
            
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBConvertSoulToHeroMessage -- soulID:" + soulID);
        }
        public static void SendPBEquipHeroMessage(long equipId, int equipPos, long heroId)
        {
            PBEquipHeroMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEquipHeroMessage>();
            // equipPos names the slot on the hero; unequipping uses the same slot number without
            // an equipment id.
            msg.request.equipId = equipId;
            msg.request.equipPos = equipPos;
            msg.request.heroId = heroId;
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.EquipHero;
            baseMessage.equipHero = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBEquipHeroMessage -- :" + equipId + "  "+ equipPos + " " + heroId);
        }
        public static void SendPBUnEquipHeroMessage(int equipPos, long heroId)
        {
            PBUnEquipHeroMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBUnEquipHeroMessage>();
            msg.request.equipPos = equipPos;
            msg.request.heroId = heroId;
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.UnEquipHero;
            baseMessage.unEquipHero = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBUnEquipHeroMessage -- :" + equipPos + " " + heroId);
        }
        public static void SendPBEnhanceHeroSkillMessage(long heroId, int pos)
        {
            PBEnhanceHeroSkillMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBEnhanceHeroSkillMessage>();
            msg.request.pos = pos;
            msg.request.heroId = heroId;
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.EnhanceHeroSkill;
            baseMessage.enhanceHeroSkill = msg;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBEnhanceHeroSkillMessage -- :" + pos + " " + heroId);
        }
    }
}
