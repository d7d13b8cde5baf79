/*
 * Converts config records between the protocol-buffer wire format and objects, as one part of the
 * ConfigSerializer type model. It decodes a PBInstanceConf field by field from a ProtoReader,
 * reads and writes a bare PBInstanceType enum through a fixed number mapping, and encodes a
 * PBItemConf to a ProtoWriter. Nested PBConfReward elements go to the Read and Write overloads for
 * that type, each call wrapped in StartSubItem and EndSubItem so it sees exactly one
 * length-delimited element. The instance reader, the enum reader and the enum writer share the 1,
 * 2, 3 mapping, which lets an enum value survive a write followed by a read. Unknown fields read
 * into a PBInstanceConf are kept as extension data, and the item writer emits any extension data
 * its value carries after the known fields.
 */
using System.Collections.Generic;

namespace com.zenmera.highlord {
        public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel {
            /// <summary>
            /// Fills a PBInstanceConf from the current message or sub-item. The caller may pass
            /// null or an existing instance to merge into. Fields absent from the input keep
            /// whatever the passed instance already held. A new instance is created only when the
            /// first field arrives, or at the end if no field arrives at all.
            /// </summary>
            private static global::com.zenmera.highlordserver.proto.config.PBInstanceConf Read(global::com.zenmera.highlordserver.proto.config.PBInstanceConf value, global::ProtoBuf.ProtoReader source) {
                // Declared outside the loop. It is only read at the assignment to value.type,
                // right after the switch on field 5 has set it.
                global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType pBInstanceType = default;
                // fieldNumber holds the number from the most recent header, and the switch
                // dispatches on it. The repeated-field cases read source.FieldNumber again to get
                // the same number for the current field, then use it to decide whether the next
                // header continues the same run.
                int fieldNumber;
                // ReadFieldHeader returns 0 at the end of the current message or sub-item, which
                // ends the loop. Fields are handled in wire order, not number order. A scalar
                // field that appears twice keeps the last value read.
                while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                    // Each case handles one field number of PBInstanceConf. It consumes one whole
                    // field body, or one run of a repeated field, and breaks back to
                    // ReadFieldHeader. A case that left part of a body unread would make the next
                    // header read start in the middle of data.
                    switch (fieldNumber)
                    {
                        // Field 1 is instanceId. A repeated scalar keeps its last value, so a
                        // message that sends field 1 twice, first 7 and then 9, leaves instanceId
                        // at 9.
                        case 1: {
                                            {
                                                // Every case repeats this lazy creation because any
                                                // field may be the first one on the wire. NoteObject
                                                // registers the instance with the reader before any
                                                // field is stored, so the reader's reference
                                                // tracking holds the same object this method
                                                // returns.
                                                if ((object)value == null) {
                                                    // The new object comes from the parameterless
                                                    // constructor. Any defaults that constructor sets
                                                    // remain on every member whose field never arrives
                                                    // on the wire.
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf, source);
                                                    // From here on value is non-null for the rest of the
                                                    // call. The null checks in later cases are then
                                                    // skipped, and every later field lands on this one
                                                    // object.
                                                    value = pBInstanceConf;
                                                }

                                                // Fields 1, 2 and 3 are stored with no Specified
                                                // flag, unlike fields 11 onwards. They carry no
                                                // record of whether they were present, so an absent
                                                // field and an explicit zero look the same
                                                // afterwards.
                                                int num = source.ReadInt32();
                                                // The decoded int is assigned with no range check.
                                                // Any int32 the wire carries is accepted, negative
                                                // values included.
                                                value.instanceId = num;
                                                // break leaves only the switch. The while loop then
                                                // reads the next header, or stops when
                                                // ReadFieldHeader reports the end.
                                                break;
                                            }
                                        }
                        // Field 2 fills levelId. Like field 1 it has no Specified companion. When
                        // merging into an existing instance, an absent field 2 leaves levelId as
                        // it was instead of resetting it to 0.
                        case 2: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf2 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf2, source);
                                                    value = pBInstanceConf2;
                                                }

                                                int num2 = source.ReadInt32();
                                                // levelId takes the decoded int as it is. No check
                                                // here ties it to instanceId or to levelIndex.
                                                value.levelId = num2;
                                                break;
                                            }
                                        }
                        // Field 3 fills levelIndex, again without a Specified flag. An earlier
                        // value from the passed instance, or from an earlier occurrence in the
                        // same message, is overwritten.
                        case 3: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf3 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf3, source);
                                                    value = pBInstanceConf3;
                                                }

                                                int num3 = source.ReadInt32();
                                                value.levelIndex = num3;
                                                break;
                                            }
                                        }
                        // Field 5 carries the instance type as a varint number. The switch below
                        // translates it member by member instead of casting it. The C# enum's own
                        // underlying values therefore play no part in what is accepted from the
                        // wire.
                        case 5: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf4 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf4, source);
                                                    value = pBInstanceConf4;
                                                }

                                                // The raw number is kept in num4 so that the default
                                                // branch can pass it to ThrowEnumException together
                                                // with the enum type.
                                                int num4 = source.ReadInt32();
                                                // The wire numbers map to members as 1 → GREEN, 2 →
                                                // BLUE, 3 → PURPLE. This mapping must stay
                                                // identical to the one in Write(PBInstanceType) and
                                                // Read(PBInstanceType), or values will change
                                                // meaning on a round trip. Any other number,
                                                // including 0, goes to ThrowEnumException instead of
                                                // being stored.
                                                switch (num4)
                                                {
                                                    // Example: a field-5 varint of 1 selects GREEN here.
                                                    // A message carrying field 5 = 3 instead reaches the
                                                    // PURPLE case, and PURPLE is what gets stored in
                                                    // value.type.
                                                    case 1: {
                                                            pBInstanceType = global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN;
                                                            break;
                                                        }
                                                    case 2: {
                                                            pBInstanceType = global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE;
                                                            break;
                                                        }
                                                    case 3: {
                                                            pBInstanceType = global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.PURPLE;
                                                            break;
                                                        }
                                                    // Numbers such as 0 or 4 land here. The reader's
                                                    // ThrowEnumException is the only handling for them,
                                                    // and no fallback member is chosen.
                                                    default: {
                                                            source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType), num4);
                                                            break;
                                                        }
                                                }

                                                // Reached only after one of the three named members
                                                // has been chosen; the default branch hands off to
                                                // ThrowEnumException instead.
                                                value.type = pBInstanceType;
                                                break;
                                            }
                                        }
                        // Field 6 fills staminaCost. Fields 5 to 9, like fields 1 to 3, record no
                        // presence, so on a fresh instance a staminaCost of 0 on the wire looks
                        // the same as a missing field 6.
                        case 6: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf5 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf5, source);
                                                    value = pBInstanceConf5;
                                                }

                                                int num5 = source.ReadInt32();
                                                value.staminaCost = num5;
                                                break;
                                            }
                                        }
                        // Field 7 fills maxPlayCount as a plain int32 with no flag and no bounds
                        // check.
                        case 7: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf6 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf6, source);
                                                    value = pBInstanceConf6;
                                                }

                                                int num6 = source.ReadInt32();
                                                value.maxPlayCount = num6;
                                                break;
                                            }
                                        }
                        // Field 8 fills minUserLevel. The reader stores it without comparing it to
                        // any other field, levelId included.
                        case 8: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf7 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf7, source);
                                                    value = pBInstanceConf7;
                                                }

                                                int num7 = source.ReadInt32();
                                                value.minUserLevel = num7;
                                                break;
                                            }
                                        }
                        // Field 9 fills wallHp, the last case before the gap at 10. A field 10 on
                        // the wire falls through to the default branch and becomes extension data.
                        case 9: {
                                            {
                                                if ((object)value == null) {
                                                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf8 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf8, source);
                                                    value = pBInstanceConf8;
                                                }

                                                int num8 = source.ReadInt32();
                                                value.wallHp = num8;
                                                break;
                                            }
                                        }
                        // Field 11, playerExp, is the first case that also sets a Specified flag.
                        // From here on every scalar and string case sets its own flag. The
                        // repeated cases, 12 to 16 and 28, set none.
                        case 11: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf9 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf9, source);
                                                     value = pBInstanceConf9;
                                                 }

                                                 int num9 = source.ReadInt32();
                                                 value.playerExp = num9;
                                                 // Setting the Specified flag records that field 11
                                                 // was present on the wire. This keeps an explicit 0
                                                 // apart from an absent field, which matters to any
                                                 // writer that checks the flag.
                                                 value.playerExpSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 12 is heroExp, a repeated int32. Its values may arrive one per
                        // header or packed in one length-delimited block, and the WireType test
                        // below tells the two apart.
                        case 12: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf10 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf10, source);
                                                     value = pBInstanceConf10;
                                                 }

                                                 // heroExp is a repeated field. New values go after
                                                 // whatever the list already holds, so a field split
                                                 // into several runs on the wire accumulates instead
                                                 // of replacing earlier entries.
                                                 List<int> list = value.heroExp;
                                                 if (list == null) {
                                                     list = new List<int>();
                                                 }

                                                 // Both encodings of a repeated scalar are accepted.
                                                 // Unpacked, each value has its own header; the
                                                 // do/while reads the first one, and
                                                 // TryReadFieldHeader keeps consuming headers only
                                                 // while the next one has the same field number.
                                                 // Packed, the values arrive as one length-delimited
                                                 // block, read in the else branch.
                                                 if (source.WireType != global::ProtoBuf.WireType.String) {
                                                     // num10 captures the field number before the loop,
                                                     // because ReadInt32 and TryReadFieldHeader move the
                                                     // reader on. TryReadFieldHeader(num10) consumes the
                                                     // next header only when it matches. Example: for the
                                                     // wire sequence field 12 = 5, field 12 = 6, field 13
                                                     // = …, the loop adds 5 and 6 to list and leaves the
                                                     // field-13 header for the outer ReadFieldHeader.
                                                     int num10 = source.FieldNumber;
                                                     do {
                                                         // Elements are added in wire order. Duplicates are
                                                         // kept, and the list is neither sorted nor
                                                         // deduplicated.
                                                         list.Add(source.ReadInt32());
                                                     } while (source.TryReadFieldHeader(num10));
                                                 } else {
                                                     // StartSubItem limits the reader to the packed
                                                     // block's length. HasSubValue turns false at the
                                                     // block's end, and EndSubItem returns the outer
                                                     // reader to the byte after the block. For example, a
                                                     // block of length 3 holding the varints 1, 2 and 300
                                                     // (encoded in 1 + 1 + 2 bytes) yields three entries.
                                                     global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                     // HasSubValue is tested before each read. An empty
                                                     // packed block, with a length of 0, therefore adds
                                                     // nothing and goes straight to EndSubItem.
                                                     while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                                         list.Add(source.ReadInt32());
                                                     }

                                                     global::ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                                                 }

                                                 break;
                                             }
                                         }
                        // Field 13 is reward, a repeated PBConfReward. Each element is decoded by
                        // the Read overload for PBConfReward and not by this method.
                        case 13: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf11 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf11, source);
                                                     value = pBInstanceConf11;
                                                 }

                                                 List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list2 = value.reward;
                                                 if (list2 == null) {
                                                     list2 = new List<global::com.zenmera.highlordserver.proto.config.PBConfReward>();
                                                 }

                                                 // Rewards are messages, and messages are never
                                                 // packed. Each occurrence of field 13 is one
                                                 // length-delimited element, and consecutive
                                                 // occurrences are taken by the same do/while.
                                                 int num11 = source.FieldNumber;
                                                 do {
                                                     List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list3 = list2;
                                                     // The StartSubItem/EndSubItem pair must wrap the
                                                     // nested Read. Without it, the nested reader would
                                                     // not stop at the element's end, and the outer loop
                                                     // would not resume at the next field.
                                                     global::ProtoBuf.SubItemToken subItemToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                     // Passing null makes the nested Read create a fresh
                                                     // PBConfReward for every element, so list entries
                                                     // never share an instance.
                                                     global::com.zenmera.highlordserver.proto.config.PBConfReward pBConfReward = Read((global::com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                                                     global::ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                                                     // Each element is appended only after EndSubItem has
                                                     // returned the reader to the outer message. Elements
                                                     // keep the order in which they appear on the wire,
                                                     // one per field-13 occurrence.
                                                     list3.Add(pBConfReward);
                                                 } while (source.TryReadFieldHeader(num11));
                                                 break;
                                             }
                                         }
                        // Field 14 is revisionAtk, a repeated float that accepts both unpacked and
                        // packed encodings.
                        case 14: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf12 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf12, source);
                                                     value = pBInstanceConf12;
                                                 }

                                                 List<float> list4 = value.revisionAtk;
                                                 if (list4 == null) {
                                                     list4 = new List<float>();
                                                 }

                                                 // Same two-encoding rule as heroExp, but for floats.
                                                 if (source.WireType != global::ProtoBuf.WireType.String) {
                                                     // Unpacked floats each carry their own header
                                                     // followed by a 4-byte body. Example: three values
                                                     // take 3 × (1 header byte + 4 bytes) = 15 bytes,
                                                     // while packed they take 1 header byte, 1 length
                                                     // byte and 12 value bytes, 14 in all. Both forms end
                                                     // up as three list entries.
                                                     int num12 = source.FieldNumber;
                                                     do {
                                                         list4.Add(source.ReadSingle());
                                                     } while (source.TryReadFieldHeader(num12));
                                                 } else {
                                                     global::ProtoBuf.SubItemToken subItemToken6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                     // Packed floats are Fixed32, 4 bytes each, which
                                                     // ReadSingle consumes. For example, a block of
                                                     // length 12 yields three values. Passing Variant
                                                     // here would not match ReadSingle.
                                                     while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source)) {
                                                         list4.Add(source.ReadSingle());
                                                     }

                                                     global::ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
                                                 }

                                                 break;
                                             }
                                         }
                        // Field 15 is revisionHp. It is read by the same steps as revisionAtk but
                        // into its own list. Nothing here makes the two float lists the same
                        // length, so one may hold more values than the other.
                        case 15: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf13 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf13, source);
                                                     value = pBInstanceConf13;
                                                 }

                                                 List<float> list5 = value.revisionHp;
                                                 if (list5 == null) {
                                                     list5 = new List<float>();
                                                 }

                                                 if (source.WireType != global::ProtoBuf.WireType.String) {
                                                     // num13 keeps the loop to field-15 headers only. A
                                                     // following field-16 header ends the run and is
                                                     // dispatched by the outer switch.
                                                     int num13 = source.FieldNumber;
                                                     do {
                                                         list5.Add(source.ReadSingle());
                                                     } while (source.TryReadFieldHeader(num13));
                                                 } else {
                                                     global::ProtoBuf.SubItemToken subItemToken7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                     // Fixed32, matching ReadSingle, for the same reason
                                                     // as revisionAtk.
                                                     while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source)) {
                                                         list5.Add(source.ReadSingle());
                                                     }

                                                     global::ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
                                                 }

                                                 break;
                                             }
                                         }
                        // Field 16 is golds, a repeated int32 handled the same way as heroExp,
                        // with both encodings accepted.
                        case 16: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf14 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf14, source);
                                                     value = pBInstanceConf14;
                                                 }

                                                 List<int> list6 = value.golds;
                                                 if (list6 == null) {
                                                     list6 = new List<int>();
                                                 }

                                                 if (source.WireType != global::ProtoBuf.WireType.String) {
                                                     int num14 = source.FieldNumber;
                                                     do {
                                                         list6.Add(source.ReadInt32());
                                                     } while (source.TryReadFieldHeader(num14));
                                                 } else {
                                                     global::ProtoBuf.SubItemToken subItemToken8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                     // Packed ints use the Variant wire type, matching
                                                     // ReadInt32. Each value takes a variable number of
                                                     // bytes, so the count cannot be derived from the
                                                     // block length alone.
                                                     while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                                         // Example: a packed block of length 4 holding 5, 200
                                                         // and 1 spends 1 + 2 + 1 bytes on them, because 200
                                                         // needs two varint bytes. Three values are added
                                                         // before HasSubValue reports the end.
                                                         list6.Add(source.ReadInt32());
                                                     }

                                                     global::ProtoBuf.ProtoReader.EndSubItem(subItemToken8, source);
                                                 }

                                                 break;
                                             }
                                         }
                        // Field 17, refreshCount, stores the int and sets refreshCountSpecified in
                        // the same case. The flag is true whenever the field appeared at least
                        // once, even if its last value was 0.
                        case 17: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf15 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf15, source);
                                                     value = pBInstanceConf15;
                                                 }

                                                 int num15 = source.ReadInt32();
                                                 value.refreshCount = num15;
                                                 value.refreshCountSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 18, diffCount, follows the same value-plus-flag pattern as field
                        // 17.
                        case 18: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf16 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf16, source);
                                                     value = pBInstanceConf16;
                                                 }

                                                 int num16 = source.ReadInt32();
                                                 value.diffCount = num16;
                                                 value.diffCountSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 20, monsterIcon, is a string. Field 19 has no case, so it goes to
                        // the default branch as extension data.
                        case 20: {
                                                {
                                                    if ((object)value == null) {
                                                        global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf17 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                        global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf17, source);
                                                        value = pBInstanceConf17;
                                                    }

                                                    // When ReadString gives null, the current
                                                    // monsterIcon is left as it is. monsterIconSpecified
                                                    // is still set to true, so the flag records presence
                                                    // on the wire whether or not the text was stored.
                                                    string text = source.ReadString();
                                                    // Only null is filtered out. Any string returned,
                                                    // whatever its length, replaces the earlier
                                                    // monsterIcon.
                                                    if (text != null) {
                                                        value.monsterIcon = text;
                                                    }

                                                    value.monsterIconSpecified = true;
                                                    break;
                                                }
                                            }
                        // Field 21, scene, follows the same string rule as field 20.
                        case 21: {
                                                {
                                                    if ((object)value == null) {
                                                        global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf18 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                        global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf18, source);
                                                        value = pBInstanceConf18;
                                                    }

                                                    // Same rule as monsterIcon: a null read leaves scene
                                                    // unchanged but still sets sceneSpecified.
                                                    string text2 = source.ReadString();
                                                    if (text2 != null) {
                                                        value.scene = text2;
                                                    }

                                                    value.sceneSpecified = true;
                                                    break;
                                                }
                                            }
                        // Field 22, sceneColor, is stored as the raw int32 with no unpacking,
                        // together with sceneColorSpecified.
                        case 22: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf19 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf19, source);
                                                     value = pBInstanceConf19;
                                                 }

                                                 int num17 = source.ReadInt32();
                                                 value.sceneColor = num17;
                                                 value.sceneColorSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 23, enterStage, is an int32 with a Specified flag and no range
                        // check.
                        case 23: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf20 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf20, source);
                                                     value = pBInstanceConf20;
                                                 }

                                                 int num18 = source.ReadInt32();
                                                 value.enterStage = num18;
                                                 value.enterStageSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 24, monsterName, repeats the string-with-flag pattern: a null read
                        // keeps the old name, and the flag is set either way.
                        case 24: {
                                                {
                                                    if ((object)value == null) {
                                                        global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf21 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                        global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf21, source);
                                                        value = pBInstanceConf21;
                                                    }

                                                    string text3 = source.ReadString();
                                                    if (text3 != null) {
                                                        value.monsterName = text3;
                                                    }

                                                    value.monsterNameSpecified = true;
                                                    break;
                                                }
                                            }
                        // Field 25, nameId, is read the same way as monsterName.
                        case 25: {
                                                {
                                                    if ((object)value == null) {
                                                        global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf22 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                        global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf22, source);
                                                        value = pBInstanceConf22;
                                                    }

                                                    string text4 = source.ReadString();
                                                    if (text4 != null) {
                                                        value.nameId = text4;
                                                    }

                                                    value.nameIdSpecified = true;
                                                    break;
                                                }
                                            }
                        // Field 26, descriptionId, follows the same string-with-flag rule as
                        // nameId.
                        case 26: {
                                                {
                                                    if ((object)value == null) {
                                                        global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf23 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                        global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf23, source);
                                                        value = pBInstanceConf23;
                                                    }

                                                    string text5 = source.ReadString();
                                                    if (text5 != null) {
                                                        value.descriptionId = text5;
                                                    }

                                                    value.descriptionIdSpecified = true;
                                                    break;
                                                }
                                            }
                        // Field 27, sceneDirection, is an int32 with a Specified flag. No check
                        // limits it to any set of directions.
                        case 27: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf24 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf24, source);
                                                     value = pBInstanceConf24;
                                                 }

                                                 int num19 = source.ReadInt32();
                                                 value.sceneDirection = num19;
                                                 value.sceneDirectionSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 28, fogColors, sits among the flagged fields, but as a repeated
                        // list it sets no Specified flag.
                        case 28: {
                                                {
                                                    if ((object)value == null) {
                                                        global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf25 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                        global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf25, source);
                                                        value = pBInstanceConf25;
                                                    }

                                                    // Repeated ints appended to what fogColors already
                                                    // holds. Both the unpacked and the packed (Variant)
                                                    // encodings are accepted.
                                                    List<int> list7 = value.fogColors;
                                                    if (list7 == null) {
                                                        list7 = new List<int>();
                                                    }

                                                    if (source.WireType != global::ProtoBuf.WireType.String) {
                                                        // The same run rule as heroExp applies: only
                                                        // consecutive field-28 headers extend the do/while.
                                                        int num20 = source.FieldNumber;
                                                        do {
                                                            list7.Add(source.ReadInt32());
                                                        } while (source.TryReadFieldHeader(num20));
                                                    } else {
                                                        global::ProtoBuf.SubItemToken subItemToken9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                                            list7.Add(source.ReadInt32());
                                                        }

                                                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken9, source);
                                                    }

                                                    break;
                                                }
                                            }
                        // Field 29 is fogStart, a single float read from a 4-byte body.
                        case 29: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf26 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf26, source);
                                                     value = pBInstanceConf26;
                                                 }

                                                 // A float field read as one 4-byte value.
                                                 // fogStartSpecified marks it as present even when
                                                 // the value is 0.
                                                 float num21 = source.ReadSingle();
                                                 value.fogStart = num21;
                                                 value.fogStartSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 30, fogEnd, is read and flagged separately from fogStart. No
                        // ordering between the two values is checked.
                        case 30: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf27 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf27, source);
                                                     value = pBInstanceConf27;
                                                 }

                                                 float num22 = source.ReadSingle();
                                                 value.fogEnd = num22;
                                                 value.fogEndSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 31, specialEffectId, is an int32 with a Specified flag.
                        case 31: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf28 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf28, source);
                                                     value = pBInstanceConf28;
                                                 }

                                                 int num23 = source.ReadInt32();
                                                 value.specialEffectId = num23;
                                                 value.specialEffectIdSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field 32, specialEffectLevel, has the highest field number with a case.
                        // Numbers from 33 up go to the default branch.
                        case 32: {
                                             {
                                                 if ((object)value == null) {
                                                     global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf29 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                     global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf29, source);
                                                     value = pBInstanceConf29;
                                                 }

                                                 int num24 = source.ReadInt32();
                                                 value.specialEffectLevel = num24;
                                                 value.specialEffectLevelSpecified = true;
                                                 break;
                                             }
                                         }
                        // Field numbers with no case here (4, 10, 19, and any number above 32) are
                        // kept as extension data on the instance instead of being dropped. A later
                        // write can then emit them again. A field number that has a case but
                        // arrives with an unexpected wire type is not routed here.
                        default: {
                                            if ((object)value == null) {
                                                global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf30 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                                                global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf30, source);
                                                value = pBInstanceConf30;
                                            }

                                            // The instance must exist before AppendExtensionData,
                                            // because the unknown bytes are stored on it. This is
                                            // why the null check is repeated in this branch too.
                                            source.AppendExtensionData(value);
                                            break;
                                        }
                    }
                }

                // An empty message, with no fields before the end, still yields a new instance
                // registered with NoteObject. The method never returns null.
                if ((object)value == null) {
                    // This is the same NoteObject step as in the cases, so the instance built for
                    // an empty message is registered like any other.
                    global::com.zenmera.highlordserver.proto.config.PBInstanceConf pBInstanceConf31 = new global::com.zenmera.highlordserver.proto.config.PBInstanceConf();
                    global::ProtoBuf.ProtoReader.NoteObject(pBInstanceConf31, source);
                    value = pBInstanceConf31;
                }

                // The result is either the caller's instance, updated in place, or the one created
                // during this call. A caller that passed a non-null instance gets the same
                // reference back.
                return value;
            }

            /// <summary>
            /// Writes a bare PBInstanceType as field 1 with a varint wire type. The numbers written
            /// must match the mapping used by both readers; otherwise a written value would read
            /// back as a different member or be rejected.
            /// </summary>
            private static void Write(global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType value, global::ProtoBuf.ProtoWriter dest) {
                // Example: BLUE produces the header value 8 (field 1, wire type 0) followed by the
                // varint 2, two bytes in all.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // The switch writes the number chosen by member name, not the member's underlying
                // enum value. The wire numbers therefore stay 1, 2 and 3 whatever values the enum
                // declares.
                switch (value)
                {
                    case global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN: {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                        }
                    case global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE: {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                        }
                    case global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.PURPLE: {
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            break;
                        }
                    // Only the three named members can be written. Any other value, such as an
                    // integer cast to the enum, goes to ThrowEnumException and nothing is written
                    // after the header.
                    default: {
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                            break;
                        }
                }
            }

            /// <summary>
            /// Reads a bare PBInstanceType using the same 1 → GREEN, 2 → BLUE, 3 → PURPLE mapping
            /// as field 5 of PBInstanceConf. Numbers outside that set, including 0, are rejected
            /// rather than returned.
            /// </summary>
            private static global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType Read(global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType value, global::ProtoBuf.ProtoReader source) {
                // pBInstanceType starts at the enum default and is replaced in whichever named
                // branch matches.
                global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType pBInstanceType = default;
                // The number is read as an int32 with no field header read here. The reader must
                // already be positioned on the value.
                int num = source.ReadInt32();
                // Example: a 3 on the wire returns PURPLE. A 0 goes to the default branch, because
                // no case maps it.
                switch (num) {
                    case 1: {
                            pBInstanceType = global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN;
                            break;
                        }
                    case 2: {
                            pBInstanceType = global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE;
                            break;
                        }
                    case 3: {
                            pBInstanceType = global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.PURPLE;
                            break;
                        }
                    default: {
                            source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType), num);
                            break;
                        }
                }

                // Only a value taken from one of the three named branches reaches this return in
                // the normal case.
                return pBInstanceType;
            }

            /// <summary>
            /// Writes a PBItemConf in ascending field-number order. Each optional scalar is written
            /// only when its Specified flag is set, so a cleared flag drops the field even if the
            /// member holds a non-default value. Field numbers 2 and 19 have no member here.
            /// </summary>
            private static void Write(global::com.zenmera.highlordserver.proto.config.PBItemConf value, global::ProtoBuf.ProtoWriter dest) {
                // Only the exact PBItemConf type is accepted. A derived type could carry data this
                // writer does not know about, so it goes to ThrowUnexpectedSubtype before any
                // bytes are written.
                if (value.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBItemConf)) {
                    // GetType is called on value with no null check, so value must be non-null on
                    // entry.
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBItemConf), value.GetType());
                }

                // The Specified flag alone decides whether field 1 is emitted. A gid of 0 with the
                // flag set is still written, which keeps an explicit zero apart from absence on
                // the wire.
                if (value.gidSpecified) {
                    int num = value.gid;
                    // Example: a gid of 0 with gidSpecified set yields the header value 8 and a
                    // single 0 byte, two bytes in all.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }

                // Field 3, nameId, is the first string field. No field 2 is written between gid
                // and nameId.
                if (value.nameIdSpecified) {
                    string text = value.nameId;
                    // A string field needs both its Specified flag set and a non-null value. With
                    // the flag set and the value null, neither header nor body is written, so the
                    // reader sees the field as absent.
                    if (text != null) {
                        // The header is written only inside the null test, so a header never
                        // appears without its string body.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(text, dest);
                    }
                }

                // Field 4, icon, follows the same flag-and-null rule as nameId.
                if (value.iconSpecified) {
                    string text2 = value.icon;
                    if (text2 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(text2, dest);
                    }
                }

                // Field 5, type, is written as a plain int32. The number in the member goes out
                // unchanged and does not pass through the PBInstanceType mapping above.
                if (value.typeSpecified) {
                    int num2 = value.type;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
                }

                // Field 6, effects, is a string under the flag-and-null rule.
                if (value.effectsSpecified) {
                    string text3 = value.effects;
                    if (text3 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(text3, dest);
                    }
                }

                // addTime goes out as a varint int32. As in the standard int32 encoding, a
                // negative value is still written and takes ten bytes.
                if (value.addTimeSpecified) {
                    int num3 = value.addTime;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
                }

                // Booleans go out as varints, 0 or 1. A false with isStackSpecified set is still
                // written, so the reader can tell false from absent.
                if (value.isStackSpecified) {
                    // Example: isStack true with its flag set becomes the header value 64 (field
                    // 8, wire type 0) followed by the byte 1.
                    bool flag = value.isStack;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
                }

                // Field 9, canUse, is the second boolean and has the same flag rule.
                if (value.canUseSpecified) {
                    bool flag2 = value.canUse;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
                }

                // sellPrice has no Specified flag. A null list and an empty list both write
                // nothing. Otherwise each reward becomes its own field-10 sub-message in list
                // order; message fields are never packed into one block.
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list = value.sellPrice;
                if (list != null) {
                    // Example: a sellPrice of three rewards produces three field-10 entries, one
                    // after another in list order.
                    foreach (global::com.zenmera.highlordserver.proto.config.PBConfReward item in list) {
                        // The header uses the String wire type because a nested message is
                        // length-delimited.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves room for the length prefix, and EndSubItem fills
                        // it in once the nested Write has finished. The pair must stay balanced
                        // around Write, or the length of this element and of any enclosing message
                        // will be wrong.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // This calls the Write overload for PBConfReward, chosen by the element's
                        // static type.
                        Write(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
                    }
                }

                // Field 11, desc, and field 12, descId, are separate strings, each gated by its
                // own flag and its own null test.
                if (value.descSpecified) {
                    string text4 = value.desc;
                    if (text4 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(text4, dest);
                    }
                }

                if (value.descIdSpecified) {
                    string text5 = value.descId;
                    if (text5 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(text5, dest);
                    }
                }

                // Fields 13 and 14, canSell and canBuy, are booleans written as 0 or 1 under their
                // flags.
                if (value.canSellSpecified) {
                    bool flag3 = value.canSell;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(flag3, dest);
                }

                if (value.canBuySpecified) {
                    bool flag4 = value.canBuy;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(flag4, dest);
                }

                // Fields 15 to 17 are int32 values, each written only when its own flag is set.
                // Their tags no longer fit in one byte, so each header takes two bytes.
                if (value.useLevelSpecified) {
                    int num4 = value.useLevel;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
                }

                if (value.boxGidSpecified) {
                    int num5 = value.boxGid;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
                }

                if (value.boxKeySpecified) {
                    int num6 = value.boxKey;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
                }

                // Field 18 follows the same repeated-message rule as sellPrice: nothing for a null
                // or empty list, one sub-message per element otherwise.
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list2 = value.boxRewrds;
                if (list2 != null) {
                    // Each element gets its own header, then StartSubItem, the nested Write and
                    // EndSubItem, in that order, exactly as for sellPrice.
                    foreach (global::com.zenmera.highlordserver.proto.config.PBConfReward item2 in list2) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                        Write(item2, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken2, dest);
                    }
                }

                // Field 20 follows the same repeated-message rule. No field 19 is written between
                // 18 and 20.
                List<global::com.zenmera.highlordserver.proto.config.PBConfReward> list3 = value.getRewards;
                if (list3 != null) {
                    foreach (global::com.zenmera.highlordserver.proto.config.PBConfReward item3 in list3) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(item3, dest);
                        Write(item3, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken3, dest);
                    }
                }

                // Fields 21 to 29 are all int32 values, each gated by its own flag. The blocks
                // stay in ascending field order. Readers accept any order, as the PBInstanceConf
                // reader shows, so the order changes the bytes but not what a reader decodes.
                if (value.protectedTimeSpecified) {
                    int num7 = value.protectedTime;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
                }

                if (value.spSpecified) {
                    int num8 = value.sp;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
                }

                // Example: gold 300 with goldSpecified writes the tag value 184 as the two bytes
                // 184 and 1, then 300 as the two bytes 172 and 2.
                if (value.goldSpecified) {
                    int num9 = value.gold;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
                }

                if (value.powerSpecified) {
                    int num10 = value.power;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
                }

                if (value.mojoSpecified) {
                    int num11 = value.mojo;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
                }

                if (value.showIdSpecified) {
                    int num12 = value.showId;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
                }

                if (value.buyPriceSpecified) {
                    int num13 = value.buyPrice;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
                }

                if (value.expSpecified) {
                    int num14 = value.exp;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
                }

                // Field 29, quality, is the last known field written. Anything after it comes only
                // from the extension data the value carries.
                if (value.qualitySpecified) {
                    int num15 = value.quality;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
                }

                // Extension data is written last, after all known fields. Unknown fields captured
                // on an earlier read are emitted again, keeping a read–write round trip from
                // losing fields this writer does not model.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
            }
        }
}
