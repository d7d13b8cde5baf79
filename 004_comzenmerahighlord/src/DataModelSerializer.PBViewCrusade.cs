/*
 * Reads a crusade view message and its nested friend-hero, hero and history-reward messages from a
 * protobuf-net ProtoReader, and writes the last three back to a ProtoWriter. Each Read overload
 * loops over field headers until the reader reports the end of the current message. In that loop
 * it creates its target on first need, stores each known field and sets that field's Specified
 * flag, and appends repeated values to lists. Each Write overload emits a field only when its
 * Specified flag is set or its reference is non-null. Nested messages are framed by
 * StartSubItem/EndSubItem pairs and read or written through the matching overload. Unknown fields
 * kept by a Read's default branch are emitted again at the end of the corresponding Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Fills the given instance, or creates one on the first field when it is null, then
        /// returns it. Scalar fields overwrite the value and set the Specified flag. Repeated
        /// fields append to a list. Reading stops when ReadFieldHeader returns 0, which happens at
        /// the end of the input or at the end of an enclosing sub-item's length. The final null
        /// check means the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewCrusade Read(com.zenmera.highlordserver.proto.view.PBViewCrusade a, ProtoReader b)
        {
            int num;
            // A header packs the field number and wire type into one varint. For example, byte 8
            // is field 1 with the varint wire type (8 >> 3 = 1, 8 & 7 = 0), so it lands in case 1
            // below.
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    // Any field number without a case, such as 14, ends up here. The instance is
                    // created first so that AppendExtensionData has an object to keep the raw
                    // field on. The break leaves only the switch, so the while loop goes on to the
                    // next header.
                    default:
                        if (a == null)
                        {
                            var pBViewCrusade = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                            // The new instance is registered with the reader before any of its
                            // fields are read. Every branch that creates an instance here does the
                            // same.
                            ProtoReader.NoteObject(pBViewCrusade, b);
                            a = pBViewCrusade;
                        }
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade2 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade2, b);
                                a = pBViewCrusade2;
                            }
                            int num2 = b.ReadInt32();
                            a.playedCount = num2;
                            // Setting the flag separates a received 0 from an absent field. The
                            // Write overloads in this file test such flags before emitting a
                            // value.
                            a.playedCountSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade3 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade3, b);
                                a = pBViewCrusade3;
                            }
                            int num2 = b.ReadInt32();
                            a.currentStage = num2;
                            a.currentStageSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade4 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade4, b);
                                a = pBViewCrusade4;
                            }
                            int num2 = b.ReadInt32();
                            a.finalStage = num2;
                            a.finalStageSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade5 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade5, b);
                                a = pBViewCrusade5;
                            }
                            // Field 4 is a varint that ReadBoolean turns into a bool, with any
                            // nonzero value read as true.
                            bool flag = b.ReadBoolean();
                            a.finalFinished = flag;
                            a.finalFinishedSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade6 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade6, b);
                                a = pBViewCrusade6;
                            }
                            // When the message already holds a list, new values go after its
                            // existing entries. Occurrences of field 5 therefore accumulate in
                            // stream order instead of replacing earlier ones.
                            var list = a.soldiers;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Two encodings are accepted. In the unpacked form each element has
                            // its own varint header, for example 40 01 40 02, where 40 = (5 << 3)
                            // | 0. In the packed form one length-delimited block holds them all,
                            // for example 42 02 01 02, where 42 = (5 << 3) | 2, the length is 2,
                            // and the elements are 1 and 2. Both yield the values 1 and 2.
                            if (b.WireType != WireType.String)
                            {
                                // The current field number is saved so that TryReadFieldHeader
                                // consumes the next header only if it is field 5 again. Any other
                                // header stays in place for the outer loop's ReadFieldHeader, so
                                // no field is skipped.
                                var num2 = b.FieldNumber;
                                do
                                {
                                    list.Add(b.ReadInt32());
                                } while (b.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                // StartSubItem reads the length prefix and limits reading to that
                                // many bytes. HasSubValue turns false once they are used up, and
                                // EndSubItem hands control back to the enclosing message.
                                var subItemToken = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken, b);
                            }
                            continue;
                        }
                    case 6:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade7 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade7, b);
                                a = pBViewCrusade7;
                            }
                            // Field 6 uses the same packed and unpacked handling as field 5, with
                            // its own saved field number and sub-item token.
                            var list2 = a.deadHeros;
                            if (list2 == null)
                            {
                                list2 = new List<int>();
                            }
                            if (b.WireType != WireType.String)
                            {
                                var num3 = b.FieldNumber;
                                do
                                {
                                    list2.Add(b.ReadInt32());
                                } while (b.TryReadFieldHeader(num3));
                            }
                            else
                            {
                                var subItemToken2 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list2.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken2, b);
                            }
                            continue;
                        }
                    case 7:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade8 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade8, b);
                                a = pBViewCrusade8;
                            }
                            // Field 7 follows the same two-encoding pattern, appending each int32
                            // in the order it is read.
                            var list3 = a.fightedHeros;
                            if (list3 == null)
                            {
                                list3 = new List<int>();
                            }
                            if (b.WireType != WireType.String)
                            {
                                var num4 = b.FieldNumber;
                                do
                                {
                                    list3.Add(b.ReadInt32());
                                } while (b.TryReadFieldHeader(num4));
                            }
                            else
                            {
                                var subItemToken3 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list3.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken3, b);
                            }
                            continue;
                        }
                    case 8:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade9 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade9, b);
                                a = pBViewCrusade9;
                            }
                            // Field 8 holds messages, and messages are never packed. Each element
                            // is therefore its own length-delimited record with its own header,
                            // and only the header-repeat loop is needed.
                            var list4 = a.historyRewards;
                            if (list4 == null)
                            {
                                list4 = new List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward>();
                            }
                            var num5 = b.FieldNumber;
                            do
                            {
                                var list5 = list4;
                                var subItemToken4 = ProtoReader.StartSubItem(b);
                                // Passing null makes the PBHistoryReward overload below create a
                                // fresh element each time. Its loop ends at this sub-item's
                                // boundary, because ReadFieldHeader returns 0 there.
                                var pBHistoryReward = Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward)null, b);
                                ProtoReader.EndSubItem(subItemToken4, b);
                                // The element is added only after EndSubItem has closed its block,
                                // so a failure while reading the element leaves it out of the
                                // list.
                                list5.Add(pBHistoryReward);
                            } while (b.TryReadFieldHeader(num5));
                            continue;
                        }
                    case 9:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade10 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade10, b);
                                a = pBViewCrusade10;
                            }
                            // Field 9 is a plain int32 with its Specified flag, handled like
                            // fields 1 to 3.
                            int num2 = b.ReadInt32();
                            a.selectedIndex = num2;
                            a.selectedIndexSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade11 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade11, b);
                                a = pBViewCrusade11;
                            }
                            // Field 10 repeats the message-list pattern of field 8. Each opponent
                            // is read from null by the PBOpponent overload inside its own
                            // sub-item.
                            var list6 = a.opponents;
                            if (list6 == null)
                            {
                                list6 = new List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent>();
                            }
                            var num6 = b.FieldNumber;
                            do
                            {
                                var list7 = list6;
                                var subItemToken5 = ProtoReader.StartSubItem(b);
                                var pBOpponent = Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBOpponent)null, b);
                                ProtoReader.EndSubItem(subItemToken5, b);
                                list7.Add(pBOpponent);
                            } while (b.TryReadFieldHeader(num6));
                            continue;
                        }
                    case 11:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade12 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade12, b);
                                a = pBViewCrusade12;
                            }
                            // Field 11 holds int32 values that may arrive packed or unpacked,
                            // handled exactly as fields 5 to 7.
                            var list8 = a.bonuses;
                            if (list8 == null)
                            {
                                list8 = new List<int>();
                            }
                            if (b.WireType != WireType.String)
                            {
                                var num7 = b.FieldNumber;
                                do
                                {
                                    list8.Add(b.ReadInt32());
                                } while (b.TryReadFieldHeader(num7));
                            }
                            else
                            {
                                var subItemToken6 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list8.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken6, b);
                            }
                            continue;
                        }
                    case 12:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade13 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade13, b);
                                a = pBViewCrusade13;
                            }
                            // Field 12 holds friend-hero messages, each read by the PBFriendHero
                            // overload further down, starting from null.
                            var list9 = a.friendHeros;
                            if (list9 == null)
                            {
                                list9 = new List<com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero>();
                            }
                            var num8 = b.FieldNumber;
                            do
                            {
                                var list10 = list9;
                                var subItemToken7 = ProtoReader.StartSubItem(b);
                                var pBFriendHero = Read((com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero)null, b);
                                ProtoReader.EndSubItem(subItemToken7, b);
                                list10.Add(pBFriendHero);
                            } while (b.TryReadFieldHeader(num8));
                            continue;
                        }
                    case 13:
                        {
                            if (a == null)
                            {
                                var pBViewCrusade14 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                                ProtoReader.NoteObject(pBViewCrusade14, b);
                                a = pBViewCrusade14;
                            }
                            // Field 13 holds 64-bit values. The framing is the same as for the
                            // int32 lists, and WireType.Variant is still the element type checked
                            // inside the packed block, while ReadInt64 decodes each element.
                            var list11 = a.lastFriends;
                            if (list11 == null)
                            {
                                list11 = new List<long>();
                            }
                            if (b.WireType != WireType.String)
                            {
                                var num9 = b.FieldNumber;
                                do
                                {
                                    list11.Add(b.ReadInt64());
                                } while (b.TryReadFieldHeader(num9));
                            }
                            else
                            {
                                var subItemToken8 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list11.Add(b.ReadInt64());
                                ProtoReader.EndSubItem(subItemToken8, b);
                            }
                            continue;
                        }
                }
            // For an empty message, such as a zero-length sub-item, the loop body never runs. A
            // new empty instance is still created, registered and returned, so callers never get
            // null back.
            if (a == null)
            {
                var pBViewCrusade15 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade();
                ProtoReader.NoteObject(pBViewCrusade15, b);
                a = pBViewCrusade15;
            }
            return a;
        }

        /// <summary>
        /// Writes fields 1 to 8 in ascending order, leaving out every unset one. It ends with the
        /// extension data that the matching Read's default branch collected.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero a, ProtoWriter b)
        {
            // Only the exact type is accepted, and a derived instance is rejected through
            // ThrowUnexpectedSubtype. The parameter must be non-null, because GetType is called on
            // it first.
            if (a.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero))
                ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero), a.GetType());
            var user = a.user;
            if (user != null)
            {
                // Header byte 10 is (1 << 3) | 2, which marks field 1 as length-delimited.
                // StartSubItem opens a length-prefixed block, the nested Write fills it, and
                // EndSubItem settles its length.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                var subItemToken = ProtoWriter.StartSubItem(user, b);
                Write(user, b);
                ProtoWriter.EndSubItem(subItemToken, b);
            }
            var heroinfo = a.heroinfo;
            // heroinfo is written unpacked, with one varint header 16, that is (2 << 3) | 0,
            // before each element. For example, the values 3 and 7 become the bytes 16 3 16 7. A
            // null or empty list writes nothing.
            if (heroinfo != null)
            {
                using (var enumerator = heroinfo.GetEnumerator())
                    while (enumerator.MoveNext())
                    {
                        var num = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                        ProtoWriter.WriteInt32(num, b);
                    }
            }
            // Each scalar is written only when its Specified flag is set, so a value left at 0
            // without the flag is absent from the output.
            if (a.remainCountSpecified)
            {
                var remainCount = a.remainCount;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(remainCount, b);
            }
            if (a.statusSpecified)
            {
                var status = a.status;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(status, b);
            }
            if (a.hpSpecified)
            {
                var hp = a.hp;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(hp, b);
            }
            if (a.energySpecified)
            {
                var energy = a.energy;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(energy, b);
            }
            if (a.heroGidSpecified)
            {
                var heroGid = a.heroGid;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt32(heroGid, b);
            }
            if (a.heroUpgradeSpecified)
            {
                var heroUpgrade = a.heroUpgrade;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                ProtoWriter.WriteInt32(heroUpgrade, b);
            }
            // Fields stored as extension data by Read's default branch are emitted after the known
            // fields, so unrecognized data survives a read-write round trip.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Mirrors the Write above, using the same field numbers and types. Unknown fields go to
        /// extension data, and the result is non-null even for an empty message.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero Read(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (a == null)
                        {
                            var pBFriendHero = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                            ProtoReader.NoteObject(pBFriendHero, b);
                            a = pBFriendHero;
                        }
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        {
                            if (a == null)
                            {
                                var pBFriendHero2 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero2, b);
                                a = pBFriendHero2;
                            }
                            // The current user is passed instead of null. The value returned from
                            // the sub-item replaces a.user only when it is non-null.
                            var user = a.user;
                            var subItemToken = ProtoReader.StartSubItem(b);
                            var num2 = Read(user, b);
                            ProtoReader.EndSubItem(subItemToken, b);
                            var pBViewUserSimple = num2;
                            if (pBViewUserSimple != null)
                                a.user = pBViewUserSimple;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                var pBFriendHero3 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero3, b);
                                a = pBFriendHero3;
                            }
                            var list = a.heroinfo;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // The writer above emits heroinfo unpacked. A packed block with header
                            // 18, that is (2 << 3) | 2, is read here as well.
                            if (b.WireType != WireType.String)
                            {
                                var num3 = b.FieldNumber;
                                do
                                {
                                    list.Add(b.ReadInt32());
                                } while (b.TryReadFieldHeader(num3));
                            }
                            else
                            {
                                var subItemToken2 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    list.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(subItemToken2, b);
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                var pBFriendHero4 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero4, b);
                                a = pBFriendHero4;
                            }
                            // Fields 3 to 8 are each one int32 varint, stored together with its
                            // Specified flag. A repeated occurrence overwrites the earlier value.
                            int num4 = b.ReadInt32();
                            a.remainCount = num4;
                            a.remainCountSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                var pBFriendHero5 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero5, b);
                                a = pBFriendHero5;
                            }
                            int num4 = b.ReadInt32();
                            a.status = num4;
                            a.statusSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (a == null)
                            {
                                var pBFriendHero6 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero6, b);
                                a = pBFriendHero6;
                            }
                            int num4 = b.ReadInt32();
                            a.hp = num4;
                            a.hpSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (a == null)
                            {
                                var pBFriendHero7 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero7, b);
                                a = pBFriendHero7;
                            }
                            int num4 = b.ReadInt32();
                            a.energy = num4;
                            a.energySpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (a == null)
                            {
                                var pBFriendHero8 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero8, b);
                                a = pBFriendHero8;
                            }
                            int num4 = b.ReadInt32();
                            a.heroGid = num4;
                            a.heroGidSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (a == null)
                            {
                                var pBFriendHero9 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                                ProtoReader.NoteObject(pBFriendHero9, b);
                                a = pBFriendHero9;
                            }
                            int num4 = b.ReadInt32();
                            a.heroUpgrade = num4;
                            a.heroUpgradeSpecified = true;
                            continue;
                        }
                }
            if (a == null)
            {
                var pBFriendHero10 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBFriendHero();
                ProtoReader.NoteObject(pBFriendHero10, b);
                a = pBFriendHero10;
            }
            return a;
        }

        /// <summary>
        /// Writes the hero's six fields in order. The two rate fields are floats with a fixed
        /// width, and the others are varints. Unset fields are left out, and extension data is
        /// emitted last.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero a, ProtoWriter b)
        {
            // Only the exact type is accepted, and a null argument would fail at GetType.
            if (a.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero))
                ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero), a.GetType());
            if (a.gidSpecified)
            {
                var gid = a.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(gid, b);
            }
            if (a.levelSpecified)
            {
                var level = a.level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(level, b);
            }
            if (a.hpRateSpecified)
            {
                var hpRate = a.hpRate;
                // Fixed32 gives header (3 << 3) | 5 = 29, followed by exactly 4 little-endian
                // bytes of the IEEE single-precision value, whatever its size, rather than a
                // varint.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(hpRate, b);
            }
            if (a.energyRateSpecified)
            {
                var energyRate = a.energyRate;
                // Field 4 uses the same fixed 4-byte float encoding, with header (4 << 3) | 5 =
                // 37.
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(energyRate, b);
            }
            if (a.deadSpecified)
            {
                var dead = a.dead;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                // The bool goes out as a varint, 0 or 1, under header 40, that is (5 << 3) | 0.
                ProtoWriter.WriteBoolean(dead, b);
            }
            if (a.upgradeSpecified)
            {
                var upgrade = a.upgrade;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(upgrade, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// The read types must match the Write above: fields 3 and 4 through ReadSingle and the
        /// rest as varints. Each value sets its Specified flag so that a later Write emits it
        /// again.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero Read(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (a == null)
                        {
                            var pBHero = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                            ProtoReader.NoteObject(pBHero, b);
                            a = pBHero;
                        }
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        {
                            if (a == null)
                            {
                                var pBHero2 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                                ProtoReader.NoteObject(pBHero2, b);
                                a = pBHero2;
                            }
                            int num2 = b.ReadInt32();
                            a.gid = num2;
                            a.gidSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                var pBHero3 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                                ProtoReader.NoteObject(pBHero3, b);
                                a = pBHero3;
                            }
                            int num2 = b.ReadInt32();
                            a.level = num2;
                            a.levelSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                var pBHero4 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                                ProtoReader.NoteObject(pBHero4, b);
                                a = pBHero4;
                            }
                            // ReadSingle takes the 4 fixed bytes that the Fixed32 header
                            // announced. Reading this field as a varint would misalign every field
                            // after it.
                            float num3 = b.ReadSingle();
                            a.hpRate = num3;
                            a.hpRateSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                var pBHero5 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                                ProtoReader.NoteObject(pBHero5, b);
                                a = pBHero5;
                            }
                            float num4 = b.ReadSingle();
                            a.energyRate = num4;
                            a.energyRateSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (a == null)
                            {
                                var pBHero6 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                                ProtoReader.NoteObject(pBHero6, b);
                                a = pBHero6;
                            }
                            // Field 5 becomes the dead flag, and any nonzero varint reads as true.
                            bool flag = b.ReadBoolean();
                            a.dead = flag;
                            a.deadSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (a == null)
                            {
                                var pBHero7 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                                ProtoReader.NoteObject(pBHero7, b);
                                a = pBHero7;
                            }
                            int num2 = b.ReadInt32();
                            a.upgrade = num2;
                            a.upgradeSpecified = true;
                            continue;
                        }
                }
            // A message with no fields still yields a new, registered hero instance instead of
            // null.
            if (a == null)
            {
                var pBHero8 = new com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHero();
                ProtoReader.NoteObject(pBHero8, b);
                a = pBHero8;
            }
            return a;
        }

        /// <summary>
        /// Writes only field 1, the repeated rewards, followed by any retained extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward a, ProtoWriter b)
        {
            if (a.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward), a.GetType());
            var rewards = a.rewards;
            if (rewards != null)
            {
                using (var enumerator = rewards.GetEnumerator())
                    while (enumerator.MoveNext())
                    {
                        var pBViewReward = enumerator.Current;
                        // Each reward gets its own header byte 10, that is (1 << 3) | 2, and its
                        // own length prefix, because message elements cannot be packed together.
                        // Two rewards therefore give two separate framed blocks.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                        var subItemToken = ProtoWriter.StartSubItem(pBViewReward, b);
                        Write(pBViewReward, b);
                        ProtoWriter.EndSubItem(subItemToken, b);
                    }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads a reward-history entry, typically called by the crusade Read above inside an open
        /// sub-item. Its loop therefore ends at that sub-item's boundary.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward Read(global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (a == null)
                        {
                            var pBHistoryReward = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward();
                            ProtoReader.NoteObject(pBHistoryReward, b);
                            a = pBHistoryReward;
                        }
                        b.AppendExtensionData(a);
                        break;
                    case 1:
                        {
                            if (a == null)
                            {
                                var pBHistoryReward2 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward();
                                ProtoReader.NoteObject(pBHistoryReward2, b);
                                a = pBHistoryReward2;
                            }
                            // Rewards from repeated runs of field 1 go after any entries already
                            // in an existing list.
                            var list = a.rewards;
                            if (list == null)
                                list = new List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
                            // Saving field number 1 lets consecutive reward records be read in one
                            // pass. The first header with a different number goes back to the
                            // outer loop.
                            var num2 = b.FieldNumber;
                            do
                            {
                                var list2 = list;
                                var subItemToken = ProtoReader.StartSubItem(b);
                                // Each reward is read from null by the PBViewReward overload
                                // inside its own length-delimited block, which EndSubItem then
                                // closes.
                                var pBViewReward = Read((global::com.zenmera.highlordserver.proto.view.PBViewReward)null, b);
                                ProtoReader.EndSubItem(subItemToken, b);
                                list2.Add(pBViewReward);
                            } while (b.TryReadFieldHeader(num2));
                            continue;
                        }
                }
            // An entry with no rewards still comes back as a new instance, so the list at case 8
            // above never gets a null element from this method.
            if (a == null)
            {
                var pBHistoryReward3 = new global::com.zenmera.highlordserver.proto.view.PBViewCrusade.PBHistoryReward();
                ProtoReader.NoteObject(pBHistoryReward3, b);
                a = pBHistoryReward3;
            }
            return a;
        }
    }
}
