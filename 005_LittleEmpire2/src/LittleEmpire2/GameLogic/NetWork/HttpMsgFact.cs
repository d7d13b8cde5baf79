/*
 * Builds the table that decides which client method processes each server reply. Build takes an
 * HttpMsgMgr and, through the private RegisterHandler helper, registers one delegate per
 * PBBaseMessage.Action. Each delegate forwards the received message unchanged to a static method
 * on one of several handler classes, imported from both the HttpMsgHandle and HttpMsgHandler
 * namespaces. The class keeps no state, and every registration lives in the msgMgr passed in. A
 * reply for one of these actions can therefore reach its handler through this table only after
 * Build has run on that same HttpMsgMgr instance.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.NetWork
{
    /// <summary>
    /// Has no fields and only static members. Calling Build on a second HttpMsgMgr gives that
    /// manager its own full set of registrations. Calling it twice on the same manager registers
    /// every action again, and what that does is decided by HttpMsgMgr.RegisterHandler.
    /// </summary>
    class HttpMsgFact
    {
        /// <summary>
        /// Fills msgMgr with one handler per server action. Each reply is routed by its action code
        /// alone, so the action on a line must match the code the server sends for that reply.
        /// Each action appears only once in this table. Check for that before adding a line.
        /// </summary>
        public static void Build(HttpMsgMgr msgMgr)
        {
            // Each lambda receives the message m in the form the HttpMsgMgr.MsgHandler delegate
            // declares and passes it straight on, so the target method must accept that type. The
            // login, version-check and registration replies go to Http_Login_Handle.
            RegisterHandler(PBBaseMessage.Action.Login, m => Http_Login_Handle.HandleLoginResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.CheckVersion, m => Http_Login_Handle.HandlePBCheckVersionMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.Register, m => Http_Login_Handle.HandleCompleteRegisterResponse(m), msgMgr);
            // Sync is placed with the login lines but is routed to HttpGeneralHandler, not
            // Http_Login_Handle.
            RegisterHandler(PBBaseMessage.Action.Sync, m => HttpGeneralHandler.HandleSyncRequest(m), msgMgr);

            // The handler class is chosen line by line, not by which block a line sits in. From
            // here to GetDailyTaskReward every action goes to Http_Building_Handler, including the
            // two task-reward actions.
            RegisterHandler(PBBaseMessage.Action.CreateBuilding, m => Http_Building_Handler.HandleCreateBuildResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.MoveBuilding, m => Http_Building_Handler.HandleBuildingTransformChangeResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuildingSell, m => Http_Building_Handler.HandleSellBuildResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuildingHarvest, m => Http_Building_Handler.HandleBuildHarvestResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuildingHarvestConstruct, m => Http_Building_Handler.HandleBuildConstructHarvestResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuildingHarvestUpgrade, m => Http_Building_Handler.HandleBuildUpgradeHarvestResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuildingUpgrade, m => Http_Building_Handler.HandleUpgradeBuildResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuildingProduce, m => Http_Building_Handler.HandleBuildProduceResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SpeedUpBuilding, m => Http_Building_Handler.HandleBuildSpeedUpResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GetTaskReward, m => Http_Building_Handler.HandleCompleteTaskResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GetDailyTaskReward, m => Http_Building_Handler.HandleCompleteDailyTaskResponse(m), msgMgr);

            // This is a second block of Http_Login_Handle routes, separate from the first, and it
            // ends with the iOS note registration. Moving lines between blocks changes nothing,
            // because each registration stands on its own.
            RegisterHandler(PBBaseMessage.Action.GetServerList, m => Http_Login_Handle.HandleGetServerListRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ChangePassword, m => Http_Login_Handle.HandleChangePasswordRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SetName, m => Http_Login_Handle.HandleSetNameRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SelectHero, m => Http_Login_Handle.HandleChooseHeroRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.RecoverAccount, m => Http_Login_Handle.HandleRecoverAccountRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.RegisterIOSNote, m => Http_Login_Handle.HandleRegisterIOSNoteRequest(m), msgMgr);

            // Hero actions all go to Http_HeroManagemnet_Handle, whose class name is spelled that
            // way in the code. Any new hero route must use the same spelling to compile.
            RegisterHandler(PBBaseMessage.Action.RecruitHero, m => Http_HeroManagemnet_Handle.HandleHeroRecuritResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.PromoteHero, m => Http_HeroManagemnet_Handle.HandleHeroPromoteResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SacrificeHero, m => Http_HeroManagemnet_Handle.HandleHeroSacrificeResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.HeroReset, m => Http_HeroManagemnet_Handle.HandleHeroResetResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EvolveHero, m => Http_HeroManagemnet_Handle.HandleHeroEvolveResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.HeroCanFight, m => Http_HeroManagemnet_Handle.HandlePBHeroCanFightMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ConvertSoulToHero, m => Http_HeroManagemnet_Handle.HandlePBConvertSoulToHeroMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EquipHero, m => Http_HeroManagemnet_Handle.HandlePBEquipHeroMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.UnEquipHero, m => Http_HeroManagemnet_Handle.HandlePBUnEquipHeroMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.VisitArmyLayout, m => Http_HeroManagemnet_Handle.HandleVisitArmyLayeroutResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EnhanceHeroSkill, m => Http_HeroManagemnet_Handle.HandlePBEnhanceHeroSkillMessage(m), msgMgr);

            // Bag and equipment actions go to HttpItemHandle. ArtifactEnhance, the last line of
            // this block, is the only action routed to HttpArtifactHandler.
            RegisterHandler(PBBaseMessage.Action.ResortBag, m => HttpItemHandle.HandleBagResortResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ItemSell, m => HttpItemHandle.HandleSellBagItemResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ItemBuy, m => HttpItemHandle.HandleBuyItemResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ItemUse, m => HttpItemHandle.HandlePBItemUseMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.UseGoldenFinger, m => HttpItemHandle.HandleGoldFingerResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EquipEnhance, m => HttpItemHandle.HandleEquipEnhanceResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EquipDecompose, m => HttpItemHandle.HandleEquipDecomposeResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SynthesisEquip, m => HttpItemHandle.HandleEquipFragmentSynthesisResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EquipUpgrade, m => HttpItemHandle.HandleEquipUpgradeMessageResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ArtifactEnhance, m => HttpArtifactHandler.HandleArtifactEnhanceResponse(m), msgMgr);

            // Only the first three lines here go to HttpInstanceMsgHandler. The gem actions that
            // follow are routed to HttpItemHandle, the same class as the bag and equipment block.
            RegisterHandler(PBBaseMessage.Action.StarChestOpen, m => HttpInstanceMsgHandler.HandleStarChestOpenRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.InstanceReset, m => HttpInstanceMsgHandler.HandleChallengeResetRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.InstanceSweep, m => HttpInstanceMsgHandler.HandleSweepRequest(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemSynthesis, m => HttpItemHandle.HandleGemSynthesisResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemInlay, m => HttpItemHandle.HandleGemInlayResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemUnInlay, m => HttpItemHandle.HandleGemUnInlayResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemFragmentSynthesis, m => HttpItemHandle.HandleGemFragmentSynthesisResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemDecompose, m => HttpItemHandle.HandleGemDecomposeResponse(m), msgMgr);

            // Both actions in this pair go to HttpSocialHandle.
            RegisterHandler(PBBaseMessage.Action.GetRandomUser, m => HttpSocialHandle.HandleGetAroundPlayerListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.InviteFriend, m => HttpSocialHandle.HandleAddFriendResponse(m), msgMgr);

            // The friend-list and visit actions are routed to HttpSocialHandle. EnlargeCity, the
            // last line of this block, goes to Http_Building_Handler instead.
            RegisterHandler(PBBaseMessage.Action.DeleteFriend, m => HttpSocialHandle.HandleDeleteFriendResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FriendAddBlack, m => HttpSocialHandle.HandleAddBlackListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FriendRemBlack, m => HttpSocialHandle.HandleRemoveFromBlackListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GetFriendGift, m => HttpSocialHandle.HandleGetFriendGiftListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.VisitUser, m => HttpSocialHandle.HandleVisitUserResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.AgreeInvite, m => HttpSocialHandle.HandleAgreeInviteResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.RejectInvite, m => HttpSocialHandle.HandleRejectInviteResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FriendOptGift, m => HttpSocialHandle.HandleOptFriendGiftResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.HelpBuildingSpeed, m => HttpSocialHandle.HandleHelpSpeedUpResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FindUser, m => HttpSocialHandle.HandleFindUserResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EnlargeFriend, m => HttpSocialHandle.HandleExtendFriendResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EnlargeCity, m => Http_Building_Handler.HandleExpandTerrainResponse(m), msgMgr);

            // The four PVP lines go to HttpPvpHandle. The two mail lines after them go to
            // HttpMailHandler, so this block is split across two handler classes.
            RegisterHandler(PBBaseMessage.Action.GetPVPRegionRank, m => HttpPvpHandle.HandleGetPVPRegionRankResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GetPVPTopRank, m => HttpPvpHandle.HandleGetPVPTopRankResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FindPVPOpponent, m => HttpPvpHandle.HandleFindPVPOpponentResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SpyUserHero, m => HttpPvpHandle.HandleSpyUserHeroResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.MailOperation, m => HttpMailHandler.HandleMailOperationResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SendMail, m => HttpMailHandler.HandleMailSendResponse(m), msgMgr);

            // Army layout and fight results go to HttpBattleHandle. The two EnlargeCity lines at
            // the end go to Http_Building_Handler, the same class as EnlargeCity above, so city
            // expansion spans three actions in two blocks.
            RegisterHandler(PBBaseMessage.Action.LayoutArmy, m => HttpBattleHandle.HandleLayoutArmyMessageResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ArenaPVPFight, m => HttpBattleHandle.HandleArenaPVPFightMessageResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.InstancePrepare, m => HttpBattleHandle.HandlePBInstancePrepareMessageResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.InstanceFight, m => HttpBattleHandle.HandlePBInstanceFightMessageResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.RaidInstancePrepare, m => HttpBattleHandle.HandlePBRaidInstancePrepareMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.RaidInstanceFight, m => HttpBattleHandle.HandlePBRaidInstanceFightMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EliteInstancePrepare, m => HttpBattleHandle.HandlePBEliteInstancePrepareMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EliteInstanceFight, m => HttpBattleHandle.HandlePBEliteInstanceFightMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EnlargeCityPrepare, m => Http_Building_Handler.HandleExpandTerrainPrepareResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EnlargeCityFight, m => Http_Building_Handler.HandleExpandTerrainFightResponse(m), msgMgr);

            // Head icon and signature changes go to HttpSocialHandle, the same class as the friend
            // actions earlier in the table.
            RegisterHandler(PBBaseMessage.Action.ChangeIcon, m => HttpSocialHandle.HandleChangeHeadIconResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ChangeSign, m => HttpSocialHandle.HandleChangeSignResponse(m), msgMgr);

            // All three lines go to HttpLootlistHandler. This includes SynthesisArtifact, which is
            // not sent to HttpArtifactHandler with ArtifactEnhance.
            RegisterHandler(PBBaseMessage.Action.ArenaGrabFindOpps, m => HttpLootlistHandler.HandleLootListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ArenaGrabFight, m => HttpLootlistHandler.HandlePBArenaGrabFightMessageResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.SynthesisArtifact, m => HttpLootlistHandler.HandlePBSynthesisArtifactMessage(m), msgMgr);

            // Every shop action goes to HttpShopHandler. CreatePaymentOrder and Pay3PartyReceipt
            // are also routed to HttpShopHandler's mystery-shop methods, going by the method names
            // on those lines.
            RegisterHandler(PBBaseMessage.Action.MysteryExchange, m => HttpShopHandler.HandleMysteryShopExchangeResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemShopExchange, m => HttpShopHandler.HandleGemShopExchangeResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.MysteryRefresh, m => HttpShopHandler.HandleMysteryShopRefereshResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GemShopRefresh, m => HttpShopHandler.HandleGemShopRefereshResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.CreatePaymentOrder, m => HttpShopHandler.HandleMysteryShopGetOrderIdResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.Pay3PartyReceipt, m => HttpShopHandler.HandleMysteryShopVerifyAppStoreReceiptResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.MysteryAutoRefresh, m => HttpShopHandler.HandleMysteryShopAutoRefereshResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.ArenaShopExchange, m => HttpShopHandler.HandleBattleShopExhcangeResponse(m), msgMgr);

            // Each crusade action has its own method on HttpCrusadeHandler, one for each of the
            // four actions.
            RegisterHandler(PBBaseMessage.Action.CrusadeChangeStatus, m => HttpCrusadeHandler.HandlePBCrusadeChangeStatusMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.CrusadeChooseOpponent, m => HttpCrusadeHandler.HandlePBCrusadeChooseOpponentMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.CrusadeFight, m => HttpCrusadeHandler.HandlePBCrusadeFightMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.CrusadeFriend, m => HttpCrusadeHandler.HandlePBCrusadeFriendMessage(m), msgMgr);

            // Activity, VIP and activation-code rewards also go to HttpShopHandler. That makes
            // HttpShopHandler the target of eleven actions in this table.
            RegisterHandler(PBBaseMessage.Action.GetActivityReward, m => HttpShopHandler.HandleGetActivityRewardResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.BuyVipReward, m => HttpShopHandler.HandleBuyVipGiftResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GetActivationCodeReward, m => HttpShopHandler.HandleChargeRewardResponse(m), msgMgr);

            // The last entry routes SendClientError to HttpErrorReportHandler. Like every other
            // entry, it fires only when a reply carries that action code.
            RegisterHandler(PBBaseMessage.Action.SendClientError, m => HttpErrorReportHandler.HandleExceptionMessage(m), msgMgr);
        }

        /// <summary>
        /// Takes the manager as its last argument, after the action and handler, and forwards only
        /// the action and the handler to msgMgr. It adds no checks, so duplicate or null handling
        /// is whatever msgMgr.RegisterHandler does.
        /// </summary>
        private static void RegisterHandler(PBBaseMessage.Action action, HttpMsgMgr.MsgHandler handler, HttpMsgMgr msgMgr)
        {
            // This is the one place where entries reach the manager. A change made here, such as
            // logging each registration, would apply to every line in Build.
            msgMgr.RegisterHandler(action, handler);
        }
    }
}
