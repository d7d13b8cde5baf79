/*
 * Builds, once per app domain, a table that gives each message, configuration and view type
 * handled by this TypeModel subclass a fixed integer key, from 0 to 460 in the order the types are
 * listed. The static constructor is the only code: it sizes the knownTypes dictionary for exactly
 * 461 entries, then adds them one at a time, so the table is complete before any other member of
 * the class can run. Entries are grouped by namespace: rpc messages, then user configuration
 * types, then view types, then one playback data type. Within each group they are ordered by full
 * type name, with case ignored.
 */
namespace com.zenmera.highlord
{

	public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// The runtime runs this constructor at most once, before the first access to any static
		/// member or the first instance of the class. Other threads that touch the class while it
		/// runs wait for it to finish. If any Add below throws, for example because the same type
		/// is listed twice, the error surfaces as a TypeInitializationException. The constructor is
		/// not retried, so the class then stays unusable for the rest of the app domain. Nothing
		/// here reads outside input, so every run builds the same table.
		/// </summary>
		static DataModelSerializer() {
			// The capacity 461 is exactly the number of Add calls that follow, for keys 0 through
			// 460, so the dictionary never grows while it is filled. If a type is added without
			// raising this number, the code still works, because Dictionary resizes itself, but it
			// reallocates once during construction. Keys are System.Type objects, not names. Two
			// types with the same simple name under different outer types or namespaces are
			// therefore separate keys, and Add accepts both.
			knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(461);
			// Keys start at 0 and rise by exactly one per line, so each entry's key equals the
			// number of entries above it. Add checks only the Type key for duplicates, never the
			// int value. The one-to-one link between types and numbers holds only as long as each
			// number is written exactly once. This first outer type lacks the PB prefix, but it
			// still sorts ahead of PBAgreeInviteMessage because "Pay" comes before "PBA" when case
			// is ignored.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage), 0);
			// The common pattern is shown here. The outer message type takes one key, and its
			// nested PBRequest and PBResponse types take the next two. The outer type sits at 0,
			// its request at 1 and its response at 2, and the next message starts at 3. Outer and
			// nested types are distinct Type objects, so each needs its own line. Registering only
			// the outer type would leave the nested request and response without a key.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBRequest), 1);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.Pay3PartyBeforeTradeMessage.PBResponse), 2);
			// With the three-key pattern, a message at key k has its request at k+1 and its
			// response at k+2. This message at 3 gives 4 and 5, and PBArenaGrabFightMessage begins
			// at 6, which is 3 + 3. The pattern holds only where a message has no other nested
			// types. Lines further down show messages that take two, four or five keys. Those
			// entries shift every later key by a different amount.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage), 3);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBRequest), 4);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBAgreeInviteMessage.PBResponse), 5);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage), 6);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBRequest), 7);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaGrabFightMessage.PBResponse), 8);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage), 9);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage.PBRequest), 10);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaGrabFindOppsMessage.PBResponse), 11);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage), 12);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest), 13);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse), 14);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage), 15);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest), 16);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse), 17);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage), 18);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBRequest), 19);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage.PBResponse), 20);
			// PBBaseMessage has a nested Action type instead of a request and response pair, so it
			// uses only two keys, 21 and 22. As a result, PBBattleFightMessage begins at 23 rather
			// than 24. A stride of three cannot be assumed when working out a key by arithmetic.
			// Counting the lines above an entry is the reliable way to find its number.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBaseMessage), 21);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), 22);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage), 23);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBRequest), 24);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleFightMessage.PBResponse), 25);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage), 26);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBRequest), 27);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBattleReplayMessage.PBResponse), 28);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage), 29);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBRequest), 30);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBuildingUpgradeMessage.PBResponse), 31);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage), 32);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBRequest), 33);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBBuyVipRewardMessage.PBResponse), 34);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage), 35);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest), 36);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse), 37);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage), 38);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest), 39);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse), 40);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage), 41);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest), 42);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse), 43);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage), 44);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest), 45);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse), 46);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage), 47);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest), 48);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse), 49);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage), 50);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest), 51);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse), 52);
			// PBCommonRequest and PBCommonResponse are top-level types in the rpc namespace, not
			// nested ones, and each takes a single key: 53 and 54. They sit between
			// PBCollectTaxesMessage (50 to 52) and PBCompleteTutorialMessage (55) because of name
			// order. Their names do not begin a new three-key group.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCommonRequest), 53);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCommonResponse), 54);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage), 55);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBRequest), 56);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCompleteTutorialMessage.PBResponse), 57);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage), 58);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBRequest), 59);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBConvertSoulToHeroMessage.PBResponse), 60);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage), 61);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBRequest), 62);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateAccountMessage.PBResponse), 63);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage), 64);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBRequest), 65);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateBuildingMessage.PBResponse), 66);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage), 67);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBRequest), 68);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreatePaymentOrderMessage.PBResponse), 69);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage), 70);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest), 71);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse), 72);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage), 73);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest), 74);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse), 75);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage), 76);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest), 77);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse), 78);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage), 79);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest), 80);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse), 81);
			// PBCrusadeFightMessage has a fourth nested type, PBResultType, at 82, so the next
			// message, PBCrusadeFriendMessage, starts at 83. The same simple name PBResultType
			// also appears nested under PBEliteInstanceFightMessage (93),
			// PBEnlargeCityFightMessage (103) and PBRaidInstanceFightMessage (296), and at top
			// level (319). Those are five different Type objects, so Add accepts all of them, and
			// each keeps its own key.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType), 82);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage), 83);
			// FriendHero sorts ahead of PBRequest, so here the request is not at k+1. The outer
			// type is at 83, FriendHero at 84, the request at 85 and the response at 86. Code that
			// needs the key of a particular nested type must take it from its own line, not from
			// its offset to the outer type.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.FriendHero), 84);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBRequest), 85);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBCrusadeFriendMessage.PBResponse), 86);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage), 87);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest), 88);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse), 89);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage), 90);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest), 91);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse), 92);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType), 93);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage), 94);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBRequest), 95);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstancePrepareMessage.PBResponse), 96);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage), 97);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBRequest), 98);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnhanceHeroSkillMessage.PBResponse), 99);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage), 100);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest), 101);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse), 102);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType), 103);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage), 104);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest), 105);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse), 106);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage), 107);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest), 108);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse), 109);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage), 110);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest), 111);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse), 112);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage), 113);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest), 114);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse), 115);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage), 116);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest), 117);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse), 118);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage), 119);
			// HeroEquipPos sorts before PBRequest in the same way, taking 120 and pushing the
			// request and response to 121 and 122. PBEquipHeroMessage therefore spans four keys,
			// 119 to 122, and PBEquipOpenSlotMessage starts at 123.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.HeroEquipPos), 120);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBRequest), 121);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBResponse), 122);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage), 123);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage.PBRequest), 124);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipOpenSlotMessage.PBResponse), 125);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage), 126);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBRequest), 127);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse), 128);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage), 129);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest), 130);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse), 131);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage), 132);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest), 133);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse), 134);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage), 135);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest), 136);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse), 137);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage), 138);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBRequest), 139);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFindUserMessage.PBResponse), 140);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage), 141);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBRequest), 142);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendAddBlackMessage.PBResponse), 143);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage), 144);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBRequest), 145);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendOptGiftMessage.PBResponse), 146);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage), 147);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBRequest), 148);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBFriendRemBlackMessage.PBResponse), 149);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage), 150);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBRequest), 151);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemDecomposeMessage.PBResponse), 152);
			// The lower-case g is part of the type name. Because the ordering ignores case, this
			// type sits between PBGemDecomposeMessage (150 to 152) and PBGemInlayMessage (156 to
			// 158), not after every upper-case name. typeof resolves names case-sensitively, so
			// this spelling has to match the declared type exactly.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage), 153);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBRequest), 154);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBgemFragmentSynthesisMessage.PBResponse), 155);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage), 156);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBRequest), 157);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemInlayMessage.PBResponse), 158);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage), 159);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBRequest), 160);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopExchangeMessage.PBResponse), 161);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage), 162);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBRequest), 163);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemShopRefreshMessage.PBResponse), 164);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage), 165);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest), 166);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse), 167);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage), 168);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest), 169);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse), 170);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage), 171);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest), 172);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBResponse), 173);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage), 174);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage.PBRequest), 175);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivityRewardMessage.PBResponse), 176);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage), 177);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage.PBRequest), 178);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetArmyMessage.PBResponse), 179);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage), 180);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBRequest), 181);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetBattleConfMessage.PBResponse), 182);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage), 183);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBRequest), 184);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetConfMessage.PBResponse), 185);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage), 186);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBRequest), 187);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetDailyTaskRewardMessage.PBResponse), 188);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage), 189);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest), 190);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse), 191);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage), 192);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest), 193);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse), 194);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage), 195);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest), 196);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse), 197);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage), 198);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest), 199);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse), 200);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage), 201);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBRequest), 202);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetTaskRewardMessage.PBResponse), 203);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage), 204);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest), 205);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse), 206);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage), 207);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest), 208);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse), 209);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage), 210);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest), 211);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse), 212);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage), 213);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest), 214);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse), 215);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage), 216);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest), 217);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse), 218);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage), 219);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest), 220);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse), 221);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage), 222);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest), 223);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse), 224);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage), 225);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBRequest), 226);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceFightMessage.PBResponse), 227);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage), 228);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest), 229);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse), 230);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage), 231);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest), 232);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse), 233);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage), 234);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest), 235);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBResponse), 236);
			// PBInstanceSweepMessage carries a fourth nested type, PBSweepReward, at 237, after
			// its response at 236. PBInviteFriendMessage then starts at 238.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBSweepReward), 237);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage), 238);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBRequest), 239);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBInviteFriendMessage.PBResponse), 240);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage), 241);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBRequest), 242);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemBuyMessage.PBResponse), 243);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage), 244);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBRequest), 245);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemSellMessage.PBResponse), 246);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage), 247);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBRequest), 248);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBItemUseMessage.PBResponse), 249);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage), 250);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBRequest), 251);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLayoutArmyMessage.PBResponse), 252);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage), 253);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBRequest), 254);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLevelUpBagMessage.PBResponse), 255);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage), 256);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest), 257);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse), 258);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage), 259);
			// The nested Operation type sorts before PBRequest and takes 260. The request and
			// response of PBMailOperationMessage therefore sit at 261 and 262, and
			// PBMonthCardRewardMessage starts at 263.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation), 260);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest), 261);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse), 262);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage), 263);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBRequest), 264);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMonthCardRewardMessage.PBResponse), 265);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage), 266);
			// PBMoveMessage is a nested type of PBMoveBuildingMessage and takes 267. The message
			// as a whole spans 266 to 269.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBMoveMessage), 267);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBRequest), 268);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse), 269);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage), 270);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest), 271);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse), 272);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage), 273);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest), 274);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse), 275);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage), 276);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest), 277);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse), 278);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage), 279);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage.PBRequest), 280);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBNewerGuideMessage.PBResponse), 281);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage), 282);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage.PBRequest), 283);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBPay3PartyReceiptMessage.PBResponse), 284);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage), 285);
			// PBProduceBuildingMessage has five entries, 285 to 289. Its two extra nested types,
			// PBBuildingProduction and PBProduceBuilding, both come before PBRequest in name
			// order. The nested PBProduceBuilding shares the leading part of its outer type's name
			// but is a separate Type with its own key, 287.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction), 286);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding), 287);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest), 288);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse), 289);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage), 290);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest), 291);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse), 292);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage), 293);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBRequest), 294);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResponse), 295);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResultType), 296);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage), 297);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest), 298);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse), 299);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage), 300);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest), 301);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse), 302);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage), 303);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest), 304);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse), 305);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage), 306);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBRequest), 307);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterIOSNoteMessage.PBResponse), 308);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage), 309);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBRequest), 310);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRegisterMessage.PBResponse), 311);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage), 312);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBRequest), 313);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBRejectInviteMessage.PBResponse), 314);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage), 315);
			// The nested Category type takes 316, between the outer PBResortBagMessage at 315 and
			// its request at 317.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category), 316);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBRequest), 317);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.PBResponse), 318);
			// This is the top-level PBResultType in the rpc namespace, at 319. It has the same
			// simple name as the four nested PBResultType entries above, but it is a different
			// type and key. Its position follows from "PBResultType" sorting after
			// "PBResortBagMessage" and before "PBSacrificeHeroMessage".
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBResultType), 319);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage), 320);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest), 321);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse), 322);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage), 323);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest), 324);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse), 325);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage), 326);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest), 327);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse), 328);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage), 329);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBRequest), 330);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSendClientErrorMessage.PBResponse), 331);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSendMailMessage), 332);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBRequest), 333);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSendMailMessage.PBResponse), 334);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage), 335);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest), 336);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse), 337);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage), 338);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest), 339);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse), 340);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage), 341);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest), 342);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse), 343);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage), 344);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBRequest), 345);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncMessage.PBResponse), 346);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage), 347);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBRequest), 348);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSyncStaminaMessage.PBResponse), 349);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage), 350);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest), 351);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse), 352);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage), 353);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest), 354);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse), 355);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage), 356);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest), 357);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse), 358);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage), 359);
			// The nested PBGoldInfo takes 360, before PBUseGoldenFingerMessage's request (361) and
			// response (362).
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBGoldInfo), 360);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBRequest), 361);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBUseGoldenFingerMessage.PBResponse), 362);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage), 363);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBRequest), 364);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBVisitArmyLayoutMessage.PBResponse), 365);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage), 366);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBRequest), 367);
			// This is the last rpc entry, at 368. The rpc namespace therefore holds keys 0 through
			// 368, which is 369 entries. The next namespace starts numbering at 369 rather than
			// restarting at zero, so keys stay unique across the whole table.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.rpc.PBVisitUserMessage.PBResponse), 368);
			// The user configuration types take ten keys, 369 to 378. PBActivityConf is followed
			// by its nested PBActivityType and PBEntry. Each of the other configuration types here
			// has a single entry and no nested types.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf), 369);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType), 370);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBEntry), 371);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBActivityRuleConf), 372);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBGiftpackageConf), 373);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMailConf), 374);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf), 375);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf), 376);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMojoConf), 377);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf), 378);
			// The view types take keys 379 to 459, which is 81 entries. Most are top-level types
			// with one key each, and a few are followed by their nested types.
			// PBBattleResultMessage and its nested PBBattleHero come first, at 379 and 380, and
			// sort ahead of the PBView names.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBBattleResultMessage), 379);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero), 380);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage), 381);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewArenaPVP), 382);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge), 383);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewArmy), 384);
			// PBViewArmy is followed by its two nested types, at 385 and 386.
			// PBViewArtifactFragment therefore lands at 387, which fits "Arm" sorting before
			// "Art".
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount), 385);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel), 386);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment), 387);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding), 388);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType), 389);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction), 390);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewCreate), 391);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade), 392);
			// PBViewCrusade has four nested types, from 393 to 396, so PBViewDelete falls at 397.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero), 393);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero), 394);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward), 395);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent), 396);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewDelete), 397);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewEquip), 398);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewEquipFragment), 399);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewFriendGift), 400);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewFriendRelation), 401);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewGem), 402);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewGemFragment), 403);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo), 404);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewHero), 405);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewHeroArtifact), 406);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewHeroSimple), 407);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewHost), 408);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewInstance), 409);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewItem), 410);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewLayout), 411);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent), 412);
			// Pair appears here as a nested type of PBViewMailTransferContent, at 413, and again
			// under PBViewNotification, at 417. They are different types that share a simple name,
			// so each has its own key.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair), 413);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent), 414);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewMonthCard), 415);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewNotification), 416);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewNotification.Pair), 417);
			// PBNotificationType follows Pair (417) because the ordering ignores case: "pa" sorts
			// before "pb". This puts it at 418 and PBViewNotificationData at 419.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType), 418);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewNotification.PBViewNotificationData), 419);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewPVPOpponent), 420);
			// The nested PBGrabProb of PBViewPVPOpponent takes 421, ahead of PBViewPVPRankItem at
			// 422.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb), 421);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewPVPRankItem), 422);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewPVPSimple), 423);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewRaidInstance), 424);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewRankItem), 425);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewReward), 426);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewServer), 427);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance), 428);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewSoldierLevel), 429);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewSoulFragment), 430);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewStarChest), 431);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewTopRank), 432);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUpdate), 433);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUser), 434);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserAccount), 435);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity), 436);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBActivityOtherView), 437);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData), 438);
			// This is a type nested two levels deep, reached through the full dotted path in
			// typeof. It takes 439, and its enclosing types have their own entries:
			// PBViewUserActivity at 436 and PBUserExtendData at 438. Registering an outer type
			// does not register the types inside it, so each level needs its own Add.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry), 439);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserAltar), 440);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBag), 441);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBagItem), 442);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord), 443);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserDailyTask), 444);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGemShop), 445);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGuide), 446);
			// The nested PBGuideStatus takes 447, right after PBViewUserGuide at 446.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus), 447);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple), 448);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem), 449);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserReward), 450);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserServerInfo), 451);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserSimple), 452);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTask), 453);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTaskFinishData), 454);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTavern), 455);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTech), 456);
			// The nested PBViewTechLevel takes 457, after PBViewUserTech at 456.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel), 457);
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewUserVip), 458);
			// This is the last view entry, at 459.
			knownTypes.Add(typeof(com.zenmera.highlordserver.proto.view.PBViewZone), 459);
			// The final entry is PlaybackData, from a Data namespace outside the three proto
			// groups, at key 460. Its key is one less than the 461 given as the capacity. A type
			// appended after this line would take 461 and leave every existing key unchanged. A
			// type inserted in name order among the lines above would shift the key of every later
			// entry by one.
			knownTypes.Add(typeof(VALRORIO.Data.PlaybackData), 460);
		}
	}
}
