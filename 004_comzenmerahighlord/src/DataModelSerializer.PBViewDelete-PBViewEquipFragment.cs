/*
 * Decodes and encodes several view messages in the protocol-buffer wire format, as static methods
 * of a partial TypeModel subclass. The Read for a delete view walks field headers until the reader
 * reports none left. It routes each known field number to a list and passes every nested element
 * to the matching Read overload, such as the equip Read further down, inside a
 * StartSubItem/EndSubItem pair. The equip and equip-fragment Write methods emit only the fields
 * whose Specified flag is set, in ascending field order, then replay any stored unknown fields.
 * The equip Read and Write use the same field numbers, and every Read shown returns a non-null
 * instance, even for an empty message.
 */
using System;
using System.Collections.Generic;

using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.view;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Fills the given delete view, or a new one when null is passed, from the current message
        /// of source and returns it. Example: bytes holding two heroes under field 2 and one gem
        /// under field 5 produce two calls to Read(PBViewHero) and one to Read(PBViewGem). Each
        /// result is appended in arrival order to the list gathered for that field.
        /// </summary>
        private static PBViewDelete Read(PBViewDelete instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // Each pass reads one header, and its field number picks the case. ReadFieldHeader
            // yields zero at the end of input or of the enclosing sub-item, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // A field number without a case, such as 15 or anything above 18, drops out of the
                // switch to the extension-data step below instead of raising an error.
                switch (num)
                {
                    // Field 1 is a repeated nested message. Cases 2 to 5 and 8 to 18 use the same
                    // pattern, changing only the element type and the target list.
                    case 1:
                        {
                            // The instance is created on first use, so a caller-supplied instance
                            // is filled in place rather than replaced. The same guard repeats in
                            // every case because any field may arrive first.
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                // Registers the freshly created object with the reader as soon as
                                // it exists, ahead of the nested reads that follow.
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewBuilding> buildings = instance.buildings;
                            if (buildings == null)
                            {
                                buildings = new List<PBViewBuilding>();
                            }
                            // The field number is captured so the loop below keeps consuming
                            // entries only while the next header repeats this same number.
                            int fieldNumber = source.FieldNumber;
                            // A do-while loop is used because the outer loop has already read the
                            // header for the first element, so the body must run at least once.
                            do
                            {
                                List<PBViewBuilding> obj2 = buildings;
                                // Each element is length-delimited. StartSubItem reads the length
                                // prefix and confines the nested Read to those bytes, returning a
                                // token that EndSubItem needs to resume the outer message, so the
                                // two calls must stay paired and in this order.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Null is passed, so every element gets its own new instance from
                                // the nested Read rather than sharing one.
                                PBViewBuilding objB = Read((PBViewBuilding)null, source);
                                // EndSubItem must run after the nested Read. Without it, the
                                // reader would stay limited to the element's byte range and the
                                // outer loop would stop early.
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                // The element is added only after EndSubItem returns, so an
                                // exception from the nested read or the end check adds nothing.
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // Continue skips the extension-data step after the switch, which only
                            // unrecognised fields reach. Example: for fields arriving as 1, 1, 2,
                            // 1, the inner loop takes the first two 1s and case 2 reads the hero.
                            // The last 1 then re-enters this case and is appended after the
                            // earlier two.
                            continue;
                        }
                    // Field 2 holds heroes, decoded element by element by Read(PBViewHero) exactly
                    // as in field 1.
                    case 2:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewHero> heroes = instance.heroes;
                            if (heroes == null)
                            {
                                heroes = new List<PBViewHero>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewHero> obj2 = heroes;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewHero objB = Read((PBViewHero)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 3 holds soul fragments, decoded by Read(PBViewSoulFragment).
                    case 3:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewSoulFragment> soulFragments = instance.soulFragments;
                            if (soulFragments == null)
                            {
                                soulFragments = new List<PBViewSoulFragment>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewSoulFragment> obj2 = soulFragments;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewSoulFragment objB = Read((PBViewSoulFragment)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 4 holds equips, each decoded by the Read(PBViewEquip) overload below.
                    // Because that overload starts from null, every element is a fresh equip.
                    case 4:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewEquip> equips = instance.equips;
                            if (equips == null)
                            {
                                equips = new List<PBViewEquip>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewEquip> obj2 = equips;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewEquip objB = Read((PBViewEquip)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 5 holds gems, decoded by Read(PBViewGem).
                    case 5:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewGem> gems = instance.gems;
                            if (gems == null)
                            {
                                gems = new List<PBViewGem>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewGem> obj2 = gems;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewGem objB = Read((PBViewGem)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 6 is a repeated 64-bit integer. Unlike the message lists, it may
                    // arrive in either of two encodings, and both are accepted.
                    case 6:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<long> friends = instance.friends;
                            if (friends == null)
                            {
                                friends = new List<long>();
                            }
                            // Any wire type other than String means unpacked form, where each
                            // value carries its own header. Example: ids 7 and 9 arrive as header,
                            // 7, header, 9, and the do-while reads both.
                            if (source.WireType != ProtoBuf.WireType.String)
                            {
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    friends.Add(source.ReadInt64());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed form is one length-delimited block of bare varints with
                                // no headers between them. Example: ids 7 and 9 arrive as a single
                                // header, a length of 2, then the bytes 7 and 9.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue returns false once the block's declared length is
                                // used up, so an empty packed block adds nothing.
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    friends.Add(source.ReadInt64());
                                }
                                // EndSubItem returns the reader to the outer message once the
                                // packed block is exhausted.
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            continue;
                        }
                    // Field 7 repeats the field 6 logic for invites, accepting both the packed and
                    // the unpacked encoding.
                    case 7:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<long> invites = instance.invites;
                            if (invites == null)
                            {
                                invites = new List<long>();
                            }
                            // The wire type left on source by the header decides the branch. A
                            // sender may use either form, and both give the same list contents.
                            if (source.WireType != ProtoBuf.WireType.String)
                            {
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    invites.Add(source.ReadInt64());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    invites.Add(source.ReadInt64());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            continue;
                        }
                    // Field 8 holds user tasks, decoded by Read(PBViewUserTask).
                    case 8:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewUserTask> tasks = instance.tasks;
                            if (tasks == null)
                            {
                                tasks = new List<PBViewUserTask>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewUserTask> obj2 = tasks;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewUserTask objB = Read((PBViewUserTask)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 9 holds items, decoded by Read(PBViewItem).
                    case 9:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewItem> items = instance.items;
                            if (items == null)
                            {
                                items = new List<PBViewItem>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewItem> obj2 = items;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewItem objB = Read((PBViewItem)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 10 fills artfacts with PBViewHeroArtifact elements. Field 13 uses the
                    // same element type for scrolls, so only the field number tells the two lists
                    // apart.
                    case 10:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewHeroArtifact> artfacts = instance.artfacts;
                            if (artfacts == null)
                            {
                                artfacts = new List<PBViewHeroArtifact>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewHeroArtifact> obj2 = artfacts;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewHeroArtifact objB = Read((PBViewHeroArtifact)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 11 holds artifact fragments, decoded by Read(PBViewArtifactFragment).
                    case 11:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewArtifactFragment> fragments = instance.fragments;
                            if (fragments == null)
                            {
                                fragments = new List<PBViewArtifactFragment>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewArtifactFragment> obj2 = fragments;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewArtifactFragment objB = Read((PBViewArtifactFragment)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 12 holds equip fragments, decoded by Read(PBViewEquipFragment).
                    case 12:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewEquipFragment> equipFragments = instance.equipFragments;
                            if (equipFragments == null)
                            {
                                equipFragments = new List<PBViewEquipFragment>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewEquipFragment> obj2 = equipFragments;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewEquipFragment objB = Read((PBViewEquipFragment)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // This case uses the same element type as field 10, but a value written under
                    // field 13 lands only in scrolls, never in artfacts.
                    case 13:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewHeroArtifact> scrolls = instance.scrolls;
                            if (scrolls == null)
                            {
                                scrolls = new List<PBViewHeroArtifact>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewHeroArtifact> obj2 = scrolls;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewHeroArtifact objB = Read((PBViewHeroArtifact)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 14 holds friend gifts. There is no case for field 15, so such data
                    // ends up as extension data.
                    case 14:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewFriendGift> gifts = instance.gifts;
                            if (gifts == null)
                            {
                                gifts = new List<PBViewFriendGift>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewFriendGift> obj2 = gifts;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewFriendGift objB = Read((PBViewFriendGift)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Field 16 holds gem fragments, stored in the Gemfragment member.
                    case 16:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewGemFragment> gemfragment = instance.Gemfragment;
                            if (gemfragment == null)
                            {
                                gemfragment = new List<PBViewGemFragment>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewGemFragment> obj2 = gemfragment;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewGemFragment objB = Read((PBViewGemFragment)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    // Fields 17 and 18 both carry PBViewArenaRevenge elements: field 17 feeds
                    // pvpRevenge and field 18 feeds grabRevenge.
                    case 17:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewArenaRevenge> pvpRevenge = instance.pvpRevenge;
                            if (pvpRevenge == null)
                            {
                                pvpRevenge = new List<PBViewArenaRevenge>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewArenaRevenge> obj2 = pvpRevenge;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewArenaRevenge objB = Read((PBViewArenaRevenge)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 18:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewDelete();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            List<PBViewArenaRevenge> grabRevenge = instance.grabRevenge;
                            if (grabRevenge == null)
                            {
                                grabRevenge = new List<PBViewArenaRevenge>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<PBViewArenaRevenge> obj2 = grabRevenge;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                PBViewArenaRevenge objB = Read((PBViewArenaRevenge)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                obj2.Add(objB);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                // This step is reached only for field numbers with no case. The instance must
                // exist before extension data can be attached to it.
                if (instance == null)
                {
                    object obj = instance = new PBViewDelete();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // AppendExtensionData consumes the unknown field's value from source and keeps it
                // on the instance. Consuming it is what lets the next ReadFieldHeader land on a
                // real header.
                source.AppendExtensionData(instance);
            }
            // After the loop, an empty or wholly unknown message still yields an object. With null
            // passed and empty input, a new delete view is returned, so callers never receive
            // null.
            if (instance == null)
            {
                object obj = instance = new PBViewDelete();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an equip as a flat sequence of optional scalar fields, each emitted only when its
        /// Specified flag is true. A zero value with the flag set is written, while a nonzero value
        /// with the flag clear is dropped.
        /// </summary>
        private static void Write(PBViewEquip instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // raise an exception before any byte is written.
            if (instance.GetType() != typeof(PBViewEquip))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBViewEquip), instance.GetType());
            }
            // Field 1 is a varint. Example: id 5 with idSpecified true becomes the tag byte 8
            // (field 1 shifted left three bits, wire type 0) followed by the byte 5.
            if (instance.idSpecified)
            {
                long val = instance.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            // userId is a 64-bit varint like id, while gid, level, active and the slots use the
            // 32-bit writer.
            if (instance.userIdSpecified)
            {
                long val = instance.userId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.gidSpecified)
            {
                int val = instance.gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.levelSpecified)
            {
                int val = instance.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.activeSpecified)
            {
                int val = instance.active;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // The slot fields use numbers 9 to 12 and later 18 and 19. Numbers 6 to 8 and 13 to 16
            // are not written here, and the Read below skips the same numbers.
            if (instance.slot0GidSpecified)
            {
                int val = instance.slot0Gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.slot1GidSpecified)
            {
                int val = instance.slot1Gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.slot2GidSpecified)
            {
                int val = instance.slot2Gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.slot3GidSpecified)
            {
                int val = instance.slot3Gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // heroId is field 17, written between slot3 and slot4 because fields go out in
            // ascending number order. Its tag is 17 shifted left three bits, which is 136 and
            // needs two varint bytes: 136 and 1.
            if (instance.heroIdSpecified)
            {
                long val = instance.heroId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.slot4GidSpecified)
            {
                int val = instance.slot4Gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.slot5GidSpecified)
            {
                int val = instance.slot5Gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Replays any unknown fields kept on the instance after the known fields, for example
            // ones captured by the Read below.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Each recognised field sets its value and raises the matching Specified flag, so a value
        /// read in, even zero, is written out again. A field absent from the input keeps the value
        /// and flag the passed instance already had, or the defaults of a fresh one. Example: input
        /// holding only field 4 with value 3 yields level 3 and levelSpecified true, leaving every
        /// other flag unchanged.
        /// </summary>
        private static PBViewEquip Read(PBViewEquip instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // When called from the delete view, ReadFieldHeader returns zero at the end of the
            // equip's sub-item, so the loop stops exactly at the element boundary.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // ReadInt64 decodes the varint as a signed 64-bit value. The id,
                            // userId and heroId fields use it, and the rest use ReadInt32.
                            long val = source.ReadInt64();
                            instance.id = val;
                            // Setting the flag is what makes the Write above emit this field
                            // again. Without it, the value would be read and then dropped on the
                            // next write.
                            instance.idSpecified = true;
                            // If a field number occurs twice, the later value overwrites the
                            // earlier one, since each case simply assigns.
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            long val = source.ReadInt64();
                            instance.userId = val;
                            instance.userIdSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.gid = val;
                            instance.gidSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.level = val;
                            instance.levelSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.active = val;
                            instance.activeSpecified = true;
                            continue;
                        }
                    // Field 9 maps to slot0Gid. Slots 0 to 3 occupy fields 9 to 12, and slots 4
                    // and 5 occupy 18 and 19, matching the Write.
                    case 9:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.slot0Gid = val;
                            instance.slot0GidSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.slot1Gid = val;
                            instance.slot1GidSpecified = true;
                            continue;
                        }
                    case 11:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.slot2Gid = val;
                            instance.slot2GidSpecified = true;
                            continue;
                        }
                    case 12:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.slot3Gid = val;
                            instance.slot3GidSpecified = true;
                            continue;
                        }
                    // Field 17 is heroId, read as a 64-bit value to match the WriteInt64 call in
                    // the Write above.
                    case 17:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            long val = source.ReadInt64();
                            instance.heroId = val;
                            instance.heroIdSpecified = true;
                            continue;
                        }
                    case 18:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.slot4Gid = val;
                            instance.slot4GidSpecified = true;
                            continue;
                        }
                    case 19:
                        {
                            if (instance == null)
                            {
                                object obj = instance = new PBViewEquip();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            int val = source.ReadInt32();
                            instance.slot5Gid = val;
                            instance.slot5GidSpecified = true;
                            continue;
                        }
                }
                // Numbers 6 to 8, 13 to 16 and anything above 19 come here and are kept as
                // extension data instead of failing the read.
                if (instance == null)
                {
                    object obj = instance = new PBViewEquip();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Stored unknown fields are what the equip Write replays at its end, so they
                // survive a read followed by a write.
                source.AppendExtensionData(instance);
            }
            // With null passed and an empty message, a new equip is returned with every Specified
            // flag false, which the Write above turns into no known fields at all.
            if (instance == null)
            {
                object obj = instance = new PBViewEquip();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an equip fragment by the same rules as the equip Write: exact type only, each of
        /// four fields only when flagged, then any stored unknown fields.
        /// </summary>
        private static void Write(PBViewEquipFragment instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(PBViewEquipFragment))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBViewEquipFragment), instance.GetType());
            }
            // Fields 1 to 3 share the equip's numbering for id, userId and gid. Field 4 here is
            // count, whereas the equip uses 4 for level.
            if (instance.idSpecified)
            {
                long val = instance.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.userIdSpecified)
            {
                long val = instance.userId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.gidSpecified)
            {
                int val = instance.gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // count is a signed 32-bit varint. A fragment with count 0 and countSpecified true
            // still writes tag byte 32 followed by a single zero byte.
            if (instance.countSpecified)
            {
                int val = instance.count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Unknown fields go last, after the four known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
