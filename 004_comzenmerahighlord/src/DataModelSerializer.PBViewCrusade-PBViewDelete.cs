/*
 * Converts two protobuf view messages to and from the protobuf-net wire format with explicit
 * ProtoWriter and ProtoReader calls. Each Write overload first rejects any runtime subtype, then
 * emits each field by number: scalars only when their Specified flag is set, and repeated members
 * as one header per element. Nested messages are framed by a StartSubItem/EndSubItem pair around a
 * recursive Write or Read of the element type. Read loops over field headers, creates its target
 * on first need and sets the matching Specified flag, so a decoded object writes the same fields
 * back. Unknown fields are kept as extension data on read and appended again at the end of every
 * write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : TypeModel {private static void Write(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent opponent, ProtoBuf.ProtoWriter writer) {if(((object)(opponent)).GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent), ((object)(opponent)).GetType());if (opponent.indexSpecified) {int index_streamed = opponent.index;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(index_streamed, writer);
}if (opponent.levelSpecified) {int level_streamed = opponent.level;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(level_streamed, writer);
}if (opponent.nicknameSpecified) {string nickname_streamed = opponent.nickname;if(nickname_streamed != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);ProtoBuf.ProtoWriter.WriteString(nickname_streamed, writer);
}}if (opponent.powerRankSpecified) {float powerRank_streamed = opponent.powerRank;ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);ProtoBuf.ProtoWriter.WriteSingle(powerRank_streamed, writer);
}if (opponent.bonusSpecified) {int bonus_streamed = opponent.bonus;ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(bonus_streamed, writer);
}List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero> heroList = opponent.heros;if(heroList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero hero in heroList) {
// Each hero becomes its own field 6 entry with String wire type, meaning length-prefixed.
// StartSubItem opens a nested frame before the hero's fields are written, and the token must be
// passed to EndSubItem so the writer can close that frame and fix its length; calls that do not
// pair leave the stream unframed.
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken heroToken = ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
// Overload resolution picks the Write for the hero element type on this class, so nesting recurses
// through the same set of methods.
Write(hero, writer);
ProtoBuf.ProtoWriter.EndSubItem(heroToken, writer);}
}if (opponent.iconSpecified) {int icon_streamed = opponent.icon;ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt32(icon_streamed, writer);
}ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)opponent, writer);}
/// <summary>
/// The caller may pass an existing instance to merge into, or null as the nested calls here do; the
/// loop runs until ReadFieldHeader returns zero, which ends either the stream or the current
/// sub-item. Each field case reads one value and continues, so field order in the input does not
/// matter and a repeated scalar field keeps the last value.
/// </summary>
private static com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent Read(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent opponent, ProtoBuf.ProtoReader reader){int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch(fieldNumber) {case 1:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
// The new instance is registered with the reader right after construction, before any of its
// values are read.
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}int indexValue = reader.ReadInt32();opponent.index = indexValue;
// The Specified flag is what the matching Write tests, so a decoded index of 0 is still written
// back rather than dropped.
opponent.indexSpecified = true;continue;
}
case 2:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}int levelValue = reader.ReadInt32();opponent.level = levelValue;
opponent.levelSpecified = true;continue;
}
// If ReadString yields null the previous nickname stays, yet nicknameSpecified is still set to
// true.
case 3:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}string nicknameValue = reader.ReadString();if(nicknameValue != null) {opponent.nickname = nicknameValue;
}opponent.nicknameSpecified = true;continue;
}
// Field 4 is read with ReadSingle, matching the Fixed32 header Write uses for powerRank, so the
// four raw bytes come back as the same float.
case 4:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}float powerRankValue = reader.ReadSingle();opponent.powerRank = powerRankValue;
opponent.powerRankSpecified = true;continue;
}
case 5:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}int bonusValue = reader.ReadInt32();opponent.bonus = bonusValue;
opponent.bonusSpecified = true;continue;
}
case 6:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero> heroList = opponent.heros;if(heroList == null) {
heroList = new List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero>();

}
// The current field number is saved so the do/while can take every adjacent hero entry in one
// pass. TryReadFieldHeader only consumes the next header when its number matches; for fields 6, 6,
// 6, 7 three heroes are read here, and field 7 is then handled by the switch on the next outer
// loop.
int heroFieldNumber = reader.FieldNumber;
do {
List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero> targetList = heroList;
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes the nested Read build a fresh hero for each entry instead of merging into an
// earlier one.
com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero hero = Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero)null, reader);
// EndSubItem must follow the nested Read so the reader leaves the hero's length-limited frame and
// resumes at the parent level.
ProtoReader.EndSubItem(token, reader);
targetList.Add(hero);
} while (reader.TryReadFieldHeader(heroFieldNumber));continue;
}
// Icon uses the same varint int32 form as index, level and bonus.
case 7:{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}int iconValue = reader.ReadInt32();opponent.icon = iconValue;
opponent.iconSpecified = true;continue;
}
// Any field number without a case is stored on the object as extension data rather than skipped,
// so the AppendExtensionData call at the end of Write emits it again unchanged.
default :{if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}reader.AppendExtensionData(opponent);
continue;
}
}}
// A message with no fields at all never enters the switch, so the instance is created here; the
// method therefore never returns null, even for empty input.
if((object)(opponent) == null){opponent = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent();
global::ProtoBuf.ProtoReader.NoteObject(opponent, reader);
}
return opponent;}
/// <summary>
/// Same exact-type check as above: a subclass instance throws instead of being written with only
/// the base fields. Every member here is a list written as a repeated field; a null list is
/// skipped, an empty list writes nothing, and both read back the same. Field numbers run 1 to 14
/// and then 16 to 18.
/// </summary>
private static void Write(com.zenmera.highlordserver.proto.view.PBViewDelete viewDelete, ProtoBuf.ProtoWriter writer) {if(((object)(viewDelete)).GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewDelete)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewDelete), ((object)(viewDelete)).GetType());List<com.zenmera.highlordserver.proto.view.PBViewBuilding> buildingList = viewDelete.buildings;if(buildingList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewBuilding building in buildingList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken buildingToken = ProtoBuf.ProtoWriter.StartSubItem(building, writer);
Write(building, writer);
ProtoBuf.ProtoWriter.EndSubItem(buildingToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewHero> heroList = viewDelete.heroes;if(heroList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewHero hero in heroList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken heroToken = ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
Write(hero, writer);
ProtoBuf.ProtoWriter.EndSubItem(heroToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewSoulFragment> soulFragmentList = viewDelete.soulFragments;if(soulFragmentList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewSoulFragment soulFragment in soulFragmentList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken soulFragmentToken = ProtoBuf.ProtoWriter.StartSubItem(soulFragment, writer);
Write(soulFragment, writer);
ProtoBuf.ProtoWriter.EndSubItem(soulFragmentToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewEquip> equipList = viewDelete.equips;if(equipList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewEquip equip in equipList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken equipToken = ProtoBuf.ProtoWriter.StartSubItem(equip, writer);
Write(equip, writer);
ProtoBuf.ProtoWriter.EndSubItem(equipToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewGem> gemList = viewDelete.gems;if(gemList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewGem gem in gemList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken gemToken = ProtoBuf.ProtoWriter.StartSubItem(gem, writer);
Write(gem, writer);
ProtoBuf.ProtoWriter.EndSubItem(gemToken, writer);}
}List<long> friendList = viewDelete.friends;if(friendList != null) {foreach(long friend in friendList) {
// Friend ids are int64 varints, one header per element, not a packed block: friends [5, 9] gives
// two field 6 entries, each a header followed by one varint.
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt64(friend, writer);
}
}List<long> inviteList = viewDelete.invites;if(inviteList != null) {foreach(long invite in inviteList) {
// Invites use the same unpacked int64 form under field 7.
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);ProtoBuf.ProtoWriter.WriteInt64(invite, writer);
}
}List<com.zenmera.highlordserver.proto.view.PBViewUserTask> taskList = viewDelete.tasks;if(taskList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewUserTask task in taskList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken taskToken = ProtoBuf.ProtoWriter.StartSubItem(task, writer);
Write(task, writer);
ProtoBuf.ProtoWriter.EndSubItem(taskToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewItem> itemList = viewDelete.items;if(itemList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewItem item in itemList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
Write(item, writer);
ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> artifactList = viewDelete.artfacts;if(artifactList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewHeroArtifact artifact in artifactList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken artifactToken = ProtoBuf.ProtoWriter.StartSubItem(artifact, writer);
Write(artifact, writer);
ProtoBuf.ProtoWriter.EndSubItem(artifactToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> fragmentList = viewDelete.fragments;if(fragmentList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment fragment in fragmentList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken fragmentToken = ProtoBuf.ProtoWriter.StartSubItem(fragment, writer);
Write(fragment, writer);
ProtoBuf.ProtoWriter.EndSubItem(fragmentToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewEquipFragment> equipFragmentList = viewDelete.equipFragments;if(equipFragmentList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewEquipFragment equipFragment in equipFragmentList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken equipFragmentToken = ProtoBuf.ProtoWriter.StartSubItem(equipFragment, writer);
Write(equipFragment, writer);
ProtoBuf.ProtoWriter.EndSubItem(equipFragmentToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> scrollList = viewDelete.scrolls;if(scrollList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewHeroArtifact scroll in scrollList) {
// Scrolls share their element type with the artfacts list above, so only the field number, 13
// versus 10, tells a reader which list an entry belongs to.
ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken scrollToken = ProtoBuf.ProtoWriter.StartSubItem(scroll, writer);
Write(scroll, writer);
ProtoBuf.ProtoWriter.EndSubItem(scrollToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewFriendGift> giftList = viewDelete.gifts;if(giftList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewFriendGift gift in giftList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken giftToken = ProtoBuf.ProtoWriter.StartSubItem(gift, writer);
Write(gift, writer);
ProtoBuf.ProtoWriter.EndSubItem(giftToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewGemFragment> gemFragmentList = viewDelete.Gemfragment;if(gemFragmentList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewGemFragment gemFragment in gemFragmentList) {
// The field number for the Gemfragment list is 16, not 15, so a reader must map that number to
// this list.
ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken gemFragmentToken = ProtoBuf.ProtoWriter.StartSubItem(gemFragment, writer);
Write(gemFragment, writer);
ProtoBuf.ProtoWriter.EndSubItem(gemFragmentToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> pvpRevengeList = viewDelete.pvpRevenge;if(pvpRevengeList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge pvpRevenge in pvpRevengeList) {
// PvpRevenge and grabRevenge hold the same element type and are told apart only by field numbers
// 17 and 18.
ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken pvpRevengeToken = ProtoBuf.ProtoWriter.StartSubItem(pvpRevenge, writer);
Write(pvpRevenge, writer);
ProtoBuf.ProtoWriter.EndSubItem(pvpRevengeToken, writer);}
}List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> grabRevengeList = viewDelete.grabRevenge;if(grabRevengeList != null) {foreach(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge grabRevenge in grabRevengeList) {
ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken grabRevengeToken = ProtoBuf.ProtoWriter.StartSubItem(grabRevenge, writer);
Write(grabRevenge, writer);
// This is the last list; after it, any extension data held by the object is appended, so unknown
// fields end up after all known ones.
ProtoBuf.ProtoWriter.EndSubItem(grabRevengeToken, writer);}
}ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)viewDelete, writer);}
}
}
