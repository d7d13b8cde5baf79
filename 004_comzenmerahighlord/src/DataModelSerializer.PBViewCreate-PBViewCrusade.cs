/*
 * Converts protocol buffer wire data to and from two view message types using protobuf-net's
 * low-level reader and writer. Read builds or fills a PBViewCreate from a ProtoReader. It walks
 * field headers in a loop, sends each known field number to a repeated-value loop, and hands
 * nested messages to the Read overloads for their element types. Write checks the exact runtime
 * type of a PBViewCrusade, then emits its fields in ascending number order. It recurses into Write
 * overloads for nested messages and finishes with any stored extension data. Neither method keeps
 * state beyond the reader or writer it is given.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads from the current position of source and returns the resulting PBViewCreate. A
        /// non-null instance argument is filled in place and returned. A null argument leads to a
        /// new object, created the first time any field, known or unknown, is seen, or at the end
        /// if the message has no fields. The method stops when ReadFieldHeader reports no further
        /// field, which for a nested message is the end of its length-delimited span.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewCreate Read(global::com.zenmera.highlordserver.proto.view.PBViewCreate instance, global::ProtoBuf.ProtoReader source)
        {
            // num holds the field number of the header just read; zero or less means the input, or
            // the current sub-message, is exhausted and the loop ends.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Every case below ends with continue, so only field numbers outside 1 to 21 fall
                // out of the switch and reach the extension-data step after it.
                switch (num)
                {
                    // Field 1 is a repeated nested message. Every message-list case follows the
                    // same sequence: make sure the target object exists, take its current list,
                    // then read elements until the next header carries a different field number.
                    case 1:
                        {
                            // Creation is lazy and repeated in every case because any field may be
                            // the first one seen; a caller-supplied instance is never replaced.
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                // NoteObject registers the new object with the reader as soon as
                                // it exists, before any of its fields or children are read.
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                                instance = newinstance;
                            }
                            // When the instance already holds a list it is reused, so elements of
                            // this field that arrive in separate runs of the stream are added
                            // after the ones read earlier.
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings = instance.buildings;
                            if (buildings == null)
                            {
                                buildings = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewBuilding>();
                            }
                            // The field number is captured before the loop because
                            // TryReadFieldHeader compares the next header against it; here it is
                            // always 1.
                            int num2 = source.FieldNumber;
                            // A do-while fits because the outer loop has already consumed the
                            // header of the first element, so at least one element is always
                            // waiting when this case is entered.
                            do
                            {
                                // Each element is length-delimited: StartSubItem limits reading to
                                // that element's bytes and returns a token that EndSubItem must
                                // receive to restore the outer limit. Without the matching
                                // EndSubItem the reader would stay bounded by the element and the
                                // rest of the message could not be read.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the PBViewBuilding overload create a fresh
                                // object for every element, so no two entries share an object.
                                global::com.zenmera.highlordserver.proto.view.PBViewBuilding item = Read((global::com.zenmera.highlordserver.proto.view.PBViewBuilding)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                buildings.Add(item);
                            }
                            while (source.TryReadFieldHeader(num2));
                            // continue skips the extension-data step below, because this field has
                            // been fully consumed by the loop above.
                            continue;
                        }
                    // Field 2 uses the same create, reuse-list and read-until-number-changes steps
                    // as field 1, with PBViewHero elements.
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance2 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance2, source);
                                instance = newinstance2;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHero> heroes = instance.heroes;
                            if (heroes == null)
                            {
                                heroes = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHero>();
                            }
                            // Interleaving is handled by re-entry: for headers 2, 3, 2 this inner
                            // loop stops at the 3, the outer loop handles field 3, then enters
                            // this case again for the second 2.
                            int num3 = source.FieldNumber;
                            do
                            {
                                // The element's token must be closed before the next header is
                                // tried, otherwise TryReadFieldHeader would look inside the
                                // element's bytes instead of after them.
                                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewHero item2 = Read((global::com.zenmera.highlordserver.proto.view.PBViewHero)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                heroes.Add(item2);
                            }
                            while (source.TryReadFieldHeader(num3));
                            continue;
                        }
                    // Field 3 repeats the nested-message pattern with PBViewSoulFragment elements.
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance3 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance3, source);
                                instance = newinstance3;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment> soulFragments = instance.soulFragments;
                            if (soulFragments == null)
                            {
                                soulFragments = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment>();
                            }
                            int num4 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment item3 = Read((global::com.zenmera.highlordserver.proto.view.PBViewSoulFragment)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                soulFragments.Add(item3);
                            }
                            while (source.TryReadFieldHeader(num4));
                            continue;
                        }
                    // Field 4 repeats the nested-message pattern with PBViewEquip elements.
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance4 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance4, source);
                                instance = newinstance4;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquip> equips = instance.equips;
                            if (equips == null)
                            {
                                equips = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquip>();
                            }
                            int num5 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewEquip item4 = Read((global::com.zenmera.highlordserver.proto.view.PBViewEquip)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                                equips.Add(item4);
                            }
                            while (source.TryReadFieldHeader(num5));
                            continue;
                        }
                    // Field 5 repeats the nested-message pattern with PBViewGem elements.
                    case 5:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance5 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance5, source);
                                instance = newinstance5;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewGem> gems = instance.gems;
                            if (gems == null)
                            {
                                gems = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewGem>();
                            }
                            int num6 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewGem item5 = Read((global::com.zenmera.highlordserver.proto.view.PBViewGem)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                                gems.Add(item5);
                            }
                            while (source.TryReadFieldHeader(num6));
                            continue;
                        }
                    // Fields 6 and 7 both contain PBViewUserSimple elements read by the same
                    // overload; only the field number tells which list an element is read into.
                    case 6:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance6 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance6, source);
                                instance = newinstance6;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> friends = instance.friends;
                            if (friends == null)
                            {
                                friends = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple>();
                            }
                            // The header for a length-delimited field 6 element is (6 << 3) | 2 =
                            // 50, and the loop continues only while the next header is field 6
                            // again.
                            int num7 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewUserSimple item6 = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserSimple)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
                                friends.Add(item6);
                            }
                            while (source.TryReadFieldHeader(num7));
                            continue;
                        }
                    // Field 7 is read exactly as field 6 is, under header (7 << 3) | 2 = 58.
                    case 7:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance7 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance7, source);
                                instance = newinstance7;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple> invites = instance.invites;
                            if (invites == null)
                            {
                                invites = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserSimple>();
                            }
                            int num8 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewUserSimple item7 = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserSimple)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
                                invites.Add(item7);
                            }
                            while (source.TryReadFieldHeader(num8));
                            continue;
                        }
                    // Field 8 repeats the nested-message pattern with PBViewUserTask elements.
                    case 8:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance8 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance8, source);
                                instance = newinstance8;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask> tasks = instance.tasks;
                            if (tasks == null)
                            {
                                tasks = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserTask>();
                            }
                            int num9 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewUserTask item8 = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserTask)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
                                tasks.Add(item8);
                            }
                            while (source.TryReadFieldHeader(num9));
                            continue;
                        }
                    // Field 9 repeats the nested-message pattern with PBViewItem elements.
                    case 9:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance9 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance9, source);
                                instance = newinstance9;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewItem> items = instance.items;
                            if (items == null)
                            {
                                items = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewItem>();
                            }
                            int num10 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewItem item9 = Read((global::com.zenmera.highlordserver.proto.view.PBViewItem)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
                                items.Add(item9);
                            }
                            while (source.TryReadFieldHeader(num10));
                            continue;
                        }
                    // Field 10 reads PBViewHeroArtifact elements; field 15 reads the same type
                    // into a different list.
                    case 10:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance10 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance10, source);
                                instance = newinstance10;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> artfacts = instance.artfacts;
                            if (artfacts == null)
                            {
                                artfacts = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>();
                            }
                            int num11 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact item10 = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token10, source);
                                artfacts.Add(item10);
                            }
                            while (source.TryReadFieldHeader(num11));
                            continue;
                        }
                    // Field 11 repeats the nested-message pattern with PBViewArtifactFragment
                    // elements.
                    case 11:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance11 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance11, source);
                                instance = newinstance11;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> fragments = instance.fragments;
                            if (fragments == null)
                            {
                                fragments = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment>();
                            }
                            int num12 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment item11 = Read((global::com.zenmera.highlordserver.proto.view.PBViewArtifactFragment)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
                                fragments.Add(item11);
                            }
                            while (source.TryReadFieldHeader(num12));
                            continue;
                        }
                    // Field 12 repeats the nested-message pattern with PBViewUserBuyRecord
                    // elements.
                    case 12:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance12 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance12, source);
                                instance = newinstance12;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> buyRecords = instance.buyRecords;
                            if (buyRecords == null)
                            {
                                buyRecords = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord>();
                            }
                            int num13 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord item12 = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token12, source);
                                buyRecords.Add(item12);
                            }
                            while (source.TryReadFieldHeader(num13));
                            continue;
                        }
                    // Field 13 is a repeated 32-bit integer and, unlike the message fields, may
                    // arrive packed or unpacked; both encodings are accepted and may even be mixed
                    // across runs.
                    case 13:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance13 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance13, source);
                                instance = newinstance13;
                            }
                            // The integer list is obtained the same way as the message lists,
                            // before the wire type decides which reading loop runs.
                            global::System.Collections.Generic.List<int> instanceStar = instance.instanceStar;
                            if (instanceStar == null)
                            {
                                instanceStar = new global::System.Collections.Generic.List<int>();
                            }
                            // Wire type String marks the packed form: one header, a byte length,
                            // then back-to-back varints. For example, values 1, 2, 3 arrive as
                            // header byte 106 ((13 << 3) | 2), length 3, then bytes 1, 2, 3, and
                            // this branch adds all three.
                            if (source.WireType == global::ProtoBuf.WireType.String)
                            {
                                global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue stays true while bytes remain inside the packed
                                // span; a packed block of length 0 adds nothing.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    instanceStar.Add(source.ReadInt32());
                                }
                                // Closing the packed span restores the outer limit so the outer
                                // loop reads the header that follows the block.
                                global::ProtoBuf.ProtoReader.EndSubItem(token13, source);
                            }
                            else
                            {
                                // In the unpacked form each value has its own varint header, (13
                                // << 3) | 0 = 104, so the same run-until-number-changes loop used
                                // for messages collects consecutive values.
                                int num14 = source.FieldNumber;
                                do
                                {
                                    // ReadInt32 reads one varint; a negative number written as a
                                    // ten-byte sign-extended varint comes back as the same
                                    // negative int.
                                    instanceStar.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num14));
                            }
                            continue;
                        }
                    // Field 14 repeats the nested-message pattern with PBViewEquipFragment
                    // elements.
                    case 14:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance14 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance14, source);
                                instance = newinstance14;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment> equipFragments = instance.equipFragments;
                            if (equipFragments == null)
                            {
                                equipFragments = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment>();
                            }
                            int num15 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment item13 = Read((global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token14, source);
                                equipFragments.Add(item13);
                            }
                            while (source.TryReadFieldHeader(num15));
                            continue;
                        }
                    // Field 15 holds PBViewHeroArtifact elements like field 10; the two are told
                    // apart only by field number.
                    case 15:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance15 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance15, source);
                                instance = newinstance15;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> scrolls = instance.scrolls;
                            if (scrolls == null)
                            {
                                scrolls = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact>();
                            }
                            int num16 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact item14 = Read((global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token15, source);
                                scrolls.Add(item14);
                            }
                            while (source.TryReadFieldHeader(num16));
                            continue;
                        }
                    // Field 16 repeats the nested-message pattern with PBViewUserActivity
                    // elements.
                    case 16:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance16 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance16, source);
                                instance = newinstance16;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity> activity = instance.activity;
                            if (activity == null)
                            {
                                activity = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewUserActivity>();
                            }
                            int num17 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewUserActivity item15 = Read((global::com.zenmera.highlordserver.proto.view.PBViewUserActivity)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token16, source);
                                activity.Add(item15);
                            }
                            while (source.TryReadFieldHeader(num17));
                            continue;
                        }
                    // Field 17 repeats the nested-message pattern with PBViewGemFragment elements.
                    case 17:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance17 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance17, source);
                                instance = newinstance17;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment> gemFragment = instance.gemFragment;
                            if (gemFragment == null)
                            {
                                gemFragment = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewGemFragment>();
                            }
                            int num18 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewGemFragment item16 = Read((global::com.zenmera.highlordserver.proto.view.PBViewGemFragment)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token17, source);
                                gemFragment.Add(item16);
                            }
                            while (source.TryReadFieldHeader(num18));
                            continue;
                        }
                    // Field 18 repeats the nested-message pattern with PBViewFriendRelation
                    // elements.
                    case 18:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance18 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance18, source);
                                instance = newinstance18;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation> friendRelation = instance.friendRelation;
                            if (friendRelation == null)
                            {
                                friendRelation = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation>();
                            }
                            int num19 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation item17 = Read((global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token18, source);
                                friendRelation.Add(item17);
                            }
                            while (source.TryReadFieldHeader(num19));
                            continue;
                        }
                    // Field 19 is the second repeated-integer field and accepts packed and
                    // unpacked input exactly as field 13 does.
                    case 19:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance19 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance19, source);
                                instance = newinstance19;
                            }
                            global::System.Collections.Generic.List<int> chartArtifactGid = instance.chartArtifactGid;
                            if (chartArtifactGid == null)
                            {
                                chartArtifactGid = new global::System.Collections.Generic.List<int>();
                            }
                            // The packed header for field 19 is (19 << 3) | 2 = 154, which as a
                            // varint takes two bytes, 154 then 1; the unpacked header is 152, also
                            // two bytes.
                            if (source.WireType == global::ProtoBuf.WireType.String)
                            {
                                global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    chartArtifactGid.Add(source.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token19, source);
                            }
                            else
                            {
                                int num20 = source.FieldNumber;
                                do
                                {
                                    chartArtifactGid.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num20));
                            }
                            continue;
                        }
                    // Fields 20 and 21 both read PBViewArenaRevenge elements and differ only in
                    // field number.
                    case 20:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance20 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance20, source);
                                instance = newinstance20;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> pvpRevenge = instance.pvpRevenge;
                            if (pvpRevenge == null)
                            {
                                pvpRevenge = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge>();
                            }
                            int num21 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge item18 = Read((global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token20, source);
                                pvpRevenge.Add(item18);
                            }
                            while (source.TryReadFieldHeader(num21));
                            continue;
                        }
                    // Field 21 is the highest field number this method recognises; anything above
                    // it goes to extension data.
                    case 21:
                        {
                            if (instance == null)
                            {
                                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance21 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(newinstance21, source);
                                instance = newinstance21;
                            }
                            global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> grabRevenge = instance.grabRevenge;
                            if (grabRevenge == null)
                            {
                                grabRevenge = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge>();
                            }
                            int num22 = source.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token21 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge item19 = Read((global::com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token21, source);
                                grabRevenge.Add(item19);
                            }
                            while (source.TryReadFieldHeader(num22));
                            continue;
                        }
                }
                // Reached only for field numbers with no case. The object is created here too, so
                // a message made only of unrecognised fields still has an object to carry them.
                if (instance == null)
                {
                    global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance22 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                    global::ProtoBuf.ProtoReader.NoteObject(newinstance22, source);
                    instance = newinstance22;
                }
                // AppendExtensionData consumes the unrecognised field from the stream and stores
                // it on the instance. A later write can then emit it again instead of dropping it,
                // and the next header read starts after the field rather than inside it.
                source.AppendExtensionData(instance);
            }
            // An empty message still yields a new object rather than null, so the caller always
            // receives a usable result.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewCreate newinstance23 = new global::com.zenmera.highlordserver.proto.view.PBViewCreate();
                global::ProtoBuf.ProtoReader.NoteObject(newinstance23, source);
                instance = newinstance23;
            }
            // When the caller supplied an instance, this is that same reference, now filled.
            return instance;
        }
        /// <summary>
        /// Writes a PBViewCrusade to dest as protocol buffer data: fields 1 to 13 in ascending
        /// order, then extension data. Optional scalars are written only when their Specified flag
        /// is set. Lists are written only when non-null, and each element becomes its own tagged
        /// entry. Nested messages are framed by StartSubItem and EndSubItem around the matching
        /// Write overload. A null instance fails at the GetType call before anything is written.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewCrusade instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type passes; for a derived type ThrowUnexpectedSubtype raises an
            // error, so its extra members are not silently left out of the output.
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade), instance.GetType());
            }
            // The Specified flag, not the value, decides presence: a playedCount of 0 with the
            // flag set becomes header byte 8 followed by byte 0, while an unset flag writes
            // nothing, so a reader can tell zero from absent.
            if (instance.playedCountSpecified)
            {
                int playedCount = instance.playedCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 encodes a negative number as a ten-byte sign-extended varint, so
                // negative values cost far more space than small positive ones.
                global::ProtoBuf.ProtoWriter.WriteInt32(playedCount, dest);
            }
            if (instance.currentStageSpecified)
            {
                int currentStage = instance.currentStage;
                // Field 2 uses header (2 << 3) | 0 = 16; the same Specified rule as field 1
                // applies.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(currentStage, dest);
            }
            if (instance.finalStageSpecified)
            {
                int finalStage = instance.finalStage;
                // Field 3 uses header (3 << 3) | 0 = 24.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(finalStage, dest);
            }
            if (instance.finalFinishedSpecified)
            {
                bool finalFinished = instance.finalFinished;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // The boolean becomes a single varint byte, 0 or 1, after header 32 ((4 << 3) |
                // 0).
                global::ProtoBuf.ProtoWriter.WriteBoolean(finalFinished, dest);
            }
            // A null list writes nothing, and an empty list also writes nothing, so the two cannot
            // be told apart after a round trip.
            if (instance.soldiers != null)
            {
                // The list enumerator is disposed in finally, as a foreach would do; changing the
                // list while this loop runs makes MoveNext throw.
                global::System.Collections.Generic.List<int>.Enumerator enumerator5 = instance.soldiers.GetEnumerator();
                try
                {
                    while (enumerator5.MoveNext())
                    {
                        int current5 = enumerator5.Current;
                        // Repeated integers are written unpacked, one header per element: the list
                        // [5, 7] becomes 40, 5, 40, 7. Element order in the list is the order on
                        // the wire.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(current5, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator5).Dispose();
                }
            }
            // Field 6 repeats the unpacked integer pattern with header (6 << 3) | 0 = 48.
            if (instance.deadHeros != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator6 = instance.deadHeros.GetEnumerator();
                try
                {
                    while (enumerator6.MoveNext())
                    {
                        int current6 = enumerator6.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(current6, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator6).Dispose();
                }
            }
            // Field 7 repeats the unpacked integer pattern with header (7 << 3) | 0 = 56.
            if (instance.fightedHeros != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator7 = instance.fightedHeros.GetEnumerator();
                try
                {
                    while (enumerator7.MoveNext())
                    {
                        int current7 = enumerator7.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(current7, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator7).Dispose();
                }
            }
            // Field 8 holds nested PBHistoryReward messages, each written as its own
            // length-delimited entry under header 66 ((8 << 3) | 2).
            if (instance.historyRewards != null)
            {
                global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward>.Enumerator enumerator8 = instance.historyRewards.GetEnumerator();
                try
                {
                    while (enumerator8.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward current8 = enumerator8.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem marks where the element begins, and EndSubItem writes its
                        // length prefix once the nested Write has finished. Each token must be
                        // closed before the next element starts, or the lengths of later elements
                        // would be wrong.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current8, dest);
                        // Overload resolution picks the Write for PBHistoryReward from the static
                        // type of current8, so each nested type goes through its own field order
                        // and Specified checks.
                        Write(current8, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator8).Dispose();
                }
            }
            // Field 9 is emitted between the two nested-message lists so the output stays in
            // ascending field-number order.
            if (instance.selectedIndexSpecified)
            {
                int selectedIndex = instance.selectedIndex;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(selectedIndex, dest);
            }
            // Field 10 holds PBOpponent messages, framed the same way as field 8, under header 82
            // ((10 << 3) | 2).
            if (instance.opponents != null)
            {
                global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent>.Enumerator enumerator9 = instance.opponents.GetEnumerator();
                try
                {
                    while (enumerator9.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent current9 = enumerator9.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(current9, dest);
                        Write(current9, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator9).Dispose();
                }
            }
            // Field 11 repeats the unpacked integer pattern with header (11 << 3) | 0 = 88.
            if (instance.bonuses != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator10 = instance.bonuses.GetEnumerator();
                try
                {
                    while (enumerator10.MoveNext())
                    {
                        int current10 = enumerator10.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(current10, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator10).Dispose();
                }
            }
            // Field 12 holds PBFriendHero messages under header 98 ((12 << 3) | 2), each framed by
            // its own sub-item token.
            if (instance.friendHeros != null)
            {
                global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero>.Enumerator enumerator11 = instance.friendHeros.GetEnumerator();
                try
                {
                    while (enumerator11.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero current11 = enumerator11.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(current11, dest);
                        Write(current11, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator11).Dispose();
                }
            }
            // Field 13 is the only 64-bit list. WriteInt64 uses the same varint form as the 32-bit
            // fields, so a value of 100 is written as header 104 followed by the single byte 100.
            if (instance.lastFriends != null)
            {
                global::System.Collections.Generic.List<long>.Enumerator enumerator12 = instance.lastFriends.GetEnumerator();
                try
                {
                    while (enumerator12.MoveNext())
                    {
                        long current12 = enumerator12.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt64(current12, dest);
                    }
                }
                finally
                {
                    ((global::System.IDisposable)enumerator12).Dispose();
                }
            }
            // Stored extension data, such as unrecognised fields kept by an earlier read, is
            // written after every known field; an instance with none adds no bytes here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
