/*
 * Converts six message types to and from the protobuf wire format. Each type has a Write and Read
 * pair, and the overload is chosen by the static type of the argument. Write emits each scalar
 * field only when its Specified flag is set, in ascending field-number order, and then appends any
 * unknown fields stored on the instance. Read loops over field headers, creates the instance when
 * the first field arrives, and sets each value together with its flag; unknown numbers are stored
 * through IExtensible. PBViewArmy's pair calls the nested overloads inside length-delimited
 * sub-items, and the calls must stay between matching StartSubItem and EndSubItem calls.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes fields 1 to 7 in order, and only those whose Specified flag is true, so an unset
        /// field is absent on the wire rather than written as zero. For example, userId 300 with
        /// its flag set becomes the tag byte 0x08 (field 1 shifted left three bits, wire type 0)
        /// followed by the varint bytes 0xAC 0x02, since 300 is 0101100 in its low seven bits plus
        /// a continuation bit, then 2.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewArenaPVP instance, global::ProtoBuf.ProtoWriter writer)
        {
            object obj = instance;
            // The exact-type comparison rejects subclasses. An object whose runtime type derives
            // from PBViewArenaPVP makes ThrowUnexpectedSubtype raise, because this overload writes
            // only the seven fields listed below and would silently drop anything a subtype adds.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewArenaPVP)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewArenaPVP), obj.GetType());
            }
            // Presence is decided by the flag, not the value. A userId of 0 with the flag set is
            // still written, and a non-zero userId with the flag cleared is dropped entirely.
            if (instance.userIdSpecified) {
                long userId = instance.userId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
            }
            if (instance.scoreSpecified) {
                long score = instance.score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(score, writer);
            }
            if (instance.attackNumSpecified) {
                int attackNum = instance.attackNum;
                // The int fields use WriteInt32 under the same Variant wire type as the long
                // fields. The Read below must therefore pair fields 3 to 7 with ReadInt32 and
                // fields 1 and 2 with ReadInt64 to match the widths chosen here.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(attackNum, writer);
            }
            if (instance.defenceNumSpecified) {
                int defenceNum = instance.defenceNum;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(defenceNum, writer);
            }
            if (instance.rewardLeftTimeSpecified) {
                int rewardLeftTime = instance.rewardLeftTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(rewardLeftTime, writer);
            }
            if (instance.surplusCountSpecified) {
                int surplusCount = instance.surplusCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(surplusCount, writer);
            }
            if (instance.rankSpecified) {
                int rank = instance.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
            }
            // Re-emits the unrecognised fields that Read stored on the instance, after all known
            // fields. Because of this, a message carrying field numbers this code does not handle
            // still holds them after a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
        /// the enclosing sub-item. When a non-null instance is passed in, each field read
        /// overwrites its value and sets its flag, and fields missing from the input keep whatever
        /// the instance already held. When null is passed, the object is created on the first
        /// field, or after the loop if there were none, so the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewArenaPVP Read(com.zenmera.highlordserver.proto.view.PBViewArenaPVP instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The object is created only when a field actually arrives. NoteObject
                            // registers it with the reader before any field is assigned, and the
                            // same three-step block is repeated in every case so that whichever
                            // field comes first creates it.
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // If field 1 appears twice, the later value wins. With two field-1
                            // entries holding 5 and 9, userId ends as 9 and its flag stays true.
                            long userId = reader.ReadInt64();
                            instance.userId = userId;
                            // Setting the flag together with the value keeps Write consistent:
                            // anything read here, even a 0, is written back out.
                            instance.userIdSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            long score = reader.ReadInt64();
                            instance.score = score;
                            instance.scoreSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Field 3 is read with ReadInt32 to match the WriteInt32 that produced
                            // it. Fields 4 to 7 below follow the same pattern with their own
                            // numbers and flags.
                            int attackNum = reader.ReadInt32();
                            instance.attackNum = attackNum;
                            instance.attackNumSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            int defenceNum = reader.ReadInt32();
                            instance.defenceNum = defenceNum;
                            instance.defenceNumSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            int rewardLeftTime = reader.ReadInt32();
                            instance.rewardLeftTime = rewardLeftTime;
                            instance.rewardLeftTimeSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            int surplusCount = reader.ReadInt32();
                            instance.surplusCount = surplusCount;
                            instance.surplusCountSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            int rank = reader.ReadInt32();
                            instance.rank = rank;
                            instance.rankSpecified = true;
                            break;
                        }
                    default:
                        {
                            // A field number outside 1 to 7 is not discarded. It is stored on the
                            // instance through IExtensible, which is what AppendExtensionData in
                            // Write later re-emits.
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                }
            }
            // This is reached with a null instance only when the input held no fields at all. An
            // empty sub-item, for example, produces a fresh PBViewArenaPVP with every Specified
            // flag false.
            if (instance == null) {
                com.zenmera.highlordserver.proto.view.PBViewArenaPVP created = new com.zenmera.highlordserver.proto.view.PBViewArenaPVP();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Uses the same presence-by-flag scheme with three long fields numbered 1 to 3. Each is
        /// written as a varint by WriteInt64; for example, enemyId 1 with its flag set is the two
        /// bytes 0x08 0x01.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge instance, global::ProtoBuf.ProtoWriter writer)
        {
            object obj = instance;
            // As in every Write overload here, only the exact type passes, and a derived runtime
            // type is rejected before any byte is written.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge), obj.GetType());
            }
            if (instance.enemyIdSpecified) {
                long enemyId = instance.enemyId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(enemyId, writer);
            }
            if (instance.mailIdSpecified) {
                long mailId = instance.mailId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(mailId, writer);
            }
            if (instance.idSpecified) {
                long id = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(id, writer);
            }
            // Stored unknown fields go out after field 3, so the known fields always come first in
            // this overload's output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        
        /// <summary>
        /// Mirrors the Write above. Fields 1 to 3 are read back with ReadInt64 to match WriteInt64,
        /// each sets its Specified flag, and any other number is kept as extension data. A
        /// passed-in instance is filled in place; null leads to a new object.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewArenaRevenge Read(com.zenmera.highlordserver.proto.view.PBViewArenaRevenge instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaRevenge created = new com.zenmera.highlordserver.proto.view.PBViewArenaRevenge();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            long enemyId = reader.ReadInt64();
                            instance.enemyId = enemyId;
                            instance.enemyIdSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaRevenge created = new com.zenmera.highlordserver.proto.view.PBViewArenaRevenge();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            long mailId = reader.ReadInt64();
                            instance.mailId = mailId;
                            instance.mailIdSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaRevenge created = new com.zenmera.highlordserver.proto.view.PBViewArenaRevenge();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // As with fields 1 and 2, a later occurrence of field 3 replaces the
                            // earlier value rather than combining with it.
                            long id = reader.ReadInt64();
                            instance.id = id;
                            instance.idSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArenaRevenge created = new com.zenmera.highlordserver.proto.view.PBViewArenaRevenge();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unknown numbers are appended to the instance's extension data, so
                            // several different unknown fields accumulate rather than replace one
                            // another.
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                }
            }
            // This covers input with no fields, so callers that pass null always get an object
            // back, with all three flags false.
            if (instance == null) {
                com.zenmera.highlordserver.proto.view.PBViewArenaRevenge created = new com.zenmera.highlordserver.proto.view.PBViewArenaRevenge();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Mixes two scalar fields, two repeated nested fields and one single nested field. Each
        /// nested value is framed as a length-delimited sub-item whose body is produced by the
        /// matching Write overload. Field order on the wire is 1, the run of 2s, the run of 3s,
        /// then 4, 5 and 6.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewArmy instance, global::ProtoBuf.ProtoWriter writer)
        {
            object obj = instance;
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewArmy)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewArmy), obj.GetType());
            }
            // key follows the flag rule of the scalar fields elsewhere: it is written when
            // keySpecified is true, even if the value is 0.
            if (instance.keySpecified) {
                long key = instance.key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(key, writer);
            }
            {
                // The repeated field is written as one field-2 header per element, not as a single
                // packed block, so a list of three soldiers yields three separate field-2 entries.
                // A null list and an empty list both write nothing, so the two cannot be told
                // apart after a round trip.
                global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount> soldiers = instance.soldiers;
                if (soldiers != null) {
                    foreach (com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount soldier in soldiers) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem and EndSubItem must bracket the nested Write exactly once
                        // per element. The token links the sub-item's length to the bytes written
                        // between the two calls, so a missing or misordered EndSubItem would leave
                        // that length unresolved.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(soldier, writer);
                        // This resolves to the PBViewArmySoldierCount overload because of the
                        // element's static type, and that overload writes only fields 1 and 2 of
                        // the element.
                        Write(soldier, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                // Field 3 repeats the field-2 pattern for the level entries. Each element gets its
                // own header and sub-item, and the list order becomes the order on the wire.
                global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel> soldierLevels = instance.soldierLevel;
                if (soldierLevels != null) {
                    foreach (com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel soldierLevel in soldierLevels) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(soldierLevel, writer);
                        Write(soldierLevel, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // These two booleans have their own Specified flags and are not derived from the
            // lists. A true hasSoldiers with an empty soldiers list is written as field 4 with
            // value 1 and no field-2 entries. WriteBoolean encodes true as the varint 1 and false
            // as 0.
            if (instance.hasSoldiersSpecified) {
                bool hasSoldiers = instance.hasSoldiers;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasSoldiers, writer);
            }
            if (instance.hasSoldierLevelSpecified) {
                bool hasSoldierLevel = instance.hasSoldierLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasSoldierLevel, writer);
            }
            {
                // layout is a single nested message, so presence is decided by null rather than by
                // a flag: a null layout writes no field 6 at all.
                com.zenmera.highlordserver.proto.view.PBViewLayout layout = instance.layout;
                if (layout != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(layout, writer);
                    // Writes the layout body through the PBViewLayout overload between this
                    // sub-item's start and end. The length-delimited header written just above
                    // lets a reader skip the whole layout if it chooses.
                    Write(layout, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields stored on the army come last, after the layout.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        
        /// <summary>
        /// Scalars are read as in the flat overloads. Fields 2, 3 and 6 open a sub-item and pass
        /// the reader to the nested Read, whose own ReadFieldHeader loop returns 0 at the
        /// sub-item's end, so it cannot run past the element. When this loop ends, reading resumes
        /// with the next header of the army itself.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewArmy Read(com.zenmera.highlordserver.proto.view.PBViewArmy instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // key is read as a 64-bit varint, matching the WriteInt64 used for
                            // field 1.
                            long key = reader.ReadInt64();
                            instance.key = key;
                            instance.keySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount> soldiers = instance.soldiers;
                            if (soldiers == null) {
                                soldiers = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount>();
                            }
                            // The current field number is captured so that the do/while can
                            // consume a run of consecutive field-2 entries in one visit.
                            // TryReadFieldHeader moves on only when the next header has the same
                            // number, so three adjacent soldiers are read in one pass, and a
                            // later, non-adjacent field-2 entry enters this case again.
                            int fieldNumber = reader.FieldNumber;
                            do {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read create a new element for
                                // every entry, so no two items share an object. An empty entry
                                // still yields an element whose two flags are false.
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount soldier = Read((com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount)null, reader);
                                // EndSubItem has to come after the nested Read and before the next
                                // header is tried. It closes the limit opened by StartSubItem, so
                                // the following TryReadFieldHeader reads from the army's own bytes
                                // again.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                soldiers.Add(soldier);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel> soldierLevels = instance.soldierLevel;
                            if (soldierLevels == null) {
                                soldierLevels = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel>();
                            }
                            // Field 3 uses the same run-reading loop as field 2, with
                            // PBViewArmySoldierLevel elements, each created fresh from a null
                            // argument.
                            int fieldNumber = reader.FieldNumber;
                            do {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel soldierLevel = Read((com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                soldierLevels.Add(soldierLevel);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // ReadBoolean turns the varint into a bool. Setting the flag means a
                            // false read here is still written back as field 4 with value 0.
                            bool hasSoldiers = reader.ReadBoolean();
                            instance.hasSoldiers = hasSoldiers;
                            instance.hasSoldiersSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            bool hasSoldierLevel = reader.ReadBoolean();
                            instance.hasSoldierLevel = hasSoldierLevel;
                            instance.hasSoldierLevelSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // The current layout is handed to the nested Read as the object to
                            // fill, not null, so a field 6 is read into the existing object when
                            // there is one.
                            com.zenmera.highlordserver.proto.view.PBViewLayout layout = instance.layout;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.view.PBViewLayout readLayout = Read(layout, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Only a non-null result is stored, so instance.layout keeps its
                            // previous value if the nested Read yields null.
                            if (readLayout != null) {
                                instance.layout = readLayout;
                            }
                            break;
                        }
                    default:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unrecognised field numbers on the army are kept on the army itself,
                            // not on any nested element.
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                }
            }
            // Covers an army with no fields; for example, an empty field-6 body in an enclosing
            // message would still produce an army object here.
            if (instance == null) {
                com.zenmera.highlordserver.proto.view.PBViewArmy created = new com.zenmera.highlordserver.proto.view.PBViewArmy();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes type and count as varints under field numbers 1 and 2. When called from the
        /// PBViewArmy Write, it runs between StartSubItem and EndSubItem, so its bytes form the
        /// body of one field-2 entry. For example, type 2 and count 10 with both flags set give
        /// 0x08 0x02 0x10 0x0A.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount instance, global::ProtoBuf.ProtoWriter writer)
        {
            object obj = instance;
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount), obj.GetType());
            }
            if (instance.typeSpecified) {
                int type = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
            if (instance.countSpecified) {
                int count = instance.count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            }
            // Unknown fields captured on this element are written inside its own sub-item, so they
            // stay attached to the element rather than to the army.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        
        /// <summary>
        /// The PBViewArmy Read calls this with null for every field-2 entry, so in that path a new
        /// element is always created, either on its first field or after the loop if the entry is
        /// empty. The loop ends when the sub-item's bytes run out.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount Read(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            int type = reader.ReadInt32();
                            instance.type = type;
                            instance.typeSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // A repeated field 2 inside one entry replaces the earlier count, so
                            // an entry holding count 3 and then count 7 yields 7.
                            int count = reader.ReadInt32();
                            instance.count = count;
                            instance.countSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unknown field numbers inside an element are kept on that element,
                            // which lets its Write re-emit them within the same sub-item.
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                }
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierCount();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Same layout as the soldier-count element, with level in place of count under field 2.
        /// The PBViewArmy Write calls it for each field-3 entry, between that entry's StartSubItem
        /// and EndSubItem.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel instance, global::ProtoBuf.ProtoWriter writer)
        {
            object obj = instance;
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel), obj.GetType());
            }
            if (instance.typeSpecified) {
                int type = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
            if (instance.levelSpecified) {
                int level = instance.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            }
            // Unknown fields on the level element are written inside its sub-item, after type and
            // level.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        
        /// <summary>
        /// Receives null from the PBViewArmy Read for each field-3 entry and stops at the end of
        /// that entry's sub-item. It returns a new element even for an empty entry.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel Read(com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            int type = reader.ReadInt32();
                            instance.type = type;
                            instance.typeSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // level is read with ReadInt32 to match WriteInt32; if field 2 appears
                            // twice, the later value is kept.
                            int level = reader.ReadInt32();
                            instance.level = level;
                            instance.levelSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                }
            }
            // Reached only for an empty entry when null was passed, which is the usual case from
            // the PBViewArmy Read.
            if (instance == null) {
                com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel created = new com.zenmera.highlordserver.proto.view.PBViewArmy.PBViewArmySoldierLevel();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Mixes widths: id and userId go through WriteInt64, while gid and count go through
        /// WriteInt32, all under the Variant wire type. For example, count 1 with its flag set is
        /// written as 0x20 0x01, because field 4 shifted left three bits is 32.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment instance, global::ProtoBuf.ProtoWriter writer)
        {
            object obj = instance;
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment), obj.GetType());
            }
            // Each of the four fields is written only when its flag is set, so an object read from
            // a message that lacked gid will also omit gid when written again.
            if (instance.idSpecified) {
                long id = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(id, writer);
            }
            if (instance.userIdSpecified) {
                long userId = instance.userId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
            }
            if (instance.gidSpecified) {
                int gid = instance.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
            }
            if (instance.countSpecified) {
                int count = instance.count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            }
            // Stored unknown fields are appended after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
        }
        
        /// <summary>
        /// Reads fields 1 and 2 with ReadInt64 and fields 3 and 4 with ReadInt32, matching the
        /// widths in Write. Other numbers go to extension data, and a null argument still yields an
        /// object, even for empty input.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewArtifactFragment Read(com.zenmera.highlordserver.proto.view.PBViewArtifactFragment instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArtifactFragment created = new com.zenmera.highlordserver.proto.view.PBViewArtifactFragment();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            long id = reader.ReadInt64();
                            instance.id = id;
                            instance.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArtifactFragment created = new com.zenmera.highlordserver.proto.view.PBViewArtifactFragment();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            long userId = reader.ReadInt64();
                            instance.userId = userId;
                            instance.userIdSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArtifactFragment created = new com.zenmera.highlordserver.proto.view.PBViewArtifactFragment();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // gid takes the 32-bit read; swapping this with ReadInt64 would break
                            // the pairing with the WriteInt32 above.
                            int gid = reader.ReadInt32();
                            instance.gid = gid;
                            instance.gidSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArtifactFragment created = new com.zenmera.highlordserver.proto.view.PBViewArtifactFragment();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // A later field 4 overwrites an earlier one, and its flag is set, so
                            // count is written back even when it is 0.
                            int count = reader.ReadInt32();
                            instance.count = count;
                            instance.countSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.view.PBViewArtifactFragment created = new com.zenmera.highlordserver.proto.view.PBViewArtifactFragment();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // Unknown field numbers are kept so the Write above can reproduce them
                            // after field 4.
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                }
            }
            // Covers input with no fields: the caller gets a new fragment with all four flags
            // false rather than null.
            if (instance == null) {
                com.zenmera.highlordserver.proto.view.PBViewArtifactFragment created = new com.zenmera.highlordserver.proto.view.PBViewArtifactFragment();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
    }
}
