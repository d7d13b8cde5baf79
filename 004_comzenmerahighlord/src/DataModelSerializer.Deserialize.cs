/*
 * Turns an integer type key and a ProtoReader into a deserialized object by sending the key to one
 * type-specific read routine. The protobuf-net TypeModel base calls Deserialize with the key and
 * the instance to fill. The library's contract allows that instance to be null. A single switch
 * over keys 0 through 460 picks the route. For 446 of those keys the object is cast to one
 * concrete type, so the compiler binds the matching Read overload; for the other 15 keys the
 * uncast object goes to a helper named after its key, and any key outside 0–460 yields null.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel 
    {
        /// <summary>
        /// This overrides protobuf-net's TypeModel hook, so the library calls it rather than user
        /// code. Under that contract, value is the existing instance to apply the stream to, or
        /// null, and the returned object is the result the library goes on with. The method keeps
        /// no state of its own and catches nothing. An InvalidCastException from a cast below, or
        /// any exception thrown inside a reader, passes straight up to the caller.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
        {
            // The key is matched exactly against the case labels, which run without gaps from 0 to
            // 460, one type or helper per key. Every case returns at once, so none falls through
            // into the next. A key is the position of its entry in this list, so inserting a line
            // anywhere before 460 shifts every later key by one. For example, a new entry placed
            // before key 256 would move PBLoginMessage to 257, and whatever assigns keys to types
            // would have to shift the same way.
            switch(key)
            {
                // Keys 0 through 368 cover types in the proto.rpc namespace. The cast names the
                // exact type whose Read overload should run, because C# chooses the overload from
                // the static type of the cast expression at compile time, not from the runtime
                // type of value. If value holds an object of some other type, the cast throws
                // InvalidCastException. For a reference type, a null value passes through the cast
                // as null and reaches Read unchanged.
                case 0: return Read((com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage)value, source);
                // Most rpc types appear as a trio of consecutive keys: the outer message type,
                // then its nested PBRequest, then its nested PBResponse. Here key 0 is
                // Pay3PartyBeforeTradeMessage, 1 is its PBRequest and 2 is its PBResponse. Every
                // trio uses the same nested names, so only the fully qualified name in the cast
                // tells the overloads apart. A bare PBRequest would not identify which outer type
                // is meant.
                case 1: return Read((com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest)value, source);
                // When a trio starts at key k, its request is at k+1 and its response at k+2. The
                // next trio then starts at k+3, until an extra nested type or a helper key breaks
                // the step. Key 21 is the first such break.
                case 2: return Read((com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse)value, source);
                case 3: return Read((com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage)value, source);
                case 4: return Read((com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest)value, source);
                case 5: return Read((com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse)value, source);
                case 6: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage)value, source);
                case 7: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBRequest)value, source);
                case 8: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBResponse)value, source);
                case 9: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage)value, source);
                case 10: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage.PBRequest)value, source);
                case 11: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage.PBResponse)value, source);
                case 12: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage)value, source);
                case 13: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest)value, source);
                case 14: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse)value, source);
                case 15: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage)value, source);
                case 16: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest)value, source);
                case 17: return Read((com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse)value, source);
                case 18: return Read((com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage)value, source);
                case 19: return Read((com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest)value, source);
                case 20: return Read((com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse)value, source);
                // PBBaseMessage is a lone rpc entry with no PBRequest or PBResponse keys after it.
                // The key that follows it goes to a helper instead of starting a new trio.
                case 21: return Read((com.zenmera.highlordserver.proto.rpc.PBBaseMessage)value, source);
                // Key 22 is the first key that skips the casting pattern. Value is handed to _22
                // as a plain object together with the same reader, and _22's result is returned
                // unchanged. No cast happens on this line, so any check that value has the right
                // type is left to _22.
                case 22: return _22(value, source);
                // With key 22 taken by a helper, the trios resume at 23: 23 is
                // PBBattleFightMessage, 24 its PBRequest and 25 its PBResponse. They then run
                // unbroken in steps of three up to PBCollectTaxesMessage at 50 through 52.
                case 23: return Read((com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage)value, source);
                case 24: return Read((com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest)value, source);
                case 25: return Read((com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse)value, source);
                case 26: return Read((com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage)value, source);
                case 27: return Read((com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest)value, source);
                case 28: return Read((com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse)value, source);
                case 29: return Read((com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage)value, source);
                case 30: return Read((com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest)value, source);
                case 31: return Read((com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse)value, source);
                case 32: return Read((com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage)value, source);
                case 33: return Read((com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest)value, source);
                case 34: return Read((com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse)value, source);
                case 35: return Read((com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage)value, source);
                case 36: return Read((com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest)value, source);
                case 37: return Read((com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse)value, source);
                case 38: return Read((com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage)value, source);
                case 39: return Read((com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest)value, source);
                case 40: return Read((com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse)value, source);
                case 41: return Read((com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage)value, source);
                case 42: return Read((com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest)value, source);
                case 43: return Read((com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse)value, source);
                case 44: return Read((com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage)value, source);
                case 45: return Read((com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest)value, source);
                case 46: return Read((com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse)value, source);
                case 47: return Read((com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage)value, source);
                case 48: return Read((com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest)value, source);
                case 49: return Read((com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse)value, source);
                case 50: return Read((com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage)value, source);
                case 51: return Read((com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest)value, source);
                case 52: return Read((com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse)value, source);
                // PBCommonRequest and PBCommonResponse, at 53 and 54, are top-level rpc types
                // rather than types nested in a message. They take one key each, which moves the
                // start of the next trio, PBCompleteTutorialMessage, to 55.
                case 53: return Read((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)value, source);
                case 54: return Read((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)value, source);
                // From 55 the trio step holds again through PBCrusadeFightMessage at 79 to 81. For
                // example, PBCreateAccountMessage starts at 61 = 55 + 2 × 3 and has its PBRequest
                // at 62.
                case 55: return Read((com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage)value, source);
                case 56: return Read((com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest)value, source);
                case 57: return Read((com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse)value, source);
                case 58: return Read((com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage)value, source);
                case 59: return Read((com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest)value, source);
                case 60: return Read((com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse)value, source);
                case 61: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage)value, source);
                case 62: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest)value, source);
                case 63: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse)value, source);
                case 64: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage)value, source);
                case 65: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest)value, source);
                case 66: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse)value, source);
                case 67: return Read((com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage)value, source);
                case 68: return Read((com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest)value, source);
                case 69: return Read((com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse)value, source);
                case 70: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage)value, source);
                case 71: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest)value, source);
                case 72: return Read((com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse)value, source);
                case 73: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage)value, source);
                case 74: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest)value, source);
                case 75: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse)value, source);
                case 76: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage)value, source);
                case 77: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest)value, source);
                case 78: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse)value, source);
                case 79: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage)value, source);
                case 80: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest)value, source);
                case 81: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse)value, source);
                // _82 follows the PBCrusadeFightMessage trio and, like _22, takes value without a
                // cast; its result is returned as is. This key belongs to no trio, so the next
                // message type starts at 83 rather than 82.
                case 82: return _82(value, source);
                case 83: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage)value, source);
                // PBCrusadeFriendMessage has a fourth nested type, FriendHero, placed between the
                // outer type and PBRequest. The group therefore spans four keys, 83 to 86, and its
                // PBRequest sits at 85 rather than at 84 as the plain trio step would give.
                case 84: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero)value, source);
                case 85: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest)value, source);
                case 86: return Read((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse)value, source);
                case 87: return Read((com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage)value, source);
                case 88: return Read((com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest)value, source);
                case 89: return Read((com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse)value, source);
                // The PBEliteInstanceFightMessage trio, 90 to 92, is followed directly by another
                // helper key. The next message type therefore begins at 94, not 93.
                case 90: return Read((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage)value, source);
                case 91: return Read((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest)value, source);
                case 92: return Read((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse)value, source);
                // _93 receives value uncast after the PBEliteInstanceFightMessage trio, and its
                // result is returned directly. PBEliteInstancePrepareMessage then takes 94 to 96.
                case 93: return _93(value, source);
                case 94: return Read((com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage)value, source);
                case 95: return Read((com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest)value, source);
                case 96: return Read((com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse)value, source);
                case 97: return Read((com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage)value, source);
                case 98: return Read((com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest)value, source);
                case 99: return Read((com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse)value, source);
                case 100: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage)value, source);
                case 101: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest)value, source);
                case 102: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse)value, source);
                // _103 follows the PBEnlargeCityFightMessage trio at 100 to 102, in the same shape
                // as _93. PBEnlargeCityMessage then starts at 104.
                case 103: return _103(value, source);
                case 104: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage)value, source);
                case 105: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest)value, source);
                case 106: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse)value, source);
                case 107: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage)value, source);
                case 108: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest)value, source);
                case 109: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse)value, source);
                case 110: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage)value, source);
                case 111: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest)value, source);
                case 112: return Read((com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse)value, source);
                case 113: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage)value, source);
                case 114: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest)value, source);
                case 115: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse)value, source);
                case 116: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage)value, source);
                case 117: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest)value, source);
                case 118: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse)value, source);
                case 119: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage)value, source);
                // Key 120 breaks the PBEquipHeroMessage group itself. The outer type is 119, but
                // its PBRequest is 121 and its PBResponse 122, with _120 between them. Data for
                // PBEquipHeroMessage.PBRequest must therefore arrive with key 121. Key 120 would
                // hand an uncast object to _120 instead.
                case 120: return _120(value, source);
                case 121: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBRequest)value, source);
                case 122: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBResponse)value, source);
                case 123: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage)value, source);
                case 124: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage.PBRequest)value, source);
                case 125: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage.PBResponse)value, source);
                case 126: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage)value, source);
                case 127: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBRequest)value, source);
                case 128: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse)value, source);
                case 129: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage)value, source);
                case 130: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest)value, source);
                case 131: return Read((com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse)value, source);
                case 132: return Read((com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage)value, source);
                case 133: return Read((com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest)value, source);
                case 134: return Read((com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse)value, source);
                case 135: return Read((com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage)value, source);
                case 136: return Read((com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest)value, source);
                case 137: return Read((com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse)value, source);
                case 138: return Read((com.zenmera.highlordserver.proto.rpc.PBFindUserMessage)value, source);
                case 139: return Read((com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest)value, source);
                case 140: return Read((com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse)value, source);
                case 141: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage)value, source);
                case 142: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest)value, source);
                case 143: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse)value, source);
                case 144: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage)value, source);
                case 145: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest)value, source);
                case 146: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse)value, source);
                case 147: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage)value, source);
                case 148: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest)value, source);
                case 149: return Read((com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse)value, source);
                case 150: return Read((com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage)value, source);
                case 151: return Read((com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest)value, source);
                case 152: return Read((com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse)value, source);
                // PBgemFragmentSynthesisMessage is spelled with a lowercase g, unlike its PBGem
                // neighbours. C# names are case-sensitive, so the cast must keep that exact
                // spelling to bind to this type's own Read overload.
                case 153: return Read((com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage)value, source);
                case 154: return Read((com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest)value, source);
                case 155: return Read((com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse)value, source);
                case 156: return Read((com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage)value, source);
                case 157: return Read((com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest)value, source);
                case 158: return Read((com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse)value, source);
                case 159: return Read((com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage)value, source);
                case 160: return Read((com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest)value, source);
                case 161: return Read((com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse)value, source);
                case 162: return Read((com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage)value, source);
                case 163: return Read((com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest)value, source);
                case 164: return Read((com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse)value, source);
                case 165: return Read((com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage)value, source);
                case 166: return Read((com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest)value, source);
                case 167: return Read((com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse)value, source);
                case 168: return Read((com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage)value, source);
                case 169: return Read((com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest)value, source);
                case 170: return Read((com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse)value, source);
                case 171: return Read((com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage)value, source);
                case 172: return Read((com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest)value, source);
                case 173: return Read((com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBResponse)value, source);
                case 174: return Read((com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage)value, source);
                case 175: return Read((com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage.PBRequest)value, source);
                case 176: return Read((com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage.PBResponse)value, source);
                case 177: return Read((com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage)value, source);
                case 178: return Read((com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage.PBRequest)value, source);
                case 179: return Read((com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage.PBResponse)value, source);
                case 180: return Read((com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage)value, source);
                case 181: return Read((com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest)value, source);
                case 182: return Read((com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse)value, source);
                case 183: return Read((com.zenmera.highlordserver.proto.rpc.PBGetConfMessage)value, source);
                case 184: return Read((com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest)value, source);
                case 185: return Read((com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse)value, source);
                case 186: return Read((com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage)value, source);
                case 187: return Read((com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest)value, source);
                case 188: return Read((com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse)value, source);
                case 189: return Read((com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage)value, source);
                case 190: return Read((com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest)value, source);
                case 191: return Read((com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse)value, source);
                case 192: return Read((com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage)value, source);
                case 193: return Read((com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest)value, source);
                case 194: return Read((com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse)value, source);
                case 195: return Read((com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage)value, source);
                case 196: return Read((com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest)value, source);
                case 197: return Read((com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse)value, source);
                case 198: return Read((com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage)value, source);
                case 199: return Read((com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest)value, source);
                case 200: return Read((com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse)value, source);
                case 201: return Read((com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage)value, source);
                case 202: return Read((com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest)value, source);
                case 203: return Read((com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse)value, source);
                case 204: return Read((com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage)value, source);
                case 205: return Read((com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest)value, source);
                case 206: return Read((com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse)value, source);
                case 207: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage)value, source);
                case 208: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest)value, source);
                case 209: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse)value, source);
                case 210: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage)value, source);
                case 211: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest)value, source);
                case 212: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse)value, source);
                case 213: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage)value, source);
                case 214: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest)value, source);
                case 215: return Read((com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse)value, source);
                case 216: return Read((com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage)value, source);
                case 217: return Read((com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest)value, source);
                case 218: return Read((com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse)value, source);
                case 219: return Read((com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage)value, source);
                case 220: return Read((com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest)value, source);
                case 221: return Read((com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse)value, source);
                case 222: return Read((com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage)value, source);
                case 223: return Read((com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest)value, source);
                case 224: return Read((com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse)value, source);
                case 225: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage)value, source);
                case 226: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest)value, source);
                case 227: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse)value, source);
                case 228: return Read((com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage)value, source);
                case 229: return Read((com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest)value, source);
                case 230: return Read((com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse)value, source);
                case 231: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage)value, source);
                case 232: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest)value, source);
                case 233: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse)value, source);
                case 234: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage)value, source);
                case 235: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest)value, source);
                case 236: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse)value, source);
                // PBInstanceSweepMessage carries a fourth nested type, PBSweepReward, placed after
                // its PBResponse. Its group spans 234 to 237, and the next trio,
                // PBInviteFriendMessage, begins at 238.
                case 237: return Read((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward)value, source);
                case 238: return Read((com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage)value, source);
                case 239: return Read((com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest)value, source);
                case 240: return Read((com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse)value, source);
                case 241: return Read((com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage)value, source);
                case 242: return Read((com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest)value, source);
                case 243: return Read((com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse)value, source);
                case 244: return Read((com.zenmera.highlordserver.proto.rpc.PBItemSellMessage)value, source);
                case 245: return Read((com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest)value, source);
                case 246: return Read((com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse)value, source);
                case 247: return Read((com.zenmera.highlordserver.proto.rpc.PBItemUseMessage)value, source);
                case 248: return Read((com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest)value, source);
                case 249: return Read((com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse)value, source);
                case 250: return Read((com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage)value, source);
                case 251: return Read((com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest)value, source);
                case 252: return Read((com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse)value, source);
                case 253: return Read((com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage)value, source);
                case 254: return Read((com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest)value, source);
                case 255: return Read((com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse)value, source);
                // A plain trio in the middle of the table works like this: key 256 casts value to
                // PBLoginMessage, 257 to PBLoginMessage.PBRequest and 258 to
                // PBLoginMessage.PBResponse. Each case passes the cast object and the same reader
                // to Read and returns what Read returns.
                case 256: return Read((com.zenmera.highlordserver.proto.rpc.PBLoginMessage)value, source);
                case 257: return Read((com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest)value, source);
                case 258: return Read((com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse)value, source);
                case 259: return Read((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage)value, source);
                // _260 sits inside the PBMailOperationMessage group, between the outer type at 259
                // and its PBRequest at 261. This is the same arrangement as key 120, and it pushes
                // the response to 262.
                case 260: return _260(value, source);
                case 261: return Read((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest)value, source);
                case 262: return Read((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse)value, source);
                case 263: return Read((com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage)value, source);
                case 264: return Read((com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest)value, source);
                case 265: return Read((com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse)value, source);
                case 266: return Read((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage)value, source);
                // PBMoveBuildingMessage has PBMoveMessage nested between the outer type and
                // PBRequest. The group spans 266 to 269, with the request at 268.
                case 267: return Read((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage)value, source);
                case 268: return Read((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest)value, source);
                case 269: return Read((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse)value, source);
                case 270: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage)value, source);
                case 271: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest)value, source);
                case 272: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse)value, source);
                case 273: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage)value, source);
                case 274: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest)value, source);
                case 275: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse)value, source);
                case 276: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage)value, source);
                case 277: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest)value, source);
                case 278: return Read((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse)value, source);
                case 279: return Read((com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage)value, source);
                case 280: return Read((com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage.PBRequest)value, source);
                case 281: return Read((com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage.PBResponse)value, source);
                case 282: return Read((com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage)value, source);
                case 283: return Read((com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage.PBRequest)value, source);
                case 284: return Read((com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage.PBResponse)value, source);
                case 285: return Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage)value, source);
                // PBProduceBuildingMessage has two extra nested types, PBBuildingProduction at 286
                // and PBProduceBuilding at 287, both ahead of its PBRequest. That gives a five-key
                // group from 285 to 289. PBPromoteHeroMessage then starts its trio at 290.
                case 286: return Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction)value, source);
                case 287: return Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding)value, source);
                case 288: return Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest)value, source);
                case 289: return Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse)value, source);
                case 290: return Read((com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage)value, source);
                case 291: return Read((com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest)value, source);
                case 292: return Read((com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse)value, source);
                case 293: return Read((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage)value, source);
                case 294: return Read((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBRequest)value, source);
                case 295: return Read((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResponse)value, source);
                // _296 follows the PBRaidInstanceFightMessage trio at 293 to 295 and receives
                // value uncast. PBRaidInstancePrepareMessage then occupies 297 to 299.
                case 296: return _296(value, source);
                case 297: return Read((com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage)value, source);
                case 298: return Read((com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest)value, source);
                case 299: return Read((com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse)value, source);
                case 300: return Read((com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage)value, source);
                case 301: return Read((com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest)value, source);
                case 302: return Read((com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse)value, source);
                case 303: return Read((com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage)value, source);
                case 304: return Read((com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest)value, source);
                case 305: return Read((com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse)value, source);
                case 306: return Read((com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage)value, source);
                case 307: return Read((com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest)value, source);
                case 308: return Read((com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse)value, source);
                case 309: return Read((com.zenmera.highlordserver.proto.rpc.PBRegisterMessage)value, source);
                case 310: return Read((com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest)value, source);
                case 311: return Read((com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse)value, source);
                case 312: return Read((com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage)value, source);
                case 313: return Read((com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest)value, source);
                case 314: return Read((com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse)value, source);
                case 315: return Read((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage)value, source);
                // PBResortBagMessage is bracketed by two helper keys. _316 sits between the outer
                // type at 315 and its PBRequest at 317, and _319 comes right after its PBResponse
                // at 318. Both helpers get the same uncast value and reader.
                case 316: return _316(value, source);
                case 317: return Read((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest)value, source);
                case 318: return Read((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse)value, source);
                // _319 is the last helper key in the rpc range. After it the trio pattern resumes
                // at 320 with PBSacrificeHeroMessage and holds in steps of three through
                // PBUnEquipHeroMessage at 356 to 358.
                case 319: return _319(value, source);
                case 320: return Read((com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage)value, source);
                case 321: return Read((com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest)value, source);
                case 322: return Read((com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse)value, source);
                case 323: return Read((com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage)value, source);
                case 324: return Read((com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest)value, source);
                case 325: return Read((com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse)value, source);
                case 326: return Read((com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage)value, source);
                case 327: return Read((com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest)value, source);
                case 328: return Read((com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse)value, source);
                case 329: return Read((com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage)value, source);
                case 330: return Read((com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest)value, source);
                case 331: return Read((com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse)value, source);
                case 332: return Read((com.zenmera.highlordserver.proto.rpc.PBSendMailMessage)value, source);
                case 333: return Read((com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest)value, source);
                case 334: return Read((com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse)value, source);
                case 335: return Read((com.zenmera.highlordserver.proto.rpc.PBSetNameMessage)value, source);
                case 336: return Read((com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest)value, source);
                case 337: return Read((com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse)value, source);
                case 338: return Read((com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage)value, source);
                case 339: return Read((com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest)value, source);
                case 340: return Read((com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse)value, source);
                case 341: return Read((com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage)value, source);
                case 342: return Read((com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest)value, source);
                case 343: return Read((com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse)value, source);
                case 344: return Read((com.zenmera.highlordserver.proto.rpc.PBSyncMessage)value, source);
                case 345: return Read((com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest)value, source);
                case 346: return Read((com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse)value, source);
                case 347: return Read((com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage)value, source);
                case 348: return Read((com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest)value, source);
                case 349: return Read((com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse)value, source);
                case 350: return Read((com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage)value, source);
                case 351: return Read((com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest)value, source);
                case 352: return Read((com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse)value, source);
                case 353: return Read((com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage)value, source);
                case 354: return Read((com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest)value, source);
                case 355: return Read((com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse)value, source);
                case 356: return Read((com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage)value, source);
                case 357: return Read((com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest)value, source);
                case 358: return Read((com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse)value, source);
                case 359: return Read((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage)value, source);
                // PBUseGoldenFingerMessage.PBGoldInfo sits between the outer type at 359 and
                // PBRequest at 361. This group therefore spans 359 to 362, and
                // PBVisitArmyLayoutMessage starts at 363.
                case 360: return Read((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo)value, source);
                case 361: return Read((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest)value, source);
                case 362: return Read((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse)value, source);
                case 363: return Read((com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage)value, source);
                case 364: return Read((com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest)value, source);
                case 365: return Read((com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse)value, source);
                case 366: return Read((com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage)value, source);
                case 367: return Read((com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest)value, source);
                // PBVisitUserMessage.PBResponse at 368 is the highest rpc key. The next key moves
                // to a different namespace.
                case 368: return Read((com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse)value, source);
                // Keys 369 to 378 cover the proto.userconfigs namespace. These are not arranged as
                // request and response trios. Each config type has a single key, and
                // PBActivityConf.PBEntry is the only nested type among them.
                case 369: return Read((com.zenmera.highlordserver.proto.userconfigs.PBActivityConf)value, source);
                // _370 falls between PBActivityConf at 369 and PBActivityConf.PBEntry at 371. The
                // entry type's key is therefore 371, not the 370 that would follow its outer type
                // directly.
                case 370: return _370(value, source);
                case 371: return Read((com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry)value, source);
                case 372: return Read((com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf)value, source);
                case 373: return Read((com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf)value, source);
                case 374: return Read((com.zenmera.highlordserver.proto.userconfigs.PBMailConf)value, source);
                // _375 follows PBMailConf at 374 and comes before PBMailLanguageConf at 376. No
                // cast happens for this key.
                case 375: return _375(value, source);
                case 376: return Read((com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf)value, source);
                case 377: return Read((com.zenmera.highlordserver.proto.userconfigs.PBMojoConf)value, source);
                // PBMojoPriceConf at 378 is the last config key.
                case 378: return Read((com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf)value, source);
                // Keys 379 through 459 cover the proto.view namespace. Like the config keys, these
                // are single types, with any nested types listed right after their outer type.
                // PBBattleResultMessage at 379 and its PBBattleHero at 380 are the first such
                // pair.
                case 379: return Read((com.zenmera.highlordserver.proto.view.PBBattleResultMessage)value, source);
                case 380: return Read((com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero)value, source);
                case 381: return Read((com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage)value, source);
                case 382: return Read((com.zenmera.highlordserver.proto.view.PBViewArenaPVP)value, source);
                case 383: return Read((com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)value, source);
                case 384: return Read((com.zenmera.highlordserver.proto.view.PBViewArmy)value, source);
                // PBViewArmy at 384 is followed by its two nested types, PBViewArmySoldierCount at
                // 385 and PBViewArmySoldierLevel at 386. PBViewArtifactFragment then takes 387.
                case 385: return Read((com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount)value, source);
                case 386: return Read((com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel)value, source);
                case 387: return Read((com.zenmera.highlordserver.proto.view.PBViewArtifactFragment)value, source);
                case 388: return Read((com.zenmera.highlordserver.proto.view.PBViewBuilding)value, source);
                // _389 sits between PBViewBuilding at 388 and
                // PBViewBuilding.PBViewBuildingProduction at 390. The nested production type is
                // therefore reached through key 390.
                case 389: return _389(value, source);
                case 390: return Read((com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction)value, source);
                case 391: return Read((com.zenmera.highlordserver.proto.view.PBViewCreate)value, source);
                case 392: return Read((com.zenmera.highlordserver.proto.view.PBViewCrusade)value, source);
                // PBViewCrusade at 392 has four nested types at 393 to 396.
                // PBViewCrusade.PBFriendHero here at 393 is a different type from
                // PBCrusadeFriendMessage.FriendHero at 84 in the rpc namespace, and each has its
                // own key and Read overload.
                case 393: return Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero)value, source);
                case 394: return Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero)value, source);
                case 395: return Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward)value, source);
                case 396: return Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent)value, source);
                case 397: return Read((com.zenmera.highlordserver.proto.view.PBViewDelete)value, source);
                case 398: return Read((com.zenmera.highlordserver.proto.view.PBViewEquip)value, source);
                case 399: return Read((com.zenmera.highlordserver.proto.view.PBViewEquipFragment)value, source);
                case 400: return Read((com.zenmera.highlordserver.proto.view.PBViewFriendGift)value, source);
                case 401: return Read((com.zenmera.highlordserver.proto.view.PBViewFriendRelation)value, source);
                case 402: return Read((com.zenmera.highlordserver.proto.view.PBViewGem)value, source);
                case 403: return Read((com.zenmera.highlordserver.proto.view.PBViewGemFragment)value, source);
                case 404: return Read((com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo)value, source);
                case 405: return Read((com.zenmera.highlordserver.proto.view.PBViewHero)value, source);
                case 406: return Read((com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)value, source);
                case 407: return Read((com.zenmera.highlordserver.proto.view.PBViewHeroSimple)value, source);
                case 408: return Read((com.zenmera.highlordserver.proto.view.PBViewHost)value, source);
                case 409: return Read((com.zenmera.highlordserver.proto.view.PBViewInstance)value, source);
                case 410: return Read((com.zenmera.highlordserver.proto.view.PBViewItem)value, source);
                case 411: return Read((com.zenmera.highlordserver.proto.view.PBViewLayout)value, source);
                case 412: return Read((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent)value, source);
                // PBViewMailTransferContent.Pair at 413 and PBViewNotification.Pair at 417 share
                // the simple name Pair but are nested in different outer types. They are distinct
                // types with distinct keys and overloads, so the outer type written in the cast
                // decides which reader runs.
                case 413: return Read((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair)value, source);
                case 414: return Read((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent)value, source);
                case 415: return Read((com.zenmera.highlordserver.proto.view.PBViewMonthCard)value, source);
                case 416: return Read((com.zenmera.highlordserver.proto.view.PBViewNotification)value, source);
                case 417: return Read((com.zenmera.highlordserver.proto.view.PBViewNotification.Pair)value, source);
                // _418 sits inside the PBViewNotification group, after Pair at 417 and before
                // PBViewNotificationData at 419. This matches the in-group helper keys 120, 260
                // and 316 in the rpc range.
                case 418: return _418(value, source);
                case 419: return Read((com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData)value, source);
                case 420: return Read((com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)value, source);
                // _421 follows PBViewPVPOpponent at 420, which pushes PBViewPVPRankItem to 422.
                case 421: return _421(value, source);
                case 422: return Read((com.zenmera.highlordserver.proto.view.PBViewPVPRankItem)value, source);
                case 423: return Read((com.zenmera.highlordserver.proto.view.PBViewPVPSimple)value, source);
                case 424: return Read((com.zenmera.highlordserver.proto.view.PBViewRaidInstance)value, source);
                case 425: return Read((com.zenmera.highlordserver.proto.view.PBViewRankItem)value, source);
                case 426: return Read((com.zenmera.highlordserver.proto.view.PBViewReward)value, source);
                case 427: return Read((com.zenmera.highlordserver.proto.view.PBViewServer)value, source);
                case 428: return Read((com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance)value, source);
                case 429: return Read((com.zenmera.highlordserver.proto.view.PBViewSoldierLevel)value, source);
                case 430: return Read((com.zenmera.highlordserver.proto.view.PBViewSoulFragment)value, source);
                case 431: return Read((com.zenmera.highlordserver.proto.view.PBViewStarChest)value, source);
                case 432: return Read((com.zenmera.highlordserver.proto.view.PBViewTopRank)value, source);
                case 433: return Read((com.zenmera.highlordserver.proto.view.PBViewUpdate)value, source);
                case 434: return Read((com.zenmera.highlordserver.proto.view.PBViewUser)value, source);
                case 435: return Read((com.zenmera.highlordserver.proto.view.PBViewUserAccount)value, source);
                case 436: return Read((com.zenmera.highlordserver.proto.view.PBViewUserActivity)value, source);
                case 437: return Read((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView)value, source);
                case 438: return Read((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData)value, source);
                // PBViewUserActivity.PBUserExtendData.PBUserActivityEntry is nested two levels
                // deep and comes right after its own outer type, PBUserExtendData, at 438. The
                // PBViewUserActivity group therefore spans 436 through 439.
                case 439: return Read((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry)value, source);
                case 440: return Read((com.zenmera.highlordserver.proto.view.PBViewUserAltar)value, source);
                case 441: return Read((com.zenmera.highlordserver.proto.view.PBViewUserBag)value, source);
                case 442: return Read((com.zenmera.highlordserver.proto.view.PBViewUserBagItem)value, source);
                case 443: return Read((com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord)value, source);
                case 444: return Read((com.zenmera.highlordserver.proto.view.PBViewUserDailyTask)value, source);
                case 445: return Read((com.zenmera.highlordserver.proto.view.PBViewUserGemShop)value, source);
                case 446: return Read((com.zenmera.highlordserver.proto.view.PBViewUserGuide)value, source);
                // _447 follows PBViewUserGuide at 446, and PBViewUserHerosSimple takes 448. This
                // is the last of the 15 helper keys, which are 22, 82, 93, 103, 120, 260, 296,
                // 316, 319, 370, 375, 389, 418, 421 and 447.
                case 447: return _447(value, source);
                case 448: return Read((com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple)value, source);
                case 449: return Read((com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)value, source);
                case 450: return Read((com.zenmera.highlordserver.proto.view.PBViewUserReward)value, source);
                case 451: return Read((com.zenmera.highlordserver.proto.view.PBViewUserServerInfo)value, source);
                case 452: return Read((com.zenmera.highlordserver.proto.view.PBViewUserSimple)value, source);
                case 453: return Read((com.zenmera.highlordserver.proto.view.PBViewUserTask)value, source);
                case 454: return Read((com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData)value, source);
                case 455: return Read((com.zenmera.highlordserver.proto.view.PBViewUserTavern)value, source);
                case 456: return Read((com.zenmera.highlordserver.proto.view.PBViewUserTech)value, source);
                // PBViewUserTech.PBViewTechLevel at 457 follows its outer type at 456.
                // PBViewUserVip then takes 458.
                case 457: return Read((com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel)value, source);
                case 458: return Read((com.zenmera.highlordserver.proto.view.PBViewUserVip)value, source);
                // PBViewZone at 459 is the last key in the proto.view namespace.
                case 459: return Read((com.zenmera.highlordserver.proto.view.PBViewZone)value, source);
                // Key 460 is the highest key and the only one outside the highlordserver proto
                // namespaces; it casts to VALRORIO.Data.PlaybackData. A type appended after it
                // would take key 461. Until a case for 461 exists, that key falls to the return
                // null below.
                case 460: return Read((VALRORIO.Data.PlaybackData)value, source);
            }
            // Only keys without a case reach this line, meaning negative keys and keys above 460.
            // For example, key -1 or key 461 returns null instead of throwing, so the caller gets
            // no object and no error from this method. The reader is never touched on this path.
            return null;
        }
    }

}
