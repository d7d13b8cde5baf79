/*
 * Converts a set of game configuration records and their enums to and from the protobuf wire
 * format, one static Write and one static Read overload per type, all chosen by overload
 * resolution on the first parameter. Message writers reject subclasses, emit each field only when
 * its Specified flag (or a non-null list) says it carries data, and finish by re-emitting stored
 * unknown fields. Message readers loop over field headers until the message ends, creating the
 * target object lazily on the first field. Unknown fields go into extension data, so a
 * read-then-write round trip keeps them. Enum readers and writers accept only a fixed set of
 * numeric values and throw on any other value.
 */
namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one PBBounceType from the current varint field; the reader must already be
        /// positioned on a field header, because only the value is read here.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType Read(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType value, global::ProtoBuf.ProtoReader reader)
        {
            int raw;
            // Starts at the enum default so the method still has a value to return on the path
            // where ThrowEnumException is called.
            com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType result = default(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType);
            // The raw integer is kept in raw so the exception path can report the exact number
            // seen on the wire; only 0 and 1 are mapped, so for example a raw 2 reaches the
            // default branch.
            switch (raw = reader.ReadInt32())
            {
                case 0:
                    result = (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType)0;
                    break;
                case 1:
                    result = (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType)1;
                    break;
                default:
                    // Unrecognised numbers are not silently cast into the enum; the reader raises
                    // an error naming the enum type and the offending value.
                    reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType), raw);
                    break;
            }
            // Reached with 0 or 1 mapped to the matching member; in the default branch this line
            // is reached only if ThrowEnumException returns.
            return result;
        }

        /// <summary>
        /// Encodes a PBWeaponRepeatType as field 1 of its own wrapper, accepting exactly the values
        /// 0, 1 and 2.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header is emitted before the value is checked, so an out-of-range value leaves
            // field 1's header already written when the exception is raised; for field 1 with
            // varint wire type the header byte is (1 << 3) | 0 = 8.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                case (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                case (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                default:
                    // Any value outside 0 to 2, such as a value cast from 7, stops the write with
                    // an enum exception rather than sending a number the reader would reject.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Mirrors the writer above: reads one varint and maps 0, 1 and 2 onto PBWeaponRepeatType,
        /// so anything the writer accepts, this reader accepts too.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType Read(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType value, global::ProtoBuf.ProtoReader reader)
        {
            int raw;
            com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType result = default(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType);
            switch (raw = reader.ReadInt32())
            {
                case 0:
                    result = (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)0;
                    break;
                case 1:
                    result = (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)1;
                    break;
                case 2:
                    result = (com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType)2;
                    break;
                default:
                    // A value such as 3 from a newer or corrupt payload ends up here and raises an
                    // error that names PBWeaponRepeatType and the raw number.
                    reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType), raw);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Serialises a PBSoulFragmentConf field by field in ascending field-number order: scalars
        /// and strings are gated by their Specified flags, the two int lists are written whenever
        /// present, and unknown fields captured on read are appended at the end.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBSoulFragmentConf instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact PBSoulFragmentConf type is accepted; a derived instance would carry
            // members this writer has no field numbers for, so it is rejected before anything is
            // written.
            if (((object)((object)instance)).GetType() != typeof(com.zenmera.highlordserver.proto.config.PBSoulFragmentConf))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBSoulFragmentConf), ((object)((object)instance)).GetType());
            }
            // A field whose Specified flag is false is left off the wire entirely, even if the
            // property holds a non-default value; for example gid 42 with gidSpecified false
            // produces no field 1.
            if (instance.gidSpecified)
            {
                int gid = instance.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
            }
            if (instance.nameIdSpecified)
            {
                string nameId = instance.nameId;
                // Strings need both the Specified flag and a non-null value; a Specified but null
                // string is skipped, so the reader will later see the field as absent and leave
                // nameIdSpecified false.
                if (nameId != null)
                {
                    // Strings use the length-delimited wire type, so the header byte for field 3
                    // is (3 << 3) | 2 = 26, followed by the UTF-8 length and bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(nameId, writer);
                }
            }
            if (instance.iconSpecified)
            {
                string icon = instance.icon;
                if (icon != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(icon, writer);
                }
            }
            if (instance.qualitySpecified)
            {
                int quality = instance.quality;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
            }
            if (instance.recruitHeroIdSpecified)
            {
                int recruitHeroId = instance.recruitHeroId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(recruitHeroId, writer);
            }
            if (instance.recruitCostSpecified)
            {
                int recruitCost = instance.recruitCost;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(recruitCost, writer);
            }
            if (instance.altarSpecified)
            {
                int altar = instance.altar;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(altar, writer);
            }
            if (instance.goldSpecified)
            {
                int gold = instance.gold;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
            }
            if (instance.showTypeSpecified)
            {
                int showType = instance.showType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(showType, writer);
            }
            if (instance.getTypeSpecified)
            {
                int getType = instance.getType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(getType, writer);
            }
            // Repeated int fields have no Specified flag: a null list and an empty list both write
            // nothing, and a non-empty list writes one entry per element.
            System.Collections.Generic.List<int> flopGuideInstance = instance.flopGuideInstance;
            if (flopGuideInstance != null)
            {
                // Elements are written unpacked, each with its own field 12 header, so the list
                // [5, 7] becomes header 96, 5, header 96, 7, where 96 is (12 << 3) | 0; the
                // matching reader also accepts the packed form.
                foreach (int item in flopGuideInstance)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Same per-element unpacked encoding as flopGuideInstance, under field 13 (header byte
            // 104), preserving list order.
            System.Collections.Generic.List<int> flopGuideDifficuty = instance.flopGuideDifficuty;
            if (flopGuideDifficuty != null)
            {
                foreach (int item in flopGuideDifficuty)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            if (instance.descSpecified)
            {
                string desc = instance.desc;
                if (desc != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(desc, writer);
                }
            }
            // Re-emits any fields the reader did not recognise and stored in the instance's
            // extension data, so unknown data from a newer schema survives a read-then-write round
            // trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, writer);
        }

        /// <summary>
        /// Parses PBSoulFragmentConf fields into instance, creating it on demand if the caller
        /// passed null, and returns the populated object; fields may arrive in any order and a
        /// repeated scalar field may arrive more than once, in which case the later value wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBSoulFragmentConf Read(com.zenmera.highlordserver.proto.config.PBSoulFragmentConf instance, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 or less once the current message
            // or sub-item is exhausted, which ends the loop without reading past this message's
            // bounds.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created only when the first field arrives, so a
                        // caller-supplied instance is filled in place while a null caller gets a
                        // fresh object; every case repeats this check because any field can be
                        // first.
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            // The new object is registered with the reader as soon as it exists,
                            // before any of its fields are set.
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.gid = intValue;
                        // Setting the Specified flag together with the value lets the writer
                        // re-emit the field later, including a value of 0 that was explicitly
                        // present on the wire.
                        instance.gidSpecified = true;
                        break;
                    case 3:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            string text = reader.ReadString();
                            // A null result leaves the current nameId untouched, yet the flag
                            // below is still set, so after this case nameIdSpecified is true
                            // whatever the string turned out to be.
                            if (text != null)
                            {
                                instance.nameId = text;
                            }
                            instance.nameIdSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                instance.icon = text;
                            }
                            instance.iconSpecified = true;
                            break;
                        }
                    case 5:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.quality = intValue;
                        instance.qualitySpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.recruitHeroId = intValue;
                        instance.recruitHeroIdSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.recruitCost = intValue;
                        instance.recruitCostSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.altar = intValue;
                        instance.altarSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.gold = intValue;
                        instance.goldSpecified = true;
                        break;
                    case 10:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.showType = intValue;
                        instance.showTypeSpecified = true;
                        break;
                    case 11:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.getType = intValue;
                        instance.getTypeSpecified = true;
                        break;
                    case 12:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            // New items are appended after any values already present in
                            // instance.flopGuideInstance rather than replacing them, so reading
                            // into a reused instance accumulates entries.
                            System.Collections.Generic.List<int> values = instance.flopGuideInstance;
                            if (values == null)
                            {
                                values = new System.Collections.Generic.List<int>();
                            }
                            // A length-delimited wire type means the packed encoding: one header
                            // followed by a byte length and consecutive varints, which protobuf
                            // readers must accept even though the writer above emits the unpacked
                            // form.
                            if (reader.WireType == global::ProtoBuf.WireType.String)
                            {
                                // StartSubItem limits reading to the packed block's declared
                                // length, so HasSubValue stops exactly at its end; for a block of
                                // length 2 holding bytes 3 and 5 the loop adds 3, then 5, then
                                // stops.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    intValue = reader.ReadInt32();
                                    values.Add(intValue);
                                }

                                // EndSubItem must pair with the token from StartSubItem to restore
                                // the outer message's bounds; skipping it would leave the reader
                                // confined to the already consumed block.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            else
                            {
                                // The unpacked form has one value per header; the current field
                                // number is remembered so the do-while can keep consuming
                                // consecutive headers of the same field in one pass.
                                int repeatedField = reader.FieldNumber;
                                do
                                {
                                    // The do-while reads the value for the header already consumed
                                    // by the outer loop before checking for more, so the first
                                    // element is never skipped.
                                    intValue = reader.ReadInt32();
                                    values.Add(intValue);
                                }
                                while (reader.TryReadFieldHeader(repeatedField));
                            }
                            break;
                        }
                    case 13:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            // Handles field 13 exactly like field 12: packed or unpacked varints,
                            // appended after any values already in flopGuideDifficuty.
                            System.Collections.Generic.List<int> values = instance.flopGuideDifficuty;
                            if (values == null)
                            {
                                values = new System.Collections.Generic.List<int>();
                            }
                            if (reader.WireType == global::ProtoBuf.WireType.String)
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    intValue = reader.ReadInt32();
                                    values.Add(intValue);
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            else
                            {
                                int repeatedField = reader.FieldNumber;
                                do
                                {
                                    intValue = reader.ReadInt32();
                                    values.Add(intValue);
                                }
                                while (reader.TryReadFieldHeader(repeatedField));
                            }
                            break;
                        }
                    case 14:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                // As with nameId and icon, a null read keeps the previous desc,
                                // while descSpecified is still set below.
                                instance.desc = text;
                            }
                            instance.descSpecified = true;
                            break;
                        }
                    // Any field number not handled above, including one from a newer schema or a
                    // field number this reader has no case for, lands here.
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        // The unknown field is stored in the instance's extension data instead of
                        // being discarded, which is what lets the matching Write method's
                        // AppendExtensionData reproduce it.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        break;
                }
            }
            // An empty message produces no field headers, so nothing above ran; creating the
            // object here means the method returns a non-null instance even for zero-length input.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.config.PBSoulFragmentConf created = new com.zenmera.highlordserver.proto.config.PBSoulFragmentConf();
                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Encodes PBSpellExecuteType as field 1 with values 0 to 3; like the other enum writers,
        /// the header is written before the range check.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBSpellExecuteType value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                    break;
                case (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                case (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                case (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                    break;
                default:
                    // A value outside 0 to 3 raises an enum exception instead of writing a number
                    // the matching reader would reject.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads one varint and accepts exactly 0, 1, 2 and 3 as PBSpellExecuteType, matching the
        /// writer above value for value.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBSpellExecuteType Read(com.zenmera.highlordserver.proto.config.PBSpellExecuteType value, global::ProtoBuf.ProtoReader reader)
        {
            int raw;
            com.zenmera.highlordserver.proto.config.PBSpellExecuteType result = default(com.zenmera.highlordserver.proto.config.PBSpellExecuteType);
            switch (raw = reader.ReadInt32())
            {
                case 0:
                    result = (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)0;
                    break;
                case 1:
                    result = (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)1;
                    break;
                case 2:
                    result = (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)2;
                    break;
                case 3:
                    result = (com.zenmera.highlordserver.proto.config.PBSpellExecuteType)3;
                    break;
                default:
                    // A raw value such as 4 or -1 is reported with the enum type rather than being
                    // cast into an undefined member.
                    reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSpellExecuteType), raw);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Serialises a PBStarChestConf: instanceId unconditionally, then for each of three levels
        /// an optional flag followed by that level's reward list, and finally any preserved unknown
        /// fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBStarChestConf instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact PBStarChestConf type passes; a subclass is rejected before any field
            // is written.
            if (((object)((object)instance)).GetType() != typeof(com.zenmera.highlordserver.proto.config.PBStarChestConf))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBStarChestConf), ((object)((object)instance)).GetType());
            }
            // instanceId has no Specified flag here, so field 1 is always written, including when
            // its value is 0; the reader likewise sets it without tracking presence.
            int instanceId = instance.instanceId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instanceId, writer);
            // Each hasLevel flag is written as a varint 0 or 1 only when its Specified flag is
            // set, so an unset flag and an explicit false are distinguishable on the wire.
            if (instance.hasLevel0Specified)
            {
                bool hasLevel0 = instance.hasLevel0;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasLevel0, writer);
            }
            // Each reward becomes its own field 3 entry holding a nested message; a null or empty
            // list writes nothing, and list order is kept.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> level0Reward = instance.level0Reward;
            if (level0Reward != null)
            {
                foreach (com.zenmera.highlordserver.proto.config.PBConfReward reward in level0Reward)
                {
                    // Nested messages use the length-delimited wire type, so the header byte for
                    // field 3 is (3 << 3) | 2 = 26.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for this reward; the
                    // PBConfReward overload of Write fills it, and EndSubItem closes it so the
                    // length is known before the next field is written.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)(object)reward, writer);
                    Write(reward, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (instance.hasLevel1Specified)
            {
                bool hasLevel1 = instance.hasLevel1;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasLevel1, writer);
            }
            // Level 1 rewards follow the same pattern under field 5, written after the hasLevel1
            // flag in field 4.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> level1Reward = instance.level1Reward;
            if (level1Reward != null)
            {
                foreach (com.zenmera.highlordserver.proto.config.PBConfReward reward in level1Reward)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)(object)reward, writer);
                    Write(reward, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (instance.hasLevel2Specified)
            {
                bool hasLevel2 = instance.hasLevel2;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasLevel2, writer);
            }
            // Level 2 rewards use field 7, after the hasLevel2 flag in field 6, keeping all fields
            // in ascending number order.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> level2Reward = instance.level2Reward;
            if (level2Reward != null)
            {
                foreach (com.zenmera.highlordserver.proto.config.PBConfReward reward in level2Reward)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)(object)reward, writer);
                    Write(reward, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept from a previous read are appended last, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, writer);
        }

        /// <summary>
        /// Fills a PBStarChestConf from the wire, creating it on the first field when instance is
        /// null; reward entries are parsed through the PBConfReward overload of Read, one nested
        /// message per entry.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBStarChestConf Read(com.zenmera.highlordserver.proto.config.PBStarChestConf instance, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int intValue;
                bool boolValue;
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        // instanceId is assigned without a Specified flag, matching the writer,
                        // which always emits field 1.
                        instance.instanceId = intValue;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        boolValue = reader.ReadBoolean();
                        instance.hasLevel0 = boolValue;
                        // The Specified flag records that the flag was present, so a false read
                        // from the wire is re-written later rather than dropped.
                        instance.hasLevel0Specified = true;
                        break;
                    case 3:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            // New rewards are appended after any already held in
                            // instance.level0Reward, so reading into a reused instance adds to the
                            // existing entries.
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> rewards = instance.level0Reward;
                            if (rewards == null)
                            {
                                rewards = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                            }

                            // Rewards arrive one per field 3 header; remembering the field number
                            // lets the loop take a run of consecutive entries without returning to
                            // the outer switch.
                            int repeatedField = reader.FieldNumber;
                            do
                            {
                                // Each reward is a length-delimited nested message; the token
                                // bounds reading so the nested Read stops at the end of this
                                // reward and does not run into the next field.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // A null first argument makes the nested read build a fresh reward
                                // for every entry instead of reusing one object.
                                com.zenmera.highlordserver.proto.config.PBConfReward reward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, reader);
                                // Closing the sub-item before Add moves the reader past the
                                // reward's bytes; the next TryReadFieldHeader then sees the
                                // following header.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                rewards.Add(reward);
                            }
                            while (reader.TryReadFieldHeader(repeatedField));
                            break;
                        }
                    case 4:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        boolValue = reader.ReadBoolean();
                        instance.hasLevel1 = boolValue;
                        instance.hasLevel1Specified = true;
                        break;
                    case 5:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            // Field 5 feeds level1Reward using the same run-of-headers pattern as
                            // field 3, appending to any existing entries.
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> rewards = instance.level1Reward;
                            if (rewards == null)
                            {
                                rewards = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                            }

                            int repeatedField = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                com.zenmera.highlordserver.proto.config.PBConfReward reward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                rewards.Add(reward);
                            }
                            while (reader.TryReadFieldHeader(repeatedField));
                            break;
                        }
                    case 6:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        boolValue = reader.ReadBoolean();
                        instance.hasLevel2 = boolValue;
                        instance.hasLevel2Specified = true;
                        break;
                    case 7:
                        {
                            if (instance == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                                instance = created;
                            }
                            // Field 7 feeds level2Reward the same way, one nested PBConfReward per
                            // header.
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> rewards = instance.level2Reward;
                            if (rewards == null)
                            {
                                rewards = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                            }

                            int repeatedField = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                com.zenmera.highlordserver.proto.config.PBConfReward reward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                rewards.Add(reward);
                            }
                            while (reader.TryReadFieldHeader(repeatedField));
                            break;
                        }
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                            global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                            instance = created;
                        }
                        // Unrecognised field numbers are kept as extension data so the writer can
                        // re-emit them, instead of failing the read.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        break;
                }
            }
            // A zero-length message still returns a new, empty PBStarChestConf rather than null,
            // with instanceId left at its default.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.config.PBStarChestConf created = new com.zenmera.highlordserver.proto.config.PBStarChestConf();
                global::ProtoBuf.ProtoReader.NoteObject((object)(object)created, reader);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Serialises a PBStoreConf in ascending field-number order: optional scalars and a string
        /// gated by Specified flags, a list of PBConfReward costs as nested messages, then any
        /// preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBStoreConf instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check as in the other message writers: a subclass of PBStoreConf is
            // rejected before output begins.
            if (((object)((object)instance)).GetType() != typeof(com.zenmera.highlordserver.proto.config.PBStoreConf))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBStoreConf), ((object)((object)instance)).GetType());
            }
            if (instance.itemGidSpecified)
            {
                int itemGid = instance.itemGid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemGid, writer);
            }
            if (instance.goodsLevelSpecified)
            {
                int goodsLevel = instance.goodsLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(goodsLevel, writer);
            }
            if (instance.goodsNameSpecified)
            {
                string goodsName = instance.goodsName;
                // goodsName is written only when it is both flagged as specified and non-null; an
                // empty string still counts as non-null and is written with length 0.
                if (goodsName != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(goodsName, writer);
                }
            }
            if (instance.buyerLevelSpecified)
            {
                int buyerLevel = instance.buyerLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(buyerLevel, writer);
            }
            // The display flag is written as varint 0 or 1 when specified, so an explicit false
            // still appears on the wire.
            if (instance.displaySpecified)
            {
                bool display = instance.display;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(display, writer);
            }
            // Each cost becomes a separate field 6 entry containing a nested PBConfReward; a null
            // or empty list contributes nothing.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> buyCosts = instance.buyCosts;
            if (buyCosts != null)
            {
                foreach (com.zenmera.highlordserver.proto.config.PBConfReward cost in buyCosts)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    // The sub-item token wraps this cost's fields so a length prefix can be
                    // produced for the nested message; EndSubItem must be called with this same
                    // token.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)(object)cost, writer);
                    Write(cost, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (instance.dailyQuantitySpecified)
            {
                int dailyQuantity = instance.dailyQuantity;
                // The field numbers written jump from 6 to 8 here and later to 14 and 15, so a
                // reader must match fields by number, not by position.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(dailyQuantity, writer);
            }
            if (instance.addPriceSpecified)
            {
                int addPrice = instance.addPrice;
                // For addPrice in field 14 with varint wire type the header byte is (14 << 3) | 0
                // = 112.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(addPrice, writer);
            }
            if (instance.showOrderSpecified)
            {
                int showOrder = instance.showOrder;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(showOrder, writer);
            }
            // Any unknown fields held in the instance's extension data are written last, after
            // showOrder.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, writer);
        }
    }
}
