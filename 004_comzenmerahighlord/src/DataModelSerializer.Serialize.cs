/*
 * Turns one object into protobuf output by mapping an integer key to one concrete type. The
 * protobuf-net TypeModel base class turns a value's type into a key and then calls Serialize.
 * Serialize casts the value to the type for that key and passes it, together with the caller's
 * ProtoWriter, to the Write overload for that type. The keys run without gaps from 0 to 460, and
 * each key names exactly one type. The key order follows the full type names alphabetically with
 * case ignored, as the examples below show, so a type's place in that order fixes its key. No
 * state is kept between calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord {
    public sealed partial class DataModelSerializer : TypeModel {
        /// <summary>
        /// Only the key chooses the branch. The value's runtime type is checked only by the cast
        /// inside that branch. A matching key and value lead to exactly one Write call, with dest
        /// passed on unchanged. A non-null value of any other type makes the cast throw
        /// InvalidCastException before a Write overload runs. The cast does not reject a null
        /// reference, so what happens with null depends on the Write overload it reaches. The
        /// method is protected, so the base TypeModel calls it rather than application code.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
            // There is no default branch. A key below 0 or above 460 matches no case, so control
            // leaves the switch and the method returns without touching dest and without throwing.
            // For example, key 461 returns at once, while key 460 still reaches the last case.
            // Every case ends in break, so one call never reaches a second Write.
            switch (key)
            {
                // Key 0 belongs to Pay3PartyBeforeTradeMessage. Keys 0 to 2 are the only rpc types
                // whose simple name does not start with PB. With case ignored, 'pay3' and 'pbag'
                // first differ at their second letter, and 'a' comes before 'b', so this type
                // sorts ahead of PBAgreeInviteMessage at key 3. An ordinal comparison would rank
                // uppercase 'B' (66) before lowercase 'a' (97) and place this type after every PB
                // name instead.
                case 0:
                    // The cast does two jobs. At compile time its static type picks which Write
                    // overload this line calls, and at run time it checks the value. If key is 0
                    // but value is a PBAgreeInviteMessage, the cast throws InvalidCastException
                    // and this call writes nothing to dest.
                    Write((com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage)value, dest);
                    break;
                case 1:
                    // PBRequest and PBResponse are nested in Pay3PartyBeforeTradeMessage. Their
                    // full names extend the parent's name, so they sort straight after it. A
                    // parent with exactly these two nested types takes three consecutive keys,
                    // here 0, 1 and 2, and the next top-level type starts at 3. Most of the switch
                    // repeats this parent, request, response pattern.
                    Write((com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest)value, dest);
                    break;
                case 2:
                    Write((com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse)value, dest);
                    break;
                case 3:
                    Write((com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage)value, dest);
                    break;
                case 4:
                    Write((com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest)value, dest);
                    break;
                case 5:
                    Write((com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse)value, dest);
                    break;
                case 6:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage)value, dest);
                    break;
                case 7:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBRequest)value, dest);
                    break;
                case 8:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBResponse)value, dest);
                    break;
                // PBArenaGrabFightMessage (6) comes before PBArenaGrabFindOppsMessage (9). Both
                // names share 'pbarenagrabfi', and then 'g' comes before 'n'. The request and
                // response of the first type (7, 8) also come before the second type, because the
                // comparison is settled at that same letter whatever follows.
                case 9:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage)value, dest);
                    break;
                case 10:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage.PBRequest)value, dest);
                    break;
                case 11:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage.PBResponse)value, dest);
                    break;
                case 12:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage)value, dest);
                    break;
                case 13:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest)value, dest);
                    break;
                case 14:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse)value, dest);
                    break;
                case 15:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage)value, dest);
                    break;
                case 16:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest)value, dest);
                    break;
                case 17:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse)value, dest);
                    break;
                case 18:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage)value, dest);
                    break;
                case 19:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest)value, dest);
                    break;
                case 20:
                    Write((com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse)value, dest);
                    break;
                case 21:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBaseMessage)value, dest);
                    break;
                // Up to key 21, every parent type sits on a multiple of 3 (0, 3, 6 … 21), because
                // each has exactly a request and a response. Action is the only nested type of
                // PBBaseMessage in this switch, so PBBaseMessage takes keys 21 and 22 and the next
                // parent, PBBattleFightMessage, starts at 23. From here on, a key's value no
                // longer shows its role within a group, and only the case list maps keys to types.
                case 22:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action)value, dest);
                    break;
                case 23:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage)value, dest);
                    break;
                case 24:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest)value, dest);
                    break;
                case 25:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse)value, dest);
                    break;
                case 26:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage)value, dest);
                    break;
                case 27:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest)value, dest);
                    break;
                case 28:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse)value, dest);
                    break;
                case 29:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage)value, dest);
                    break;
                case 30:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest)value, dest);
                    break;
                case 31:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse)value, dest);
                    break;
                case 32:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage)value, dest);
                    break;
                case 33:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest)value, dest);
                    break;
                case 34:
                    Write((com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse)value, dest);
                    break;
                case 35:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage)value, dest);
                    break;
                case 36:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest)value, dest);
                    break;
                case 37:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse)value, dest);
                    break;
                case 38:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage)value, dest);
                    break;
                case 39:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest)value, dest);
                    break;
                case 40:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse)value, dest);
                    break;
                case 41:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage)value, dest);
                    break;
                case 42:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest)value, dest);
                    break;
                case 43:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse)value, dest);
                    break;
                case 44:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage)value, dest);
                    break;
                case 45:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest)value, dest);
                    break;
                case 46:
                    Write((com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse)value, dest);
                    break;
                // PBCheckVersionMessage takes key 47, after the three PBChange types at 38, 41 and
                // 44, because 'pbcha' sorts before 'pbche'. Among those three, 'i' before 'p'
                // before 's' gives the order icon, password, sign.
                case 47:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage)value, dest);
                    break;
                case 48:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest)value, dest);
                    break;
                case 49:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse)value, dest);
                    break;
                case 50:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage)value, dest);
                    break;
                case 51:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest)value, dest);
                    break;
                case 52:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse)value, dest);
                    break;
                // PBCommonRequest (53) and PBCommonResponse (54) are top-level types, not nested
                // ones, so each takes one key and the three-key pattern breaks here. They sit
                // between PBCollectTaxesMessage.PBResponse (52) and PBCompleteTutorialMessage
                // (55), because 'pbcoll' comes before 'pbcomm' ('l' before 'm') and 'pbcomm' comes
                // before 'pbcomp' ('m' before 'p'). Their simple names look like the nested
                // request and response types, but the full type name in each cast keeps them
                // apart.
                case 53:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)value, dest);
                    break;
                case 54:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)value, dest);
                    break;
                case 55:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage)value, dest);
                    break;
                case 56:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest)value, dest);
                    break;
                case 57:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse)value, dest);
                    break;
                case 58:
                    Write((com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage)value, dest);
                    break;
                case 59:
                    Write((com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest)value, dest);
                    break;
                case 60:
                    Write((com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse)value, dest);
                    break;
                // The PBCreate types follow one another by their next word: Account (61), Building
                // (64), PaymentOrder (67) and User (70). PBCreateAccountMessage comes after
                // PBConvertSoulToHeroMessage (58), because 'pbcon' sorts before 'pbcre'.
                case 61:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage)value, dest);
                    break;
                case 62:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest)value, dest);
                    break;
                case 63:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse)value, dest);
                    break;
                case 64:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage)value, dest);
                    break;
                case 65:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest)value, dest);
                    break;
                case 66:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse)value, dest);
                    break;
                case 67:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage)value, dest);
                    break;
                case 68:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest)value, dest);
                    break;
                case 69:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse)value, dest);
                    break;
                case 70:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage)value, dest);
                    break;
                case 71:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest)value, dest);
                    break;
                case 72:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse)value, dest);
                    break;
                case 73:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage)value, dest);
                    break;
                case 74:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest)value, dest);
                    break;
                case 75:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse)value, dest);
                    break;
                // PBCrusadeChangeStatusMessage (73) comes before PBCrusadeChooseOpponentMessage
                // (76), because 'pbcrusadecha' and 'pbcrusadecho' differ at 'a' and 'o'. Both come
                // before PBCrusadeFightMessage at 79, since 'c' comes before 'f'.
                case 76:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage)value, dest);
                    break;
                case 77:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest)value, dest);
                    break;
                case 78:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse)value, dest);
                    break;
                case 79:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage)value, dest);
                    break;
                case 80:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest)value, dest);
                    break;
                case 81:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse)value, dest);
                    break;
                // PBCrusadeFightMessage has a third nested type, so it takes four keys, 79 to 82.
                // PBResultType comes after PBResponse because 'pbresp' and 'pbresu' differ at 'p'
                // and 'u'. This PBResultType is a different type from the top-level PBResultType
                // at key 319, and the cast's full name selects this one.
                case 82:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType)value, dest);
                    break;
                case 83:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage)value, dest);
                    break;
                // FriendHero is nested in PBCrusadeFriendMessage and sorts before PBRequest, since
                // 'f' comes before 'p'. The parent therefore holds key 83, FriendHero 84, and the
                // request and response 85 and 86. The PBFriendHero nested in PBViewCrusade at key
                // 393 is a different type with its own key.
                case 84:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero)value, dest);
                    break;
                case 85:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest)value, dest);
                    break;
                case 86:
                    Write((com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse)value, dest);
                    break;
                case 87:
                    Write((com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage)value, dest);
                    break;
                case 88:
                    Write((com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest)value, dest);
                    break;
                case 89:
                    Write((com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse)value, dest);
                    break;
                case 90:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage)value, dest);
                    break;
                case 91:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest)value, dest);
                    break;
                case 92:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse)value, dest);
                    break;
                // PBEliteInstanceFightMessage uses the same four-key shape as
                // PBCrusadeFightMessage: 90 for the parent, 91 and 92 for request and response,
                // and 93 for its own PBResultType. PBEliteInstancePrepareMessage then starts at
                // 94, since 'fight' sorts before 'prepare'.
                case 93:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType)value, dest);
                    break;
                case 94:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage)value, dest);
                    break;
                case 95:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest)value, dest);
                    break;
                case 96:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse)value, dest);
                    break;
                case 97:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage)value, dest);
                    break;
                case 98:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest)value, dest);
                    break;
                case 99:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse)value, dest);
                    break;
                // PBEnlargeCityFightMessage (100 to 103) comes before PBEnlargeCityMessage (104),
                // because after 'pbenlargecity' the next letters are 'f' and 'm'. That same letter
                // keeps all four of its keys ahead of PBEnlargeCityMessage.
                // PBEnlargeCityPrepareMessage follows at 107, and PBEnlargeFriendMessage at 110,
                // since 'pbenlargec' sorts before 'pbenlargef'.
                case 100:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage)value, dest);
                    break;
                case 101:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest)value, dest);
                    break;
                case 102:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse)value, dest);
                    break;
                case 103:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType)value, dest);
                    break;
                case 104:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage)value, dest);
                    break;
                case 105:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest)value, dest);
                    break;
                case 106:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse)value, dest);
                    break;
                case 107:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage)value, dest);
                    break;
                case 108:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest)value, dest);
                    break;
                case 109:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse)value, dest);
                    break;
                case 110:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage)value, dest);
                    break;
                case 111:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest)value, dest);
                    break;
                case 112:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse)value, dest);
                    break;
                case 113:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage)value, dest);
                    break;
                case 114:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest)value, dest);
                    break;
                case 115:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse)value, dest);
                    break;
                case 116:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage)value, dest);
                    break;
                case 117:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest)value, dest);
                    break;
                case 118:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse)value, dest);
                    break;
                case 119:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage)value, dest);
                    break;
                // HeroEquipPos is nested in PBEquipHeroMessage and sorts before PBRequest ('h'
                // before 'p'). The parent therefore spans four keys, 119 to 122, and
                // PBEquipOpenSlotMessage starts at 123.
                case 120:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.HeroEquipPos)value, dest);
                    break;
                case 121:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBRequest)value, dest);
                    break;
                case 122:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBResponse)value, dest);
                    break;
                case 123:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage)value, dest);
                    break;
                case 124:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage.PBRequest)value, dest);
                    break;
                case 125:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage.PBResponse)value, dest);
                    break;
                case 126:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage)value, dest);
                    break;
                case 127:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBRequest)value, dest);
                    break;
                case 128:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse)value, dest);
                    break;
                case 129:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage)value, dest);
                    break;
                case 130:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest)value, dest);
                    break;
                case 131:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse)value, dest);
                    break;
                case 132:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage)value, dest);
                    break;
                case 133:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest)value, dest);
                    break;
                case 134:
                    Write((com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse)value, dest);
                    break;
                case 135:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage)value, dest);
                    break;
                case 136:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest)value, dest);
                    break;
                case 137:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse)value, dest);
                    break;
                case 138:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFindUserMessage)value, dest);
                    break;
                case 139:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest)value, dest);
                    break;
                case 140:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse)value, dest);
                    break;
                case 141:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage)value, dest);
                    break;
                case 142:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest)value, dest);
                    break;
                case 143:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse)value, dest);
                    break;
                case 144:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage)value, dest);
                    break;
                case 145:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest)value, dest);
                    break;
                case 146:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse)value, dest);
                    break;
                case 147:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage)value, dest);
                    break;
                case 148:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest)value, dest);
                    break;
                case 149:
                    Write((com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse)value, dest);
                    break;
                case 150:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage)value, dest);
                    break;
                case 151:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest)value, dest);
                    break;
                case 152:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse)value, dest);
                    break;
                // PBgemFragmentSynthesisMessage has a lowercase 'g', yet it sits between
                // PBGemDecomposeMessage (150) and PBGemInlayMessage (156). With case ignored,
                // 'pbgemd', 'pbgemf' and 'pbgemi' are in order. An ordinal comparison would rank
                // lowercase 'g' after every uppercase letter and move this type behind all the
                // other PB names. Its key, 153, depends on the case-insensitive order.
                case 153:
                    Write((com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage)value, dest);
                    break;
                case 154:
                    Write((com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest)value, dest);
                    break;
                case 155:
                    Write((com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse)value, dest);
                    break;
                case 156:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage)value, dest);
                    break;
                case 157:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest)value, dest);
                    break;
                case 158:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse)value, dest);
                    break;
                case 159:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage)value, dest);
                    break;
                case 160:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest)value, dest);
                    break;
                case 161:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse)value, dest);
                    break;
                case 162:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage)value, dest);
                    break;
                case 163:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest)value, dest);
                    break;
                case 164:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse)value, dest);
                    break;
                case 165:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage)value, dest);
                    break;
                case 166:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest)value, dest);
                    break;
                case 167:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse)value, dest);
                    break;
                case 168:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage)value, dest);
                    break;
                case 169:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest)value, dest);
                    break;
                case 170:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse)value, dest);
                    break;
                // PBGetActivationCodeRewardMessage (171) comes before PBGetActivityRewardMessage
                // (174), because 'activat' and 'activit' differ at 'a' and 'i'. Both come after
                // PBGemUnInlayMessage (168), because 'pbgem' sorts before 'pbget'.
                case 171:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage)value, dest);
                    break;
                case 172:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest)value, dest);
                    break;
                case 173:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBResponse)value, dest);
                    break;
                case 174:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage)value, dest);
                    break;
                case 175:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage.PBRequest)value, dest);
                    break;
                case 176:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage.PBResponse)value, dest);
                    break;
                case 177:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage)value, dest);
                    break;
                case 178:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage.PBRequest)value, dest);
                    break;
                case 179:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage.PBResponse)value, dest);
                    break;
                case 180:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage)value, dest);
                    break;
                case 181:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest)value, dest);
                    break;
                case 182:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse)value, dest);
                    break;
                case 183:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetConfMessage)value, dest);
                    break;
                case 184:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest)value, dest);
                    break;
                case 185:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse)value, dest);
                    break;
                case 186:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage)value, dest);
                    break;
                case 187:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest)value, dest);
                    break;
                case 188:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse)value, dest);
                    break;
                case 189:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage)value, dest);
                    break;
                case 190:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest)value, dest);
                    break;
                case 191:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse)value, dest);
                    break;
                case 192:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage)value, dest);
                    break;
                case 193:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest)value, dest);
                    break;
                case 194:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse)value, dest);
                    break;
                case 195:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage)value, dest);
                    break;
                case 196:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest)value, dest);
                    break;
                case 197:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse)value, dest);
                    break;
                case 198:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage)value, dest);
                    break;
                case 199:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest)value, dest);
                    break;
                case 200:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse)value, dest);
                    break;
                case 201:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage)value, dest);
                    break;
                case 202:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest)value, dest);
                    break;
                case 203:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse)value, dest);
                    break;
                case 204:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage)value, dest);
                    break;
                case 205:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest)value, dest);
                    break;
                case 206:
                    Write((com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse)value, dest);
                    break;
                // The three PBHarvest types are ordered by their next letter: Building (207),
                // Construct (210), Upgrade (213). PBHelpBuildingSpeedMessage follows at 216
                // because 'pbha' sorts before 'pbhe'. PBHeroCanFightMessage (219) comes before
                // PBHeroResetMessage (222), since 'c' comes before 'r'.
                case 207:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage)value, dest);
                    break;
                case 208:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest)value, dest);
                    break;
                case 209:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse)value, dest);
                    break;
                case 210:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage)value, dest);
                    break;
                case 211:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest)value, dest);
                    break;
                case 212:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse)value, dest);
                    break;
                case 213:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage)value, dest);
                    break;
                case 214:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest)value, dest);
                    break;
                case 215:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse)value, dest);
                    break;
                case 216:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage)value, dest);
                    break;
                case 217:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest)value, dest);
                    break;
                case 218:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse)value, dest);
                    break;
                case 219:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage)value, dest);
                    break;
                case 220:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest)value, dest);
                    break;
                case 221:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse)value, dest);
                    break;
                case 222:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage)value, dest);
                    break;
                case 223:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest)value, dest);
                    break;
                case 224:
                    Write((com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse)value, dest);
                    break;
                // The plain instance types run Fight (225), Prepare (228), Reset (231) and Sweep
                // (234). The elite and raid variants sit elsewhere in the order, at 90 and 293,
                // because their first distinguishing word comes earlier in the name.
                case 225:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage)value, dest);
                    break;
                case 226:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest)value, dest);
                    break;
                case 227:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse)value, dest);
                    break;
                case 228:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage)value, dest);
                    break;
                case 229:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest)value, dest);
                    break;
                case 230:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse)value, dest);
                    break;
                case 231:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage)value, dest);
                    break;
                case 232:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest)value, dest);
                    break;
                case 233:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse)value, dest);
                    break;
                case 234:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage)value, dest);
                    break;
                case 235:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest)value, dest);
                    break;
                case 236:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse)value, dest);
                    break;
                // PBSweepReward is a third nested type of PBInstanceSweepMessage. It sorts after
                // PBResponse ('r' before 's'), so it takes key 237, and PBInviteFriendMessage
                // starts at 238 instead of 237.
                case 237:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward)value, dest);
                    break;
                case 238:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage)value, dest);
                    break;
                case 239:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest)value, dest);
                    break;
                case 240:
                    Write((com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse)value, dest);
                    break;
                case 241:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage)value, dest);
                    break;
                case 242:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest)value, dest);
                    break;
                case 243:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse)value, dest);
                    break;
                case 244:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemSellMessage)value, dest);
                    break;
                case 245:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest)value, dest);
                    break;
                case 246:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse)value, dest);
                    break;
                case 247:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemUseMessage)value, dest);
                    break;
                case 248:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest)value, dest);
                    break;
                case 249:
                    Write((com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse)value, dest);
                    break;
                case 250:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage)value, dest);
                    break;
                case 251:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest)value, dest);
                    break;
                case 252:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse)value, dest);
                    break;
                case 253:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage)value, dest);
                    break;
                case 254:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest)value, dest);
                    break;
                case 255:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse)value, dest);
                    break;
                case 256:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLoginMessage)value, dest);
                    break;
                case 257:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest)value, dest);
                    break;
                case 258:
                    Write((com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse)value, dest);
                    break;
                case 259:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage)value, dest);
                    break;
                // Operation is nested in PBMailOperationMessage and comes before PBRequest ('o'
                // before 'p'). The mail-operation group therefore holds four keys, 259 to 262, and
                // PBMonthCardRewardMessage starts at 263.
                case 260:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation)value, dest);
                    break;
                case 261:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest)value, dest);
                    break;
                case 262:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse)value, dest);
                    break;
                case 263:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage)value, dest);
                    break;
                case 264:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest)value, dest);
                    break;
                case 265:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse)value, dest);
                    break;
                case 266:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage)value, dest);
                    break;
                // PBMoveMessage is nested in PBMoveBuildingMessage and sorts before PBRequest,
                // since 'pbm' comes before 'pbr'. The group spans 266 to 269.
                case 267:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage)value, dest);
                    break;
                case 268:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest)value, dest);
                    break;
                case 269:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse)value, dest);
                    break;
                case 270:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage)value, dest);
                    break;
                case 271:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest)value, dest);
                    break;
                case 272:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse)value, dest);
                    break;
                case 273:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage)value, dest);
                    break;
                case 274:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest)value, dest);
                    break;
                case 275:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse)value, dest);
                    break;
                case 276:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage)value, dest);
                    break;
                case 277:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest)value, dest);
                    break;
                case 278:
                    Write((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse)value, dest);
                    break;
                case 279:
                    Write((com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage)value, dest);
                    break;
                case 280:
                    Write((com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage.PBRequest)value, dest);
                    break;
                case 281:
                    Write((com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage.PBResponse)value, dest);
                    break;
                // PBPay3PartyReceiptMessage (282) is a PB type, separate from
                // Pay3PartyBeforeTradeMessage at key 0. It sorts after PBNewerGuideMessage because
                // 'pbn' comes before 'pbp'. It comes before PBProduceBuildingMessage because
                // 'pbpay' and 'pbpro' differ at 'a' and 'r'.
                case 282:
                    Write((com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage)value, dest);
                    break;
                case 283:
                    Write((com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage.PBRequest)value, dest);
                    break;
                case 284:
                    Write((com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage.PBResponse)value, dest);
                    break;
                case 285:
                    Write((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage)value, dest);
                    break;
                // PBProduceBuildingMessage has four nested types, so the group takes five keys,
                // 285 to 289. PBBuildingProduction (286) precedes PBProduceBuilding (287) because
                // 'pbb' comes before 'pbp', and PBProduceBuilding precedes PBRequest because 'pbp'
                // comes before 'pbr'. PBPromoteHeroMessage then starts at 290, since 'pbprod'
                // sorts before 'pbprom'.
                case 286:
                    Write((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction)value, dest);
                    break;
                case 287:
                    Write((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding)value, dest);
                    break;
                case 288:
                    Write((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest)value, dest);
                    break;
                case 289:
                    Write((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse)value, dest);
                    break;
                case 290:
                    Write((com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage)value, dest);
                    break;
                case 291:
                    Write((com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest)value, dest);
                    break;
                case 292:
                    Write((com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse)value, dest);
                    break;
                case 293:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage)value, dest);
                    break;
                case 294:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBRequest)value, dest);
                    break;
                case 295:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResponse)value, dest);
                    break;
                // PBRaidInstanceFightMessage repeats the four-key fight shape: 293 for the parent,
                // 294 and 295 for request and response, and 296 for its PBResultType.
                // PBRaidInstancePrepareMessage starts at 297.
                case 296:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResultType)value, dest);
                    break;
                case 297:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage)value, dest);
                    break;
                case 298:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest)value, dest);
                    break;
                case 299:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse)value, dest);
                    break;
                case 300:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage)value, dest);
                    break;
                case 301:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest)value, dest);
                    break;
                case 302:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse)value, dest);
                    break;
                case 303:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage)value, dest);
                    break;
                case 304:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest)value, dest);
                    break;
                case 305:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse)value, dest);
                    break;
                // PBRegisterIOSNoteMessage (306) comes before PBRegisterMessage (309), because
                // after 'pbregister' the next letters are 'i' and 'm'. The surrounding types
                // follow the same rule: PBRecruitHeroMessage (303) comes first ('c' before 'g'),
                // and PBRejectInviteMessage (312) comes after ('g' before 'j').
                case 306:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage)value, dest);
                    break;
                case 307:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest)value, dest);
                    break;
                case 308:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse)value, dest);
                    break;
                case 309:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRegisterMessage)value, dest);
                    break;
                case 310:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest)value, dest);
                    break;
                case 311:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse)value, dest);
                    break;
                case 312:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage)value, dest);
                    break;
                case 313:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest)value, dest);
                    break;
                case 314:
                    Write((com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse)value, dest);
                    break;
                case 315:
                    Write((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage)value, dest);
                    break;
                // Category is nested in PBResortBagMessage and comes before PBRequest ('c' before
                // 'p'), so the group spans 315 to 318.
                case 316:
                    Write((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category)value, dest);
                    break;
                case 317:
                    Write((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest)value, dest);
                    break;
                case 318:
                    Write((com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse)value, dest);
                    break;
                // This is the top-level PBResultType in the rpc namespace. It is distinct from the
                // nested PBResultType types at keys 82, 93, 103 and 296, which share its simple
                // name. Its key comes from 'pbreso' sorting before 'pbresu' and 'pbres' before
                // 'pbsac'. Each cast names the full type, so each of the five keys reaches its own
                // Write overload.
                case 319:
                    Write((com.zenmera.highlordserver.proto.rpc.PBResultType)value, dest);
                    break;
                case 320:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage)value, dest);
                    break;
                case 321:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest)value, dest);
                    break;
                case 322:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse)value, dest);
                    break;
                case 323:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage)value, dest);
                    break;
                case 324:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest)value, dest);
                    break;
                case 325:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse)value, dest);
                    break;
                case 326:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage)value, dest);
                    break;
                case 327:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest)value, dest);
                    break;
                case 328:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse)value, dest);
                    break;
                case 329:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage)value, dest);
                    break;
                case 330:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest)value, dest);
                    break;
                case 331:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse)value, dest);
                    break;
                case 332:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSendMailMessage)value, dest);
                    break;
                case 333:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest)value, dest);
                    break;
                case 334:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse)value, dest);
                    break;
                case 335:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSetNameMessage)value, dest);
                    break;
                case 336:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest)value, dest);
                    break;
                case 337:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse)value, dest);
                    break;
                case 338:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage)value, dest);
                    break;
                case 339:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest)value, dest);
                    break;
                case 340:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse)value, dest);
                    break;
                case 341:
                    Write((com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage)value, dest);
                    break;
                case 342:
                    Write((com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest)value, dest);
                    break;
                case 343:
                    Write((com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse)value, dest);
                    break;
                // PBSyncMessage (344) comes before PBSyncStaminaMessage (347), because after
                // 'pbsync' the next letters are 'm' and 's'. The two PBSynthesis types follow at
                // 350 and 353, since 'pbsync' sorts before 'pbsynt'.
                case 344:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSyncMessage)value, dest);
                    break;
                case 345:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest)value, dest);
                    break;
                case 346:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse)value, dest);
                    break;
                case 347:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage)value, dest);
                    break;
                case 348:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest)value, dest);
                    break;
                case 349:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse)value, dest);
                    break;
                case 350:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage)value, dest);
                    break;
                case 351:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest)value, dest);
                    break;
                case 352:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse)value, dest);
                    break;
                case 353:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage)value, dest);
                    break;
                case 354:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest)value, dest);
                    break;
                case 355:
                    Write((com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse)value, dest);
                    break;
                // PBUnEquipHeroMessage (356) comes before PBUseGoldenFingerMessage (359), because
                // 'pbun' sorts before 'pbus'.
                case 356:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage)value, dest);
                    break;
                case 357:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest)value, dest);
                    break;
                case 358:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse)value, dest);
                    break;
                case 359:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage)value, dest);
                    break;
                // PBGoldInfo is nested in PBUseGoldenFingerMessage and sorts before PBRequest ('g'
                // before 'r'). The group therefore spans four keys, 359 to 362.
                case 360:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo)value, dest);
                    break;
                case 361:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest)value, dest);
                    break;
                case 362:
                    Write((com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse)value, dest);
                    break;
                case 363:
                    Write((com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage)value, dest);
                    break;
                case 364:
                    Write((com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest)value, dest);
                    break;
                case 365:
                    Write((com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse)value, dest);
                    break;
                case 366:
                    Write((com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage)value, dest);
                    break;
                case 367:
                    Write((com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest)value, dest);
                    break;
                // Key 368, the response of PBVisitUserMessage, is the last rpc type. The rpc
                // namespace holds keys 0 to 368, and the next key moves to the userconfigs
                // namespace, because 'rpc' sorts before 'userconfigs'.
                case 368:
                    Write((com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse)value, dest);
                    break;
                // The userconfigs namespace takes ten keys, 369 to 378, between rpc and view ('r'
                // before 'u' before 'v'). None of these types follows the request and response
                // shape.
                case 369:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBActivityConf)value, dest);
                    break;
                // PBActivityType (370) and PBEntry (371) are nested in PBActivityConf and follow
                // it in name order ('pba' before 'pbe'). They come before PBActivityRuleConf
                // (372), because 'pbactivityc' sorts before 'pbactivityr'.
                case 370:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType)value, dest);
                    break;
                case 371:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry)value, dest);
                    break;
                case 372:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf)value, dest);
                    break;
                case 373:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf)value, dest);
                    break;
                case 374:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBMailConf)value, dest);
                    break;
                // The three mail configuration types are ordered by the letter after 'pbmail':
                // Conf (374), DataTypeConf (375), LanguageConf (376). 'c', 'd' and 'l' are already
                // in that order.
                case 375:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf)value, dest);
                    break;
                case 376:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf)value, dest);
                    break;
                case 377:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBMojoConf)value, dest);
                    break;
                // PBMojoConf (377) comes before PBMojoPriceConf (378) because 'pbmojoc' sorts
                // before 'pbmojop'. Key 378 is the last userconfigs type.
                case 378:
                    Write((com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf)value, dest);
                    break;
                // The view namespace starts at key 379 and runs to 459. Its first types are
                // PBBattle types, not PBView types, because 'pbb' sorts before 'pbv'. Within them,
                // PBBattleResultMessage (379) and its nested PBBattleHero (380) come before
                // PBBattleSummaryMessage (381), since 'r' comes before 's'.
                case 379:
                    Write((com.zenmera.highlordserver.proto.view.PBBattleResultMessage)value, dest);
                    break;
                case 380:
                    Write((com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero)value, dest);
                    break;
                case 381:
                    Write((com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage)value, dest);
                    break;
                case 382:
                    Write((com.zenmera.highlordserver.proto.view.PBViewArenaPVP)value, dest);
                    break;
                case 383:
                    Write((com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)value, dest);
                    break;
                case 384:
                    Write((com.zenmera.highlordserver.proto.view.PBViewArmy)value, dest);
                    break;
                // PBViewArmy comes after the two arena views (382, 383), because 'pbviewaren'
                // sorts before 'pbviewarm'. Its nested types PBViewArmySoldierCount (385) and
                // PBViewArmySoldierLevel (386) differ at 'c' and 'l'. PBViewArtifactFragment (387)
                // follows, since 'arm' sorts before 'art'.
                case 385:
                    Write((com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount)value, dest);
                    break;
                case 386:
                    Write((com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel)value, dest);
                    break;
                case 387:
                    Write((com.zenmera.highlordserver.proto.view.PBViewArtifactFragment)value, dest);
                    break;
                case 388:
                    Write((com.zenmera.highlordserver.proto.view.PBViewBuilding)value, dest);
                    break;
                // PBViewBuilding has two nested types. PBProduceType (389) precedes
                // PBViewBuildingProduction (390) because 'pbp' comes before 'pbv'. PBViewCreate
                // then follows at 391.
                case 389:
                    Write((com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType)value, dest);
                    break;
                case 390:
                    Write((com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction)value, dest);
                    break;
                case 391:
                    Write((com.zenmera.highlordserver.proto.view.PBViewCreate)value, dest);
                    break;
                // PBViewCrusade (392) comes after PBViewCreate (391), because 'pbviewcre' sorts
                // before 'pbviewcru'. Its four nested types follow it: PBFriendHero (393), PBHero
                // (394), PBHistoryReward (395), PBOpponent (396). 'pbhe' sorts before 'pbhi', so
                // PBHero comes before PBHistoryReward.
                case 392:
                    Write((com.zenmera.highlordserver.proto.view.PBViewCrusade)value, dest);
                    break;
                case 393:
                    Write((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero)value, dest);
                    break;
                case 394:
                    Write((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero)value, dest);
                    break;
                case 395:
                    Write((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward)value, dest);
                    break;
                case 396:
                    Write((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent)value, dest);
                    break;
                case 397:
                    Write((com.zenmera.highlordserver.proto.view.PBViewDelete)value, dest);
                    break;
                case 398:
                    Write((com.zenmera.highlordserver.proto.view.PBViewEquip)value, dest);
                    break;
                case 399:
                    Write((com.zenmera.highlordserver.proto.view.PBViewEquipFragment)value, dest);
                    break;
                case 400:
                    Write((com.zenmera.highlordserver.proto.view.PBViewFriendGift)value, dest);
                    break;
                case 401:
                    Write((com.zenmera.highlordserver.proto.view.PBViewFriendRelation)value, dest);
                    break;
                case 402:
                    Write((com.zenmera.highlordserver.proto.view.PBViewGem)value, dest);
                    break;
                case 403:
                    Write((com.zenmera.highlordserver.proto.view.PBViewGemFragment)value, dest);
                    break;
                case 404:
                    Write((com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo)value, dest);
                    break;
                // PBViewHero (405) comes before PBViewHeroArtifact (406) and PBViewHeroSimple
                // (407), because a name that is a prefix of another sorts first. 'a' before 's'
                // orders the two longer names. PBViewHost (408) comes after all of them, since
                // 'pbviewhe' sorts before 'pbviewho'. PBViewHelpUserInfo (404) comes before the
                // group because 'hel' sorts before 'her'.
                case 405:
                    Write((com.zenmera.highlordserver.proto.view.PBViewHero)value, dest);
                    break;
                case 406:
                    Write((com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)value, dest);
                    break;
                case 407:
                    Write((com.zenmera.highlordserver.proto.view.PBViewHeroSimple)value, dest);
                    break;
                case 408:
                    Write((com.zenmera.highlordserver.proto.view.PBViewHost)value, dest);
                    break;
                case 409:
                    Write((com.zenmera.highlordserver.proto.view.PBViewInstance)value, dest);
                    break;
                case 410:
                    Write((com.zenmera.highlordserver.proto.view.PBViewItem)value, dest);
                    break;
                case 411:
                    Write((com.zenmera.highlordserver.proto.view.PBViewLayout)value, dest);
                    break;
                case 412:
                    Write((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent)value, dest);
                    break;
                // Pair at 413 is nested in PBViewMailTransferContent, and the Pair at 417 is
                // nested in PBViewNotification. They are separate types with separate keys and
                // separate Write overloads, told apart by the full name in each cast.
                // StorageContent (414) follows Pair because 'p' comes before 's'.
                case 413:
                    Write((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair)value, dest);
                    break;
                case 414:
                    Write((com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent)value, dest);
                    break;
                case 415:
                    Write((com.zenmera.highlordserver.proto.view.PBViewMonthCard)value, dest);
                    break;
                case 416:
                    Write((com.zenmera.highlordserver.proto.view.PBViewNotification)value, dest);
                    break;
                case 417:
                    Write((com.zenmera.highlordserver.proto.view.PBViewNotification.Pair)value, dest);
                    break;
                // PBViewNotification's nested types run Pair (417), PBNotificationType (418),
                // PBViewNotificationData (419). Pair comes first because, with case ignored, 'pa'
                // sorts before 'pb'. An ordinal comparison would put uppercase 'B' (66) before
                // lowercase 'a' (97) and swap the first two keys.
                case 418:
                    Write((com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType)value, dest);
                    break;
                case 419:
                    Write((com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData)value, dest);
                    break;
                case 420:
                    Write((com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)value, dest);
                    break;
                case 421:
                    Write((com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb)value, dest);
                    break;
                // PBViewPVPOpponent and its nested PBGrabProb take 420 and 421, then
                // PBViewPVPRankItem (422) and PBViewPVPSimple (423) follow ('o' before 'r' before
                // 's'). PBViewRaidInstance (424) comes before PBViewRankItem (425) because 'rai'
                // sorts before 'ran'. PBViewReward (426) follows, since 'ran' sorts before 'rew'.
                case 422:
                    Write((com.zenmera.highlordserver.proto.view.PBViewPVPRankItem)value, dest);
                    break;
                case 423:
                    Write((com.zenmera.highlordserver.proto.view.PBViewPVPSimple)value, dest);
                    break;
                case 424:
                    Write((com.zenmera.highlordserver.proto.view.PBViewRaidInstance)value, dest);
                    break;
                case 425:
                    Write((com.zenmera.highlordserver.proto.view.PBViewRankItem)value, dest);
                    break;
                case 426:
                    Write((com.zenmera.highlordserver.proto.view.PBViewReward)value, dest);
                    break;
                case 427:
                    Write((com.zenmera.highlordserver.proto.view.PBViewServer)value, dest);
                    break;
                // The PBViewS types run Server (427), SingleRaidInstance (428), SoldierLevel
                // (429), SoulFragment (430) and StarChest (431). The letter pairs 'se', 'si', 'so'
                // and 'st' fix that order, and 'sol' sorts before 'sou'.
                case 428:
                    Write((com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance)value, dest);
                    break;
                case 429:
                    Write((com.zenmera.highlordserver.proto.view.PBViewSoldierLevel)value, dest);
                    break;
                case 430:
                    Write((com.zenmera.highlordserver.proto.view.PBViewSoulFragment)value, dest);
                    break;
                case 431:
                    Write((com.zenmera.highlordserver.proto.view.PBViewStarChest)value, dest);
                    break;
                case 432:
                    Write((com.zenmera.highlordserver.proto.view.PBViewTopRank)value, dest);
                    break;
                case 433:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUpdate)value, dest);
                    break;
                case 434:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUser)value, dest);
                    break;
                case 435:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserAccount)value, dest);
                    break;
                // PBViewUserActivity (436) comes after PBViewUserAccount (435), because 'acc'
                // sorts before 'act'. Its nested types at 437 to 439 stay ahead of PBViewUserAltar
                // (440), because after 'pbviewusera' the next letters are 'c' and 'l'.
                // PBActivityOtherView (437) precedes PBUserExtendData (438), since 'pba' sorts
                // before 'pbu'.
                case 436:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserActivity)value, dest);
                    break;
                case 437:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView)value, dest);
                    break;
                case 438:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData)value, dest);
                    break;
                // PBUserActivityEntry is nested two levels deep, inside PBUserExtendData, which is
                // inside PBViewUserActivity. It follows its direct parent at 438 because its full
                // name extends that parent's name. The cast spells out both levels of nesting.
                case 439:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry)value, dest);
                    break;
                case 440:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserAltar)value, dest);
                    break;
                // PBViewUserBag (441) comes before PBViewUserBagItem (442) by the prefix rule.
                // PBViewUserBuyRecord (443) follows, since 'bag' sorts before 'buy'.
                case 441:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserBag)value, dest);
                    break;
                case 442:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserBagItem)value, dest);
                    break;
                case 443:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord)value, dest);
                    break;
                case 444:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserDailyTask)value, dest);
                    break;
                case 445:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserGemShop)value, dest);
                    break;
                case 446:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserGuide)value, dest);
                    break;
                // PBGuideStatus is nested in PBViewUserGuide (446) and takes 447.
                // PBViewUserHerosSimple then comes at 448, since 'g' comes before 'h'.
                // PBViewUserGemShop (445) comes before the guide because 'ge' sorts before 'gu'.
                case 447:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus)value, dest);
                    break;
                case 448:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple)value, dest);
                    break;
                case 449:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)value, dest);
                    break;
                case 450:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserReward)value, dest);
                    break;
                case 451:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserServerInfo)value, dest);
                    break;
                case 452:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserSimple)value, dest);
                    break;
                case 453:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserTask)value, dest);
                    break;
                case 454:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData)value, dest);
                    break;
                case 455:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserTavern)value, dest);
                    break;
                case 456:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserTech)value, dest);
                    break;
                // PBViewTechLevel is nested in PBViewUserTech (456) and takes 457. The tech group
                // comes after PBViewUserTask (453), PBViewUserTaskFinishData (454) and
                // PBViewUserTavern (455), following 'tas', 'tav' and 'tec'. PBViewUserVip (458)
                // comes after it because 't' comes before 'v'.
                case 457:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel)value, dest);
                    break;
                case 458:
                    Write((com.zenmera.highlordserver.proto.view.PBViewUserVip)value, dest);
                    break;
                // PBViewZone (459) is the last view type, because 'pbviewz' sorts after every
                // other 'pbview' name shown here.
                case 459:
                    Write((com.zenmera.highlordserver.proto.view.PBViewZone)value, dest);
                    break;
                // PlaybackData is the only type outside com.zenmera.highlordserver.proto. It comes
                // last because 'valrorio' sorts after 'com' once case is ignored. Under a
                // case-sensitive sort, capital 'L' would come before 'c', so it would become key 0
                // and every other key would move up by one.
                case 460:
                    // Key 460 is the highest key with a case, so 461 types can be written in all,
                    // and any key from 461 up reaches no case. This cast follows the same rule as
                    // every other case: a non-null value of any other type throws
                    // InvalidCastException before Write runs.
                    Write((VALRORIO.Data.PlaybackData)value, dest);
                    break;
            }
        }
    }
}
