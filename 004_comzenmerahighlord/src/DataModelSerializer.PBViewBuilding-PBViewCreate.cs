/*
 * Encodes and decodes a building message, its nested production entries and a two-valued produce
 * enum in protocol buffer wire format through protobuf-net's ProtoWriter and ProtoReader, and
 * encodes a larger create message made of repeated sub-messages and integer lists. Each Write
 * walks its object's fields in ascending field-number order. It emits a header and value only for
 * scalars whose Specified flag is set, and one header per list element, then appends any stored
 * unknown fields. Each Read loops over field headers until the reader reports zero, creates its
 * target object lazily on the first field, sets the value together with its Specified flag, and
 * routes unrecognised fields into extension data. Nested messages are framed by matched
 * StartSubItem and EndSubItem calls. Field 6 of a building goes through the production overloads,
 * so one reader or writer flows through the whole tree.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a building as fields 1 to 5, the repeated productions under 6, then 9, 10, 11 and
        /// the repeated user ids under 12, in that order. Scalars are guarded by their Specified
        /// flags, not by their values: a key of 0 is still written when keySpecified is true, and
        /// any value is omitted when the flag is false. This lets a reader tell an unset field
        /// apart from a zero. The argument must be non-null, because the first statement calls
        /// GetType on it.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewBuilding obj, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type comparison rejects subclasses, because only this class's fields are
            // written here and a derived instance would otherwise lose its extra members.
            // ThrowUnexpectedSubtype is given both the expected and the actual type.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding), obj.GetType());
            }
            // A field header packs the field number and wire type as (number << 3) | wireType. For
            // key that is (1 << 3) | 0 = 8, a single byte, followed by the varint value.
            if (obj.keySpecified)
            {
                long key = obj.key;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt64 emits a varint, so small keys stay short. For example, 300 takes two
                // bytes, 0xAC 0x02. A negative key takes ten bytes, because its sign bits fill the
                // whole 64-bit range.
                ProtoBuf.ProtoWriter.WriteInt64(key, writer);
            }
            if (obj.typeSpecified)
            {
                int type = obj.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // Int32 values are plain varints too. Under the protocol buffer rules a negative
                // type is sign-extended to 64 bits and costs ten bytes, while a type of 5 costs
                // one byte after the header byte 16.
                ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
            if (obj.centerXSpecified)
            {
                float centerX = obj.centerX;
                // Floats use the Fixed32 wire type, so each coordinate always takes four
                // little-endian bytes after its header (3 << 3) | 5 = 29, whatever its magnitude.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(centerX, writer);
            }
            if (obj.centerYSpecified)
            {
                float centerY = obj.centerY;
                // Same four-byte layout as centerX, under field 4 with header (4 << 3) | 5 = 37.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(centerY, writer);
            }
            if (obj.statusSpecified)
            {
                int status = obj.status;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                // Status uses the same varint encoding as type, under header (5 << 3) | 0 = 40.
                ProtoBuf.ProtoWriter.WriteInt32(status, writer);
            }
            // A null list and an empty list both write nothing, so they produce identical bytes
            // and a reader cannot tell them apart.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction> productions = obj.productions;
            if (productions != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction> list = productions;
                {
                    // Count is read once before the loop, and elements are fetched by index
                    // without an enumerator.
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction item = list[index];
                        {
                            // Each production is length-delimited: header (6 << 3) | 2 = 50, then
                            // a length prefix, then the nested message's bytes. One header is
                            // written per element, so three productions yield three separate
                            // field-6 entries rather than one combined block.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                            // StartSubItem opens the nested frame and returns a token, which must
                            // be handed to the matching EndSubItem after the inner Write. The
                            // writer uses that pair to settle the length prefix, so dropping or
                            // reordering EndSubItem would leave the frame open and break the
                            // surrounding message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                // Overload resolution on the item's static type picks the
                                // production writer defined below. That writer emits only the body
                                // (fields 2 to 4), because this loop has already written the
                                // header and opened the frame.
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            // The remaining scalars keep ascending field order after the list; field numbers need
            // not be contiguous on the wire.
            if (obj.timeLeftSpecified)
            {
                long timeLeft = obj.timeLeft;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                // timeLeft shares the int64 varint encoding with key, under field 9 with header
                // byte 72.
                ProtoBuf.ProtoWriter.WriteInt64(timeLeft, writer);
            }
            if (obj.can_stealSpecified)
            {
                bool canSteal = obj.can_steal;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                // A bool is a one-byte varint, 1 for true and 0 for false, so this field costs
                // exactly two bytes when its flag is set: header 80 plus the value.
                ProtoBuf.ProtoWriter.WriteBoolean(canSteal, writer);
            }
            if (obj.levelSpecified)
            {
                int level = obj.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                // Level is an int32 varint under field 11, header byte 88.
                ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            }
            // User ids are written unpacked: every id gets its own field-12 header (96) and
            // varint, so ids 7 and 9 become the bytes 96 7 96 9. The reader below accepts this
            // form and also a packed block.
            System.Collections.Generic.List<long> helpUsers = obj.helpUers;
            if (helpUsers != null)
            {
                System.Collections.Generic.List<long> list = helpUsers;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        long userId = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                            ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
                        }
                    }
                }
            }
            // Unknown fields captured by an earlier Read are emitted last, after every known
            // field, so fields this code does not model survive a pass through Read and Write. The
            // explicit cast throws at run time if the object does not implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Fills the given building or, when obj is null, creates one as soon as the first field
        /// arrives. The result is returned, so callers must use the return value rather than rely
        /// on the argument. Fields may arrive in any order and more than once, and a scalar field
        /// seen twice keeps the later value. When a non-null object is passed in, fields absent
        /// from the stream keep their existing values and flags.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewBuilding Read(com.zenmera.highlordserver.proto.view.PBViewBuilding obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or nested frame, which
            // ends the loop. A nested call therefore stops at its own boundary and hands control
            // back to its caller.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // These locals are shared across branches; intValue also holds a field number for
                // a while in the list branches.
                long longValue;
                int intValue;
                float floatValue;
                if (fieldNumber == 1)
                {
                    // Lazy creation: the instance is built only when a field actually arrives, and
                    // NoteObject registers it with the reader before any value is assigned. Every
                    // branch repeats this guard, so whichever field comes first creates the
                    // object.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // A scalar read sets both the value and its Specified flag, so Write emits it
                    // again. For example, key 42 in the stream leaves key at 42 with keySpecified
                    // true.
                    longValue = reader.ReadInt64();
                    obj.key = longValue;
                    obj.keySpecified = true;
                    // continue goes straight back to the loop head for the next header, skipping
                    // the remaining number tests.
                    continue;
                }
                else
                {
                    // The nested tests check field numbers one after another. Each number matches
                    // at most one branch, so the order of the tests does not change the result.
                    if (fieldNumber == 2)
                    {
                        if (obj == null)
                        {
                            com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                            obj = instance;
                        }
                        intValue = reader.ReadInt32();
                        obj.type = intValue;
                        obj.typeSpecified = true;
                        continue;
                    }
                    {
                        if (fieldNumber == 3)
                        {
                            if (obj == null)
                            {
                                com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                obj = instance;
                            }
                            // ReadSingle consumes the four bytes of the Fixed32 encoding that
                            // Write produced for centerX.
                            floatValue = reader.ReadSingle();
                            obj.centerX = floatValue;
                            obj.centerXSpecified = true;
                            continue;
                        }
                        else
                        {
                            if (fieldNumber == 4)
                            {
                                if (obj == null)
                                {
                                    com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                    obj = instance;
                                }
                                floatValue = reader.ReadSingle();
                                obj.centerY = floatValue;
                                obj.centerYSpecified = true;
                                continue;
                            }
                            else
                            {
                                if (fieldNumber == 5)
                                {
                                    if (obj == null)
                                    {
                                        com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                        obj = instance;
                                    }
                                    // Status is read as an int32 varint; a ten-byte negative value
                                    // from the writer reads back as the same negative int.
                                    intValue = reader.ReadInt32();
                                    obj.status = intValue;
                                    obj.statusSpecified = true;
                                    continue;
                                }
                                else
                                {
                                    if (fieldNumber == 6)
                                    {
                                        if (obj == null)
                                        {
                                            com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                            obj = instance;
                                        }
                                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction> productions = obj.productions;
                                        if (productions == null)
                                        {
                                            productions = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction>();
                                        }
                                        // The current field number is kept so the loop below can
                                        // keep reading while the next header is field 6 again.
                                        // TryReadFieldHeader consumes a header only when it
                                        // matches and otherwise leaves it for the outer loop.
                                        // Three back-to-back productions are thus read in one pass
                                        // through this branch.
                                        intValue = reader.FieldNumber;
                                        do
                                        {
                                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction> target = productions;
                                            // Each element is framed: StartSubItem reads the
                                            // length prefix and limits the reader to it, and the
                                            // production reader runs until its own ReadFieldHeader
                                            // reports 0 at that boundary. EndSubItem then closes
                                            // the frame so reading continues after it.
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                            // Passing null makes the production reader create a
                                            // fresh element for every entry, so two entries never
                                            // merge, even when they carry the same values.
                                            com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction production = Read((com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction)null, reader);
                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                            target.Add(production);
                                        }
                                        while (reader.TryReadFieldHeader(intValue));
                                        continue;
                                    }
                                    else
                                    {
                                        if (fieldNumber == 9)
                                        {
                                            if (obj == null)
                                            {
                                                com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                                obj = instance;
                                            }
                                            // timeLeft is read back from the int64 varint written
                                            // under field 9.
                                            longValue = reader.ReadInt64();
                                            obj.timeLeft = longValue;
                                            obj.timeLeftSpecified = true;
                                            continue;
                                        }
                                        else
                                        {
                                            if (fieldNumber == 10)
                                            {
                                                if (obj == null)
                                                {
                                                    com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                                    obj = instance;
                                                }
                                                // ReadBoolean maps the varint back to true or false.
                                                bool boolValue = reader.ReadBoolean();
                                                obj.can_steal = boolValue;
                                                obj.can_stealSpecified = true;
                                                continue;
                                            }
                                            else
                                            {
                                                if (fieldNumber == 11)
                                                {
                                                    if (obj == null)
                                                    {
                                                        com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                                        obj = instance;
                                                    }
                                                    // Level is read as an int32 and marked as specified,
                                                    // so a level of 0 is still written out again later.
                                                    intValue = reader.ReadInt32();
                                                    obj.level = intValue;
                                                    obj.levelSpecified = true;
                                                    continue;
                                                }
                                                else
                                                {
                                                    if (fieldNumber == 12)
                                                    {
                                                        if (obj == null)
                                                        {
                                                            com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                                            obj = instance;
                                                        }
                                                        System.Collections.Generic.List<long> helpUsers = obj.helpUers;
                                                        if (helpUsers == null)
                                                        {
                                                            helpUsers = new System.Collections.Generic.List<long>();
                                                        }
                                                        // Field 12 accepts both repeated encodings. A wire
                                                        // type other than String means one id per header,
                                                        // read as a run like the productions above. A String
                                                        // wire type means a packed block.
                                                        if (reader.WireType != ProtoBuf.WireType.String)
                                                        {
                                                            // Unpacked run: each id has its own header, and the
                                                            // loop continues only while the next header is field
                                                            // 12 again. Any other header ends the run and is
                                                            // left for the outer loop.
                                                            intValue = reader.FieldNumber;
                                                            do
                                                            {
                                                                helpUsers.Add(reader.ReadInt64());
                                                            }
                                                            while (reader.TryReadFieldHeader(intValue));
                                                        }
                                                        else
                                                        {
                                                            // Packed form is one header with wire type 2, a byte
                                                            // length, then the varints back to back, so ids 7
                                                            // and 9 arrive as 98 2 7 9. HasSubValue keeps
                                                            // returning true until the frame's length is used
                                                            // up.
                                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                                            {
                                                                helpUsers.Add(reader.ReadInt64());
                                                            }
                                                            // Closing the packed frame resumes the outer loop at
                                                            // the first header after the block.
                                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                        }
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // Any other field number lands here. The raw field
                                                        // is copied into the object's extension data, so
                                                        // Write's AppendExtensionData can emit it again.
                                                        if (obj == null)
                                                        {
                                                            com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                                                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                                            obj = instance;
                                                        }
                                                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A message with no fields at all, such as zero bytes or an empty nested frame, never
            // enters a branch, so the object is created here. As a result this reader never
            // returns null.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewBuilding instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes a produce-type value as field 1, a varint, accepting only the numeric values 1
        /// and 2. Any other value, including 0 from default, reaches ThrowEnumException. The header
        /// is written before the value is checked, so a call that throws has already emitted the
        /// header byte 8.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            if ((int)value == 1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((int)value == 2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            }
        }

        /// <summary>
        /// Reads one int32 and casts it to the enum only when it is 1 or 2. Anything else, such as
        /// 0 or 3, is passed to ThrowEnumException together with the enum type.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType Read(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType value, ProtoBuf.ProtoReader reader)
        {
            com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType result = default(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType);
            int number = reader.ReadInt32();
            if (number == 1 || number == 2)
            {
                result = (com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType)number;
            }
            else
            {
                reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType), number);
            }
            return result;
        }

        /// <summary>
        /// Writes a production entry as up to three int32 varint fields, 2, 3 and 4, each present
        /// only when its Specified flag is true, followed by stored unknown fields. It writes no
        /// header or length of its own: the building writer frames it under field 6 with
        /// StartSubItem before calling in.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction), obj.GetType());
            }
            // Field 2's header is (2 << 3) | 0 = 16. With production 1, count 5 and type 2 and all
            // flags set, the body is the six bytes 16 1 24 5 32 2, and the enclosing field-6 frame
            // carries length 6.
            if (obj.productionSpecified)
            {
                int production = obj.production;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(production, writer);
            }
            if (obj.productionCountSpecified)
            {
                int productionCount = obj.productionCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(productionCount, writer);
            }
            if (obj.productionTypeSpecified)
            {
                int productionType = obj.productionType;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(productionType, writer);
            }
            // Unknown fields kept by the production reader are written after fields 2 to 4.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }

        /// <summary>
        /// Mirrors the production writer. It loops over headers until the nested frame's end yields
        /// 0, sets the value and Specified flag for fields 2, 3 and 4, and stores every other field
        /// number as extension data. No branch handles field 1, so a field 1 here ends up in
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction Read(com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 2)
                {
                    // As in the building reader, the instance is created on the first field and
                    // registered with NoteObject. A null argument from the building reader
                    // therefore becomes a real object only once data arrives.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // Each occurrence overwrites the previous value: two field-3 entries carrying
                    // 4 and then 6 leave productionCount at 6.
                    int intValue = reader.ReadInt32();
                    obj.production = intValue;
                    obj.productionSpecified = true;
                    continue;
                }
                else
                {
                    if (fieldNumber == 3)
                    {
                        if (obj == null)
                        {
                            com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction();
                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                            obj = instance;
                        }
                        int intValue = reader.ReadInt32();
                        obj.productionCount = intValue;
                        obj.productionCountSpecified = true;
                        continue;
                    }
                    else
                    {
                        if (fieldNumber == 4)
                        {
                            if (obj == null)
                            {
                                com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                obj = instance;
                            }
                            int intValue = reader.ReadInt32();
                            obj.productionType = intValue;
                            obj.productionTypeSpecified = true;
                            continue;
                        }
                        else
                        {
                            if (obj == null)
                            {
                                com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                obj = instance;
                            }
                            // Unmodelled fields stay on the object rather than being dropped, so a
                            // later Write can emit them again.
                            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        }
                    }
                }
            }
            // An empty nested frame of length 0 still yields an object, with every Specified flag
            // false, so the caller never gets null back.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction instance = new com.zenmera.highlordserver.proto.view.PBViewBuilding.PBViewBuildingProduction();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes the create message as twenty-one repeated fields, in field-number order 1 to 21.
        /// Nineteen of them are lists of nested messages; each element is framed as a
        /// length-delimited sub-item and encoded by the Write overload that matches its static
        /// type. Fields 13 and 19 are int32 lists written with one header per value. The message
        /// has no scalar fields or Specified flags, so a field is absent exactly when its list is
        /// null or empty.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewCreate obj, ProtoBuf.ProtoWriter writer)
        {
            // Same exact-type rule as the building writer: a derived create object is refused.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewCreate))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewCreate), obj.GetType());
            }
            // Each building goes through the building writer above, which writes its productions
            // inside the same sub-item frame. The nesting is therefore create, then building, then
            // production: three frames deep.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings = obj.buildings;
            if (buildings != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> list = buildings;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewBuilding item = list[index];
                        {
                            // Header (1 << 3) | 2 = 10 precedes every building, so two buildings
                            // produce two separate field-1 entries.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                            // Each StartSubItem here is closed by its own EndSubItem before the
                            // next element starts. The token ties the two calls together, so the
                            // pairs must stay strictly nested.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewHero> heroes = obj.heroes;
            if (heroes != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewHero> list = heroes;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHero item = list[index];
                        {
                            // Heroes use field 2, header byte 18, with the same framing; the
                            // element type selects the hero writer.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewSoulFragment> soulFragments = obj.soulFragments;
            if (soulFragments != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewSoulFragment> list = soulFragments;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewSoulFragment item = list[index];
                        {
                            // Soul fragments use field 3, header byte 26, with the same
                            // per-element framing.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewEquip> equips = obj.equips;
            if (equips != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewEquip> list = equips;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewEquip item = list[index];
                        {
                            // Equips use field 4, header byte 34.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewGem> gems = obj.gems;
            if (gems != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewGem> list = gems;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewGem item = list[index];
                        {
                            // Gems use field 5, header byte 42.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> friends = obj.friends;
            if (friends != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> list = friends;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserSimple item = list[index];
                        {
                            // Friends and invites share an element type, so they go through the
                            // same writer and differ only by field number, 6 versus 7. Swapping
                            // the numbers would move entries between the two lists for any reader.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> invites = obj.invites;
            if (invites != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> list = invites;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserSimple item = list[index];
                        {
                            // Invites use field 7, header byte 58, and the same writer as friends.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserTask> tasks = obj.tasks;
            if (tasks != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserTask> list = tasks;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserTask item = list[index];
                        {
                            // Tasks use field 8, header byte 66.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewItem> items = obj.items;
            if (items != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewItem> list = items;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewItem item = list[index];
                        {
                            // Items use field 9, header byte 74.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            // This list is taken from artfacts and written as field 10. The same element type is
            // used for scrolls under field 15, so only the field number keeps the two apart.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> artifacts = obj.artfacts;
            if (artifacts != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> list = artifacts;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHeroArtifact item = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> fragments = obj.fragments;
            if (fragments != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArtifactFragment> list = fragments;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewArtifactFragment item = list[index];
                        {
                            // Artifact fragments use field 11, header byte 90.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> buyRecords = obj.buyRecords;
            if (buyRecords != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord> list = buyRecords;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord item = list[index];
                        {
                            // Buy records use field 12, header byte 98.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            // Instance stars are plain int32 values, not messages: one varint header (13 << 3) | 0
            // = 104 per value and no sub-item framing, so stars 3 and 2 become 104 3 104 2.
            System.Collections.Generic.List<int> instanceStars = obj.instanceStar;
            if (instanceStars != null)
            {
                System.Collections.Generic.List<int> list = instanceStars;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        int star = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                            ProtoBuf.ProtoWriter.WriteInt32(star, writer);
                        }
                    }
                }
            }
            // Equip fragments use field 14, header byte 114.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewEquipFragment> equipFragments = obj.equipFragments;
            if (equipFragments != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewEquipFragment> list = equipFragments;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewEquipFragment item = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> scrolls = obj.scrolls;
            if (scrolls != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewHeroArtifact> list = scrolls;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewHeroArtifact item = list[index];
                        {
                            // Scrolls use field 15 with the same element writer as field 10.
                            // Header (15 << 3) | 2 = 122 is the last length-delimited header here
                            // that fits in one byte.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity> activities = obj.activity;
            if (activities != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity> list = activities;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity item = list[index];
                        {
                            // From field 16 on, the header value (16 << 3) | 2 = 130 exceeds 127,
                            // so each header needs two varint bytes instead of one.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewGemFragment> gemFragments = obj.gemFragment;
            if (gemFragments != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewGemFragment> list = gemFragments;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewGemFragment item = list[index];
                        {
                            // Gem fragments use field 17, header value 138, which also takes two
                            // bytes.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewFriendRelation> friendRelations = obj.friendRelation;
            if (friendRelations != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewFriendRelation> list = friendRelations;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewFriendRelation item = list[index];
                        {
                            // Friend relations use field 18, header value 146.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            // Chart artifact ids follow the same unpacked int32 pattern as field 13, under header
            // (19 << 3) | 0 = 152. That header takes two varint bytes, 0x98 0x01, because it
            // exceeds 127.
            System.Collections.Generic.List<int> chartArtifactGids = obj.chartArtifactGid;
            if (chartArtifactGids != null)
            {
                System.Collections.Generic.List<int> list = chartArtifactGids;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        int gid = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
                            ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
                        }
                    }
                }
            }
            // PvP revenges and grab revenges share an element type and writer; fields 20 and 21
            // are what distinguish them on the wire.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> pvpRevenges = obj.pvpRevenge;
            if (pvpRevenges != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> list = pvpRevenges;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewArenaRevenge item = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            // Grab revenges use field 21, header value 170, with the same framing as field 20.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> grabRevenges = obj.grabRevenge;
            if (grabRevenges != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewArenaRevenge> list = grabRevenges;
                {
                    int count = list.Count;
                    int index = 0;
                    for (; index < count; index++)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewArenaRevenge item = list[index];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            {
                                Write(item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
            }
            // Unknown fields gathered when this object was read are appended after field 21.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
    }
}
