using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.NetWork
{
    /// <summary>
    /// Holds no state. Build is the only entry point, and it only wires reply handlers into the
    /// HttpMsgMgr it is given.
    /// </summary>
    class HttpMsgFact
    {
        /// <summary>
        /// Fills msgMgr with one handler per server action. Each reply is routed by its action code
        /// alone, so the number on a line must match the code the server sends for that reply.
        /// Casting an integer to PBBaseMessage.Action compiles even when the enum has no member
        /// with that value, so a wrong number still builds and only shows up as a reply going to
        /// the wrong handler or to none. Among the numeric codes in this table, each value appears
        /// only once. Check for that before adding a line, because the named members' values are
        /// not visible here and could overlap a number.
        /// </summary>
        public static void Build(HttpMsgMgr msgMgr)
        {
            // Each lambda adapts a static handler method to HttpMsgMgr.MsgHandler. Any handler
            // signature change has to keep it compatible with that delegate.
            RegisterHandler(PBBaseMessage.Action.Login, m => Http_Login_Handle.HandleLoginResponse(m), msgMgr);
            // Version-check replies use a code in the 500s, far from the 1 to 33 range the other
            // login lines use. The login handler class serves both ranges.
            RegisterHandler((PBBaseMessage.Action)504, m => Http_Login_Handle.HandlePBCheckVersionMessage(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.Register, m => Http_Login_Handle.HandleCompleteRegisterResponse(m), msgMgr);
            // The sync reply goes to HttpGeneralHandler rather than to a feature handler. It is
            // the only general-purpose entry in the table.
            RegisterHandler((PBBaseMessage.Action)21, m => HttpGeneralHandler.HandleSyncRequest(m), msgMgr);

            // Building codes run from 51 to 62 but are registered out of numeric order. The
            // grouping follows features, not values, so find an entry by its handler name, not its
            // position.
            RegisterHandler((PBBaseMessage.Action)51, m => Http_Building_Handler.HandleCreateBuildResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)52, m => Http_Building_Handler.HandleBuildingTransformChangeResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)55, m => Http_Building_Handler.HandleSellBuildResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)56, m => Http_Building_Handler.HandleBuildHarvestResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)59, m => Http_Building_Handler.HandleBuildConstructHarvestResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)60, m => Http_Building_Handler.HandleBuildUpgradeHarvestResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)58, m => Http_Building_Handler.HandleUpgradeBuildResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)54, m => Http_Building_Handler.HandleBuildProduceResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)53, m => Http_Building_Handler.HandleBuildSpeedUpResponse(m), msgMgr);
            // Task completion replies (29, 31) are handled by the building handler, not a separate
            // task handler.
            RegisterHandler((PBBaseMessage.Action)29, m => Http_Building_Handler.HandleCompleteTaskResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)31, m => Http_Building_Handler.HandleCompleteDailyTaskResponse(m), msgMgr);

            // These login-area handlers are named "Request" but are registered here like every
            // other reply handler. The names do not change how they are dispatched.
            RegisterHandler((PBBaseMessage.Action)4, m => Http_Login_Handle.HandleGetServerListRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)9, m => Http_Login_Handle.HandleChangePasswordRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)10, m => Http_Login_Handle.HandleSetNameRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)24, m => Http_Login_Handle.HandleChooseHeroRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)32, m => Http_Login_Handle.HandleRecoverAccountRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)33, m => Http_Login_Handle.HandleRegisterIOSNoteRequest(m), msgMgr);

            RegisterHandler((PBBaseMessage.Action)101, m => Http_HeroManagemnet_Handle.HandleHeroRecuritResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)102, m => Http_HeroManagemnet_Handle.HandleHeroPromoteResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)104, m => Http_HeroManagemnet_Handle.HandleHeroSacrificeResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)111, m => Http_HeroManagemnet_Handle.HandleHeroResetResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)103, m => Http_HeroManagemnet_Handle.HandleHeroEvolveResponse(m), msgMgr);
            // Codes 253 and 254 sit beside the 252 battle layout code numerically but are handled
            // by the hero handler class.
            RegisterHandler((PBBaseMessage.Action)253, m => Http_HeroManagemnet_Handle.HandlePBHeroCanFightMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)110, m => Http_HeroManagemnet_Handle.HandlePBConvertSoulToHeroMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)105, m => Http_HeroManagemnet_Handle.HandlePBEquipHeroMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)107, m => Http_HeroManagemnet_Handle.HandlePBUnEquipHeroMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)254, m => Http_HeroManagemnet_Handle.HandleVisitArmyLayeroutResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)108, m => Http_HeroManagemnet_Handle.HandlePBEnhanceHeroSkillMessage(m), msgMgr);

            RegisterHandler((PBBaseMessage.Action)201, m => HttpItemHandle.HandleBagResortResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)205, m => HttpItemHandle.HandleSellBagItemResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)204, m => HttpItemHandle.HandleBuyItemResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)206, m => HttpItemHandle.HandlePBItemUseMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)214, m => HttpItemHandle.HandleGoldFingerResponse(m), msgMgr);
            // Equipment and gem codes share the 151 to 162 range across three handlers. 157 goes
            // to the loot list handler and 158 to the artifact handler, while the rest go to
            // HttpItemHandle.
            RegisterHandler((PBBaseMessage.Action)155, m => HttpItemHandle.HandleEquipEnhanceResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)151, m => HttpItemHandle.HandleEquipDecomposeResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)159, m => HttpItemHandle.HandleEquipFragmentSynthesisResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)160, m => HttpItemHandle.HandleEquipUpgradeMessageResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)158, m => HttpArtifactHandler.HandleArtifactEnhanceResponse(m), msgMgr);

            // Instance star chest, reset and sweep replies (371, 353, 354) are listed here among
            // the item lines, but they go to the instance handler.
            RegisterHandler((PBBaseMessage.Action)371, m => HttpInstanceMsgHandler.HandleStarChestOpenRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)353, m => HttpInstanceMsgHandler.HandleChallengeResetRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)354, m => HttpInstanceMsgHandler.HandleSweepRequest(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)152, m => HttpItemHandle.HandleGemSynthesisResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)153, m => HttpItemHandle.HandleGemInlayResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)156, m => HttpItemHandle.HandleGemUnInlayResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)162, m => HttpItemHandle.HandleGemFragmentSynthesisResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)161, m => HttpItemHandle.HandleGemDecomposeResponse(m), msgMgr);

            RegisterHandler(PBBaseMessage.Action.GetRandomUser, m => HttpSocialHandle.HandleGetAroundPlayerListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.InviteFriend, m => HttpSocialHandle.HandleAddFriendResponse(m), msgMgr);

            RegisterHandler(PBBaseMessage.Action.DeleteFriend, m => HttpSocialHandle.HandleDeleteFriendResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FriendAddBlack, m => HttpSocialHandle.HandleAddBlackListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FriendRemBlack, m => HttpSocialHandle.HandleRemoveFromBlackListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.GetFriendGift, m => HttpSocialHandle.HandleGetFriendGiftListResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.VisitUser, m => HttpSocialHandle.HandleVisitUserResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.AgreeInvite, m => HttpSocialHandle.HandleAgreeInviteResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.RejectInvite, m => HttpSocialHandle.HandleRejectInviteResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FriendOptGift, m => HttpSocialHandle.HandleOptFriendGiftResponse(m), msgMgr);
            // The help-speed-up reply (61) is a building-range code handled by the social handler.
            // Expand terrain (62) goes back to the building handler.
            RegisterHandler((PBBaseMessage.Action)61, m => HttpSocialHandle.HandleHelpSpeedUpResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.FindUser, m => HttpSocialHandle.HandleFindUserResponse(m), msgMgr);
            RegisterHandler(PBBaseMessage.Action.EnlargeFriend, m => HttpSocialHandle.HandleExtendFriendResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)62, m => Http_Building_Handler.HandleExpandTerrainResponse(m), msgMgr);

            RegisterHandler((PBBaseMessage.Action)302, m => HttpPvpHandle.HandleGetPVPRegionRankResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)301, m => HttpPvpHandle.HandleGetPVPTopRankResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)303, m => HttpPvpHandle.HandleFindPVPOpponentResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)304, m => HttpPvpHandle.HandleSpyUserHeroResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)401, m => HttpMailHandler.HandleMailOperationResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)402, m => HttpMailHandler.HandleMailSendResponse(m), msgMgr);

            // Battle codes pair a prepare step with a fight step: 352/351, 381/382, 355/356, and
            // terrain expansion 362/361. Each pair must stay bound to matching prepare and fight
            // handlers.
            RegisterHandler((PBBaseMessage.Action)252, m => HttpBattleHandle.HandleLayoutArmyMessageResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)305, m => HttpBattleHandle.HandleArenaPVPFightMessageResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)352, m => HttpBattleHandle.HandlePBInstancePrepareMessageResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)351, m => HttpBattleHandle.HandlePBInstanceFightMessageResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)381, m => HttpBattleHandle.HandlePBRaidInstancePrepareMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)382, m => HttpBattleHandle.HandlePBRaidInstanceFightMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)355, m => HttpBattleHandle.HandlePBEliteInstancePrepareMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)356, m => HttpBattleHandle.HandlePBEliteInstanceFightMessage(m), msgMgr);
            // Terrain expansion prepare and fight replies use battle-range codes but are handled
            // by the building handler.
            RegisterHandler((PBBaseMessage.Action)362, m => Http_Building_Handler.HandleExpandTerrainPrepareResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)361, m => Http_Building_Handler.HandleExpandTerrainFightResponse(m), msgMgr);

            RegisterHandler((PBBaseMessage.Action)25, m => HttpSocialHandle.HandleChangeHeadIconResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)26, m => HttpSocialHandle.HandleChangeSignResponse(m), msgMgr);

            RegisterHandler((PBBaseMessage.Action)309, m => HttpLootlistHandler.HandleLootListResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)308, m => HttpLootlistHandler.HandlePBArenaGrabFightMessageResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)157, m => HttpLootlistHandler.HandlePBSynthesisArtifactMessage(m), msgMgr);

            RegisterHandler((PBBaseMessage.Action)207, m => HttpShopHandler.HandleMysteryShopExchangeResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)212, m => HttpShopHandler.HandleGemShopExchangeResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)208, m => HttpShopHandler.HandleMysteryShopRefereshResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)213, m => HttpShopHandler.HandleGemShopRefereshResponse(m), msgMgr);
            // Order id (601) and receipt verification (604) are purchase-flow replies handled by
            // the shop handler.
            RegisterHandler((PBBaseMessage.Action)601, m => HttpShopHandler.HandleMysteryShopGetOrderIdResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)604, m => HttpShopHandler.HandleMysteryShopVerifyAppStoreReceiptResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)210, m => HttpShopHandler.HandleMysteryShopAutoRefereshResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)209, m => HttpShopHandler.HandleBattleShopExhcangeResponse(m), msgMgr);

            // Crusade codes 651 to 654 form one contiguous block, all handled by
            // HttpCrusadeHandler.
            RegisterHandler((PBBaseMessage.Action)651, m => HttpCrusadeHandler.HandlePBCrusadeChangeStatusMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)652, m => HttpCrusadeHandler.HandlePBCrusadeChooseOpponentMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)653, m => HttpCrusadeHandler.HandlePBCrusadeFightMessage(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)654, m => HttpCrusadeHandler.HandlePBCrusadeFriendMessage(m), msgMgr);

            // Activity and charge rewards (552, 553) and the VIP gift (211) are handled by the
            // shop handler.
            RegisterHandler((PBBaseMessage.Action)552, m => HttpShopHandler.HandleGetActivityRewardResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)211, m => HttpShopHandler.HandleBuyVipGiftResponse(m), msgMgr);
            RegisterHandler((PBBaseMessage.Action)553, m => HttpShopHandler.HandleChargeRewardResponse(m), msgMgr);

            // Code 1007 carries exception reports and is the highest code in the table.
            RegisterHandler((PBBaseMessage.Action)1007, m => HttpErrorReportHandler.HandleExceptionMessage(m), msgMgr);
        }

        /// <summary>
        /// Every registration goes through this helper, so a check or log line added here covers
        /// the whole table. It adds nothing of its own and passes action and handler to msgMgr
        /// unchanged.
        /// </summary>
        private static void RegisterHandler(PBBaseMessage.Action action, HttpMsgMgr.MsgHandler handler, HttpMsgMgr msgMgr)
        {
            msgMgr.RegisterHandler(action, handler);
        }
    }
}
