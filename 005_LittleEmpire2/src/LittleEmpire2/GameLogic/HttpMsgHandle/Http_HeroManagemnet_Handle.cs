/*
 * Handles the server's replies to hero-management requests. Each handler takes the specific
 * sub-message out of PBBaseMessage and branches on commonResponse.success. On success it first
 * hands the common response to CommonResponseHandle, then updates data systems or static frame
 * fields, refreshes the hero, equipment or lottery frames that are open, and steps the newbie
 * guide when the guide's arrow sits on the matching control. On failure every handler except hero
 * reset logs the error code and shows it with UICommon.ShowNetErrorCode. The recruit handler also
 * clears Http_HeroManagemnet_Sender._lockInteraction, so that flag is shared with the sender side.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    using com.zenmera.highlordserver.proto.rpc;
    using com.zenmera.highlordserver.proto.view;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.HttpMsgSender;
    using LittleEmpire2.GameLogic.UI;

    /// <summary>
    /// Holds only static handlers and no state of its own; results go into frame statics, frame
    /// instances and data systems.
    /// </summary>
    internal class Http_HeroManagemnet_Handle
    {
        /// <summary>
        /// Fills the shared HeroToBattleFrame with the response's heroes, equipment and artifacts,
        /// takes groupLevel from the response's user, sets IsGroup to true and then activates the
        /// frame.
        /// </summary>
        public static void HandleVisitArmyLayeroutResponse(PBBaseMessage msg)
        {
            PBVisitArmyLayoutMessage message = msg.visitArmyLayout;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                // A success with no response body still runs the common handling but opens
                // nothing.
                if (message.response != null)
                {
                    // Each list is cleared before AddRange, so its contents are replaced rather
                    // than appended to whatever an earlier open left behind.
                    HeroToBattleFrame.Inst.heroList.Clear();
                    HeroToBattleFrame.Inst.heroList.AddRange(message.response.heros);
                    HeroToBattleFrame.Inst.equipList.Clear();
                    HeroToBattleFrame.Inst.equipList.AddRange(message.response.equips);
                    HeroToBattleFrame.Inst.artList.Clear();
                    HeroToBattleFrame.Inst.artList.AddRange(message.response.artifacts);
                    HeroToBattleFrame.Inst.groupLevel = message.response.user.level;
                    HeroToBattleFrame.Inst.IsGroup = true;
                    // Activation comes after every field is set, so anything the frame reads while
                    // activating already holds the new data.
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_TO_BATTLE_FRAME);
                }
                // The return skips the failure path below, which logs the error code and shows it
                // to the player.
                return;
            }
            Logger.Log("error code:" + message.commonResponse.error);
            UICommon.ShowNetErrorCode(message.commonResponse.error, null);
        }

        /// <summary>
        /// Handles a hero recruit result: it syncs heroes and soul fragments, stores the rewards
        /// for the lottery frame and then shows or re-initialises that frame.
        /// </summary>
        public static void HandleHeroRecuritResponse(PBBaseMessage msg)
        {
            // Cleared before the success check, so the sender's lock is released whether the
            // recruit succeeded or failed.
            Http_HeroManagemnet_Sender._lockInteraction = false;
            PBRecruitHeroMessage message = msg.recruitHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                // Only the collections that the city snapshot flags as present (hasHeroes,
                // hasSoulFragments) are pushed into the warrior data system; the others keep their
                // cached values.
                DataSysWarrior dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                if (message.commonResponse.city != null)
                {
                    if (message.commonResponse.city.hasHeroes)
                    {
                        dataSys.UpdateHeros(message.commonResponse.city.heroes);
                    }
                    if (message.commonResponse.city.hasSoulFragments)
                    {
                        dataSys.UpdateSouls(message.commonResponse.city.soulFragments);
                    }
                    // This sits inside the city check, so the guide steps forward only when the
                    // response carries city data and the active guide's arrow points at this exact
                    // instance name.
                    if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Right/Root/1"))
                    {
                        App.CurGame.NewbieGuideManager.NextStep();
                    }
                }
                // The rewards are stored in the static list before the frame is activated or
                // re-initialised, so both InitUI and activation read this draw's rewards.
                BistroLotteryFrame.RewardList.Clear();
                BistroLotteryFrame.RewardList.AddRange(message.response.rewards);
                // An open bistro frame is closed, so the lottery frame takes its place.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BISTRO_FRAME))
                {
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BISTRO_FRAME, false);
                }
                // A lottery frame that is already open is rebuilt in place through its InitUI
                // wrapper instead of being activated a second time.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BISTRO_LOTTERY_FRAME))
                {
                    BistroLotteryFrame.Instance.CallWapperFunction("InitUI", null);
                }
                else
                {
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.BISTRO_LOTTERY_FRAME);
                }
                // The resource values are refreshed on both branches above.
                BistroLotteryFrame.Instance.CallWapperFunction("UpdateResourceUIValue", null);
                // The custom analytics event is sent only when isFirstElit is both specified in
                // the response and true.
                if (message.response.isFirstElitSpecified && message.response.isFirstElit)
                {
                    TalkingDataAppCpaSender.SendCustEvent((int)TalkingDataAppCpaSender.EnumCustEvent.enum_About_To_Partition);
                }
                return;
            }
            Logger.Log("error code:" + message.commonResponse.error);
            UICommon.ShowNetErrorCode(message.commonResponse.error, null);
        }

        /// <summary>
        /// Refreshes the inherit frame's rewards whether or not that frame is active, then
        /// refreshes the hero list and hero information frames only when they are open.
        /// </summary>
        public static void HandleHeroPromoteResponse(PBBaseMessage msg)
        {
            PBPromoteHeroMessage message = msg.promoteHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroInheritFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.HERO_INHERIT_FRAME) as HeroInheritFrame;
                frame.CallWapperFunction("RefreshRewards", null);
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_LIST_FRAME))
                {
                    HeroListFrame frame2 = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.HERO_LIST_FRAME) as HeroListFrame;
                    frame2.CallWapperFunction("RefreshCurrentList", null);
                }
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_INFORMATION_FRAME))
                {
                    HeroInformationFrame.Instance.Refresh();
                }
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Passes the reset's rewards to the altar frame; a failure is only logged, with no error
        /// code and no message on screen.
        /// </summary>
        public static void HandleHeroResetResponse(PBBaseMessage msg)
        {
            PBHeroResetMessage message = msg.heroReset;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroAltarFrame.Instance.HeroResetSuccess(message.response.rewards);
            }
            else
            {
                Logger.Log("HeroResetResonseMessage Error");
            }
        }

        /// <summary>
        /// Does the same city-snapshot hero and soul update as recruit, also copies the altar's
        /// sacrificePoint into the main user's data, and then tells the altar frame the sacrifice
        /// succeeded.
        /// </summary>
        public static void HandleHeroSacrificeResponse(PBBaseMessage msg)
        {
            PBSacrificeHeroMessage message = msg.sacrificeHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                DataSysWarrior dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                if (message.commonResponse.city != null)
                {
                    if (message.commonResponse.city.hasHeroes)
                    {
                        dataSys.UpdateHeros(message.commonResponse.city.heroes);
                    }
                    if (message.commonResponse.city.hasSoulFragments)
                    {
                        dataSys.UpdateSouls(message.commonResponse.city.soulFragments);
                    }
                    DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    // Updated only when city data is present, and before HeroSacrificeSuccess
                    // runs, so the cached sacrifice points already match the server when the frame
                    // is notified.
                    user.MainUser.altar.sacrificePoint = message.commonResponse.city.altar.sacrificePoint;
                }
                HeroAltarFrame.Instance.HeroSacrificeSuccess();
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Opens the evolve confirmation frame, then points HeroInformationFrame at the evolved
        /// hero and refreshes it, along with any open hero list or battle-setup frame.
        /// </summary>
        public static void HandleHeroEvolveResponse(PBBaseMessage msg)
        {
            PBEvolveHeroMessage message = msg.evolveHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_EVOLVE_CONFORM_FRAME);
                DataSysWarrior dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                // The ID has to be copied before GetHero, so the lookup fetches the evolved hero
                // and not whatever the information frame held before.
                HeroInformationFrame.HeroId = HeroEvolveConformFrame.HeroId;
                // Re-reading the hero from the warrior data system, after CommonResponseHandle has
                // run, gives the information frame the hero as it stands after the evolve.
                HeroInformationFrame.Hero = dataSys.GetHero(HeroInformationFrame.HeroId);
                HeroInformationFrame.Instance.Refresh();
                // The other hero views are refreshed only when they are open.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_LIST_FRAME))
                {
                    HeroListFrame.instance.CallWapperFunction("RefreshCurrentList", null);
                }
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_TO_BATTLE_FRAME))
                {
                    HeroToBattleFrame.Inst.Refresh();
                }
                // Steps the guide only when its arrow is on the advance-button path shown here.
                if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/bg/shuxing/Data/AdvButton"))
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Refreshes the battle-setup frame, steps the guide when its arrow is on the chosen hero
        /// item, then broadcasts UpdateHeroToBattleIndicator so that listeners elsewhere can
        /// update.
        /// </summary>
        public static void HandlePBHeroCanFightMessage(PBBaseMessage msg)
        {
            PBHeroCanFightMessage message = msg.heroCanFight;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroToBattleFrame.Inst.Refresh();
                if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/Grid/ChooseHeroItem(Clone)"))
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
                App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// After a soul-to-hero conversion it refreshes the soul list, makes the converted hero the
        /// information frame's subject with PageIndex reset to 0, and opens that frame.
        /// </summary>
        public static void HandlePBConvertSoulToHeroMessage(PBBaseMessage msg)
        {
            PBConvertSoulToHeroMessage message = msg.convertSoulToHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroSoulListFrame.instance.CallWapperFunction("RefreshCurrentList", null);
                // The hero is found by matching BistroLotteryFrame.SelectedType through
                // GetHeroWithSameGid, so that static value has to identify the converted hero by
                // the time this response is handled.
                PBViewHero heroWithSameGid = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior).GetHeroWithSameGid(BistroLotteryFrame.SelectedType);
                HeroInformationFrame.Hero = heroWithSameGid;
                HeroInformationFrame.PageIndex = 0;
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_INFORMATION_FRAME);
                if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/GridImprint/item0/SoulItem"))
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Refreshes the battle-setup frame, steps the guide, closes the artifact info frame if it
        /// is open, and broadcasts the indicator update.
        /// </summary>
        public static void HandlePBEquipHeroMessage(PBBaseMessage msg)
        {
            PBEquipHeroMessage message = msg.equipHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroToBattleFrame.Inst.Refresh();
                // The two guide checks each read CurrentGuide again, so if the first NextStep
                // moves the arrow onto the second path, the guide advances twice in one response.
                if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/Grid/item0/EquipChooseItem"))
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
                if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "ScrollView/Grid/item0/ListItem(Clone)"))
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
                // An open artifact info frame is closed once equipping succeeds.
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_INFO_FRAME))
                {
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ARTIFACT_INFO_FRAME, false);
                }
                App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Does the same refresh and indicator broadcast as equipping, with no guide or
        /// artifact-frame handling.
        /// </summary>
        public static void HandlePBUnEquipHeroMessage(PBBaseMessage msg)
        {
            PBUnEquipHeroMessage message = msg.unEquipHero;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroToBattleFrame.Inst.Refresh();
                App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Refreshes the hero information frame and steps the guide when its arrow is on the skill
        /// cost add-button path.
        /// </summary>
        public static void HandlePBEnhanceHeroSkillMessage(PBBaseMessage msg)
        {
            PBEnhanceHeroSkillMessage message = msg.enhanceHeroSkill;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                HeroInformationFrame.Instance.Refresh();
                if ((App.CurGame.NewbieGuideManager.CurrentGuide != null) && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/bg/jineng/cost/Add"))
                {
                    App.CurGame.NewbieGuideManager.NextStep();
                }
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
            }
        }
    }
}
