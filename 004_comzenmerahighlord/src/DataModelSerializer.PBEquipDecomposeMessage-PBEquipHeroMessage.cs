/*
 * Reads and writes three equipment RPC envelope messages and their nested request and response
 * bodies in the protobuf wire format, using protobuf-net's ProtoReader and ProtoWriter. Each
 * envelope holds up to four length-delimited sub-messages at fields 1 to 4: request, common
 * request, response and common response. Write methods emit the non-null ones in field-number
 * order, and for each one they call the Write overload that matches its static type. Read methods
 * loop over field headers until end of message, and for each known field they recurse into the
 * Read overload for the nested type. Read creates the instance only when it first needs it.
 * Unknown fields are kept as extension data and written back after the known fields.
 */
#pragma warning disable 1591

namespace com.zenmera.highlord {
    /// <summary> Serializer for protobuffer model </summary>
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
    #region Static
        #region Class 'PBEquipDecomposeMessage'

        /// <summary>
        /// Merges fields from the reader into instance, or into a new object when instance is null,
        /// and returns it once the current message ends. Passing an existing object gives protobuf
        /// merge behaviour instead of a fresh parse.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage Read(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage instance, ProtoBuf.ProtoReader reader)
        {
            // The loop ends only through the return in case 0. ReadFieldHeader yields 0 when it
            // reaches the end of the stream or the limit of the enclosing sub-item.
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        // Creating the object here means an empty body, such as a zero-length
                        // sub-message, still returns a non-null instance. NoteObject registers the
                        // new object with the reader straight after it is built.
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: request
                        // Every case repeats this lazy creation because any field, not only the
                        // first, may be the first one seen in the body.
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Passing the current value in means a second occurrence of field 1 merges
                        // into the earlier request instead of replacing it, which is the protobuf
                        // rule for singular embedded messages.
                        com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest value = instance.request;
                        // StartSubItem reads the length prefix and narrows the reader's limit. The
                        // nested Read therefore sees header 0 at the end of this sub-message, not
                        // at the end of the envelope.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest newValue = Read(value, reader);
                        // This must pair with the token before the next outer header is read,
                        // because it restores the envelope's own limit.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // If Read returns null, the existing request is kept.
                        if (newValue != null) instance.request = newValue;
                        continue;
                    }
                    case 2:
                    {//Recognise field: commonRequest
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 2 holds the shared PBCommonRequest type. The static type of value
                        // selects that type's own Read overload.
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = instance.commonRequest;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.commonRequest = newValue;
                        continue;
                    }
                    case 3:
                    {//Recognise field: response
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 3 follows the same merge pattern, using the response body type
                        // nested in PBEquipDecomposeMessage.
                        com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse value = instance.response;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.response = newValue;
                        continue;
                    }
                    case 4:
                    {//Recognise field: commonResponse
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 4 holds the shared PBCommonResponse type and is handled exactly
                        // like field 2.
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = instance.commonResponse;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.commonResponse = newValue;
                        continue;
                    }
                    default:
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // An unrecognised field number, for example field 5, is copied into the
                        // instance's extension data rather than dropped, so a later Write can emit
                        // it again.
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }


        #endregion

        #region Message 'PBEquipDecomposeMessage.PBRequest'

        /// <summary>
        /// Writes only the inner fields of the body. The caller has already written the field
        /// header and opened the sub-item. instance must be non-null, because GetType is called on
        /// it at once.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
        {
                // Only exact instances are accepted. A subclass could carry fields this overload
                // doesn't know about, so ThrowUnexpectedSubtype raises an error instead of writing
                // it as the base type.
                if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest), instance.GetType());
                // Presence follows the flag, not the value. An id of 0 with idSpecified set is
                // still sent, and a nonzero id with the flag clear is left out.
                if (instance.idSpecified)
                {
                    var tmp = instance.id;
                    // Field 1 is sent as a varint. For id = 5 the bytes are 0x08 0x05, where the
                    // tag is 1<<3 | 0. A negative int64 takes ten bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
                }

                // Extension bytes come after the known fields, so preserved unknown fields keep
                // their content but move to the end of the message.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the decompose request body. This is the inverse of the Write above and must use
        /// the same field number and varint type for id.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest instance, ProtoBuf.ProtoReader reader)
        {
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: id
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // If field 1 appears twice, the later value overwrites the earlier one, so
                        // the last value wins.
                        instance.id = reader.ReadInt64();
                        // Setting the flag records that id was present, so writing this object
                        // back out sends id again, even when it is 0.
                        instance.idSpecified = true;
                        continue;
                    }
                    default:
                        // Unknown fields in the body are kept in its own extension data, separate
                        // from the envelope's.
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }

        #endregion

        #region Message 'PBEquipDecomposeMessage.PBResponse'

        /// <summary>
        /// Each reward becomes its own field 1 entry. A null list and an empty list both write
        /// nothing for this field.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
        {
                if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse), instance.GetType());
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = instance.rewards;
                if (rewards != null)
                    foreach (var item in rewards)
                    {
                        // Every element gets its own tag, 0x0A (field 1, length-delimited).
                        // Message elements are never packed into one length block.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves room for the length prefix. EndSubItem fills it in
                        // once Write(item) has produced the element's bytes, so these three calls
                        // must stay in this order.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // The static type PBViewReward selects that overload, which writes the
                        // element's inner fields.
                        Write(item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }

                // As with the other Write methods, unknown fields read earlier are written back
                // after the rewards.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the decompose response body, where field 1 repeats once for each reward entry.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse instance, ProtoBuf.ProtoReader reader)
        {
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: rewards
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> value = instance.rewards;
                        if (value == null) value = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();

                        // The field number is kept so that the loop below can go on taking entries
                        // while the next header carries the same number.
                        int field = reader.FieldNumber;
                        // A do-while loop is needed because the switch has already consumed the
                        // first element's header. The body must run once before TryReadFieldHeader
                        // checks the next header.
                        do {
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = value;
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader); //Read message start
                            // Casting null selects the PBViewReward overload out of the many Read
                            // overloads, and it makes Read build a new object for each element, so
                            // elements never merge.
                            com.zenmera.highlordserver.proto.view.PBViewReward item = Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, reader); //Read to the end of message
                            ProtoBuf.ProtoReader.EndSubItem(token, reader); //Read message end

                            // Elements are appended in wire order.
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(field));
                        // TryReadFieldHeader takes the next header only when it matches field.
                        // Given 0A… 0A… 1A…, two rewards are read in the loop, and the field 3
                        // header is left for the switch, which sends it to default. A later field
                        // 1 that isn't adjacent comes back into case 1.
                        continue;
                    }
                    default:
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }

        #endregion

        #region Class 'PBEquipEnhanceMessage'

        /// <summary>
        /// Writes the enhance envelope. Each of the four sub-messages is skipped when null, and the
        /// rest are emitted with tags 0x0A, 0x12, 0x1A and 0x22.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage instance, ProtoBuf.ProtoWriter dest)
        {
                if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage), instance.GetType());
                // The property is read once into a local, so the null check and the write see the
                // same object.
                com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest request = instance.request;
                if (request != null)
                {
                    // The field header must come before StartSubItem, because the length prefix
                    // sits between the tag and the body.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(request, dest);
                    Write(request, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Field 2 carries the shared common request, written through its own Write
                // overload.
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
                if (commonRequest != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(commonRequest, dest);
                    Write(commonRequest, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Field 3 holds the enhance-specific response body, written by the Write overload
                // defined further down for that type.
                com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse response = instance.response;
                if (response != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(response, dest);
                    Write(response, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Field 4 carries the shared common response.
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
                if (commonResponse != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(commonResponse, dest);
                    Write(commonResponse, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }

                // Extension data goes last, after all four sub-message fields.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the enhance envelope. The field numbers here must match those in the Write above,
        /// or a round trip would put sub-messages into the wrong properties.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage Read(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage instance, ProtoBuf.ProtoReader reader)
        {
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: request
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest value = instance.request;
                        // The merge pattern is the same as in the decompose envelope: the existing
                        // request is passed in, and the sub-item limit bounds the nested read.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.request = newValue;
                        continue;
                    }
                    case 2:
                    {//Recognise field: commonRequest
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = instance.commonRequest;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.commonRequest = newValue;
                        continue;
                    }
                    case 3:
                    {//Recognise field: response
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse value = instance.response;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.response = newValue;
                        continue;
                    }
                    case 4:
                    {//Recognise field: commonResponse
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = instance.commonResponse;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.commonResponse = newValue;
                        continue;
                    }
                    // Unknown fields in the envelope are kept for the Write above, which emits
                    // them after field 4.
                    default:
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }


        #endregion

        #region Message 'PBEquipEnhanceMessage.PBRequest'

        /// <summary>
        /// Writes up to three varint fields of the enhance request, each guarded by its own
        /// Specified flag. With key = 3, level = 10 and count = 2 all flagged, the bytes are 08 03
        /// 10 0A 18 02.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
        {
                if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest), instance.GetType());
                // key is an int64 at field 1. It is left out entirely when keySpecified is false,
                // whatever its value.
                if (instance.keySpecified)
                {
                    var tmp = instance.key;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
                }
                // level is an int32 at field 2. Its tag byte is 0x10 (2<<3 | 0).
                if (instance.levelSpecified)
                {
                    var tmp = instance.level;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    // A negative int32 is sign-extended to a ten-byte varint, as in standard
                    // protobuf int32 encoding.
                    ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                // count is an int32 at field 3, with tag 0x18, under the same flag rule.
                if (instance.countSpecified)
                {
                    var tmp = instance.count;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }

                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the enhance request. Each recognised field sets both its value and its Specified
        /// flag, so the Write above sends exactly the fields that arrived.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest instance, ProtoBuf.ProtoReader reader)
        {
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: key
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // key is read as int64 to match the WriteInt64 on the write side. Reading
                        // it with a different width would change the decoded value.
                        instance.key = reader.ReadInt64();
                        instance.keySpecified = true;
                        continue;
                    }
                    case 2:
                    {//Recognise field: level
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // A repeated field 2 overwrites the earlier level, so the last one wins.
                        instance.level = reader.ReadInt32();
                        instance.levelSpecified = true;
                        continue;
                    }
                    case 3:
                    {//Recognise field: count
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Fields can arrive in any order. Each case updates only its own member,
                        // so the order in which key, level and count are read doesn't matter.
                        instance.count = reader.ReadInt32();
                        instance.countSpecified = true;
                        continue;
                    }
                    default:
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }

        #endregion

        #region Message 'PBEquipEnhanceMessage.PBResponse'

        /// <summary>
        /// Writes the enhance response, which has one optional sub-message, equip, at field 1, tag
        /// 0x0A.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse instance, ProtoBuf.ProtoWriter dest)
        {
                if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse), instance.GetType());
                com.zenmera.highlordserver.proto.view.PBViewEquip equip = instance.equip;
                if (equip != null)
                {
                    // The header and the sub-item bracket the nested Write(equip), which writes
                    // PBViewEquip's fields inside the length prefix reserved here.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(equip, dest);
                    Write(equip, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }

                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the enhance response. A repeated field 1 merges into the existing equip, because
        /// the current value is passed to Read.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse instance, ProtoBuf.ProtoReader reader)
        {
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: equip
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.view.PBViewEquip value = instance.equip;
                        // The token marks where the equip body ends. It has to be handed back to
                        // EndSubItem before the outer loop reads its next header.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader); //Read message start
                        com.zenmera.highlordserver.proto.view.PBViewEquip newValue = Read(value, reader); //Read to the end of message
                        ProtoBuf.ProtoReader.EndSubItem(token, reader); //Read message end

                        // The existing equip is kept if Read returns null.
                        if (newValue != null) instance.equip = newValue;
                        continue;
                    }
                    default:
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipEnhanceMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }

        #endregion

        #region Class 'PBEquipHeroMessage'

        /// <summary>
        /// Writes the equip-hero envelope with the same four-field layout and tags as the enhance
        /// envelope, but with the hero-specific request and response types at fields 1 and 3.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage instance, ProtoBuf.ProtoWriter dest)
        {
                if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage), instance.GetType());
                // A null request writes nothing for field 1, so the reader leaves that property as
                // it was.
                com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBRequest request = instance.request;
                if (request != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(request, dest);
                    Write(request, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Field 2 is the same shared common request type used by the other envelopes.
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
                if (commonRequest != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(commonRequest, dest);
                    Write(commonRequest, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Field 3 uses the response type nested in PBEquipHeroMessage, so it is the hero
                // overload that is called here.
                com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBResponse response = instance.response;
                if (response != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(response, dest);
                    Write(response, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Field 4 carries the shared common response.
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
                if (commonResponse != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(commonResponse, dest);
                    Write(commonResponse, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }

                // Unknown fields kept from a previous read are appended after the four known
                // fields.
                ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the equip-hero envelope. The switch mirrors the Write above field by field, and
        /// unknown numbers go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage Read(com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage instance, ProtoBuf.ProtoReader reader)
        {
            while (true)
                switch (reader.ReadFieldHeader())
                {
                    case 0: //EOF
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        return instance;
                    case 1:
                    {//Recognise field: request
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBRequest value = instance.request;
                        // The sub-item limit stops the nested hero request read at the end of its
                        // own bytes.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBRequest newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.request = newValue;
                        continue;
                    }
                    case 2:
                    {//Recognise field: commonRequest
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = instance.commonRequest;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.commonRequest = newValue;
                        continue;
                    }
                    case 3:
                    {//Recognise field: response
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBResponse value = instance.response;
                        // The hero response is merged into any existing one, with the same token
                        // pairing as the other fields.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.PBResponse newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.response = newValue;
                        continue;
                    }
                    case 4:
                    {//Recognise field: commonResponse
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = instance.commonResponse;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse newValue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (newValue != null) instance.commonResponse = newValue;
                        continue;
                    }
                    default:
                        if (instance == null) { instance = new com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Keeping unknown fields here lets the envelope pass through a read and
                        // write cycle without losing fields this code doesn't recognise.
                        reader.AppendExtensionData(instance);
                        continue;
                }
        }


        #endregion

        #endregion


    }
}
#pragma warning restore 1591
