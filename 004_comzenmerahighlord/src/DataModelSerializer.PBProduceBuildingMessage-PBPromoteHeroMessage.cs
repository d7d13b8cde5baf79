/*
 * Encodes and decodes two RPC messages as protobuf wire data through protobuf-net's ProtoWriter
 * and ProtoReader: the produce-building message and the promote-hero message, with their nested
 * request, response and production types. Each type has a Write overload and a Read overload.
 * Write emits the set fields in ascending field number, then any stored extension data. Read loops
 * over field headers until the reader reports zero, merging into a passed-in instance or creating
 * one lazily. Nested messages sit inside StartSubItem/EndSubItem pairs, and overload resolution on
 * the static field type sends each nested call to the matching Write or Read. Unknown field
 * numbers are kept as extension data on read and written back on write, so they survive a round
 * trip.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the envelope as up to four length-delimited sub-messages, numbered 1 request, 2
        /// commonRequest, 3 response and 4 commonResponse. A null member is left out entirely
        /// rather than written as an empty sub-message, so a reader sees no header for it at all.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check rejects any subclass instance. Such an instance could only be
            // encoded with this type's fields, so ThrowUnexpectedSubtype throws before anything is
            // written for it.
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage), ((object)obj).GetType());
            // Each member is read into a local once, so the null test and the nested Write below
            // use the same reference.
            com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest request = obj.request;
            if (request != null)
            {
                // Field 1 with wire type String (length-delimited) encodes as the tag byte 0x0A,
                // that is (1 << 3) | 2. The same rule gives 0x12, 0x1A and 0x22 for fields 2, 3
                // and 4 below.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested body is complete. The nested Write must sit between the two
                // calls, and each token must go to its own EndSubItem.
                global::ProtoBuf.SubItemToken requestToken = global::ProtoBuf.ProtoWriter.StartSubItem(request, writer);
                // Resolves to the PBProduceBuildingMessage.PBRequest overload further down, which
                // writes the list of buildings.
                Write(request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(requestToken, writer);
            }
            // The shared commonRequest type has its own Write overload; only the field number and
            // framing are decided here.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken commonRequestToken = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest, writer);
                // Resolves to the PBCommonRequest overload of Write, inside the same
                // length-prefixed framing as the request.
                Write(commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(commonRequestToken, writer);
            }
            // Field 3 carries the response, so a single envelope type can hold a request, a
            // response, or both.
            com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse response = obj.response;
            if (response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken responseToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                // Resolves to the PBProduceBuildingMessage.PBResponse overload, which writes the
                // view buildings.
                Write(response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(responseToken, writer);
            }
            // Field 4 follows the same null-skip rule as the other three members.
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken commonResponseToken = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse, writer);
                Write(commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(commonResponseToken, writer);
            }
            // Extension data goes after the known fields, so unknown fields captured by Read are
            // emitted again after fields 1 to 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message
        /// or sub-item. obj may be null; an instance is then created on the first field or, for an
        /// empty body, after the loop. The return value is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // The loop condition both advances to the next header and tests for the end; each
            // branch below must consume its whole field, or the next header read would land in the
            // middle of data.
            while ((num = reader.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    // Creation waits for the first field so that an instance passed in by the
                    // caller is merged into rather than replaced. NoteObject registers the new
                    // instance with the reader right after construction, before any nested data is
                    // read.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Passing the current request in lets a repeated field 1 merge. If two field-1
                    // blocks arrive, the second adds to or overwrites the first's fields instead
                    // of starting a new object.
                    com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest current = obj.request;
                    // StartSubItem reads the length prefix and limits the nested Read to that many
                    // bytes, so the nested loop stops at the sub-message end. EndSubItem then
                    // checks the position and restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest request = result;
                    // Only a non-null result is stored, so a null from the nested Read leaves any
                    // existing request in place.
                    if (request != null)
                        obj.request = request;
                }
                else if (num == 2)
                {
                    // Same lazy creation as for field 1; whichever field arrives first creates the
                    // object.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest current = obj.commonRequest;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the PBCommonRequest overload of Read, again merging into the
                    // current value rather than replacing it.
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = result;
                    if (commonRequest != null)
                        obj.commonRequest = commonRequest;
                }
                else if (num == 3)
                {
                    // The response branch is built like the request branch: lazy creation, then a
                    // merge into the current response.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse current = obj.response;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the PBProduceBuildingMessage.PBResponse overload of Read below.
                    com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse response = result;
                    if (response != null)
                        obj.response = response;
                }
                else if (num == 4)
                {
                    // The commonResponse branch follows the same create, frame, merge and store
                    // sequence.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse current = obj.commonResponse;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the PBCommonResponse overload of Read.
                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = result;
                    if (commonResponse != null)
                        obj.commonResponse = commonResponse;
                }
                else
                {
                    // Any other field number, such as 5, is not dropped. The object is created if
                    // needed so there is somewhere to keep the field.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendExtensionData copies the raw field into the object's extension store,
                    // which the matching Write re-emits through ProtoWriter.AppendExtensionData.
                    reader.AppendExtensionData(obj);
                }
            // An empty body, such as a zero-length sub-item, reaches this point with obj still
            // null. Creating the instance here is what guarantees a non-null return.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Returns the same instance that was passed in whenever obj was non-null, so callers
            // may ignore the return value in that case.
            return obj;
        }
        /// <summary>
        /// Writes the two integer fields only when their Specified flag is set. A value of 0 is
        /// therefore sent when flagged, and a non-zero value is skipped when not. Numbering starts
        /// at 2, and nothing is written as field 1.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction), ((object)obj).GetType());
            // The flag, not the value, decides presence: with production 0 and productionSpecified
            // true, the bytes 0x10 0x00 are written.
            if (obj.productionSpecified)
            {
                int production = obj.production;
                // Varint field 2 has tag byte 0x10, and a production of 300 then follows as the
                // two bytes 0xAC 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 sign-extends negative values, so any negative production takes ten
                // bytes on the wire rather than at most five.
                global::ProtoBuf.ProtoWriter.WriteInt32(production, writer);
            }
            // productionCount is gated by its own flag, independently of production; either field,
            // both or neither may appear.
            if (obj.productionCountSpecified)
            {
                int productionCount = obj.productionCount;
                // Field 3 as a varint uses tag byte 0x18, and a count of 5 then follows as the
                // single byte 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(productionCount, writer);
            }
            // Extension data is written last here too, so it keeps any unknown fields this type
            // was read with.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Mirrors the Write above. Each known field sets both the value and its Specified flag, so
        /// a decoded 0 is written again on the next Write.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction Read(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // Field numbers are checked starting at 2, since this type defines only fields 2 and
            // 3.
            while ((num = reader.ReadFieldHeader()) > 0)
                if (num == 2)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // If field 2 appears more than once, each read overwrites the previous one, so
                    // the last occurrence wins.
                    int production = reader.ReadInt32();
                    obj.production = production;
                    // Setting the flag is what makes Write emit the field again; without it a
                    // round-tripped value would be treated as unset.
                    obj.productionSpecified = true;
                }
                else if (num == 3)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads the count the same way, a varint decoded into an int. The value 5
                    // arrives as the single byte 0x05.
                    int productionCount = reader.ReadInt32();
                    obj.productionCount = productionCount;
                    // As with production, the flag marks the count as present even when its
                    // decoded value is 0.
                    obj.productionCountSpecified = true;
                }
                else
                {
                    // Field 1 lands in this branch along with any other unrecognised number,
                    // because this type has no field 1.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The unknown field is stored as extension data rather than skipped, so Write
                    // re-emits it after fields 2 and 3.
                    reader.AppendExtensionData(obj);
                }
            // A sub-item with no fields at all still yields an instance whose two Specified flags
            // are left as the constructor set them.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes an optional 64-bit key as varint field 1, then each production entry as its own
        /// length-delimited field 2. Entries go out in list order, each with its own header.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding), ((object)obj).GetType());
            // Presence of the key depends on keySpecified, so a key of 0 is sent only when
            // flagged.
            if (obj.keySpecified)
            {
                long key = obj.key;
                // Varint field 1 has tag byte 0x08. A key of 1 follows as the single byte 0x01,
                // while any negative key takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(key, writer);
            }
            // The list reference is read once, and each element is then written as a separate
            // sub-message.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction> productions = obj.productions;
            // A null list and an empty list both produce no field 2, so after a round trip the two
            // cases cannot be told apart.
            if (productions != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction> items = productions;
                // Elements must not be null: the PBBuildingProduction overload calls GetType on
                // its argument before writing anything.
                foreach (com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction item in items)
                {
                    // Each element repeats the header 0x12, so two productions produce 0x12,
                    // length, body, 0x12, length, body.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the PBBuildingProduction overload above, between this element's
                    // own StartSubItem and EndSubItem.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields of the building itself follow all of its production entries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a building. Field 1 is its key; every field-2 header starts a run of production
        /// entries decoded one sub-item at a time.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding Read(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads the key as a varint into a long. A repeated field 1 overwrites, so the
                    // last key wins.
                    long key = reader.ReadInt64();
                    obj.key = key;
                    // Flagging the key as specified ensures the next Write emits it even if it
                    // decoded to 0.
                    obj.keySpecified = true;
                }
                else if (num == 2)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // When the object already holds a list, decoded entries are appended after its
                    // existing ones rather than replacing them.
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction> productions = obj.productions;
                    if (productions == null)
                        productions = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction>();
                    // The field number is saved so the loop below can keep consuming adjacent
                    // elements of the same repeated field without going back to the outer
                    // dispatch.
                    int fieldNumber = reader.FieldNumber;
                    // A do loop is used because the outer loop has already read the first
                    // element's header, so at least one element is always decoded here.
                    do
                    {
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction> target = productions;
                        // Each element has its own length prefix, so its nested Read is bounded to
                        // exactly that element's bytes.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read from null, so every entry is a fresh instance
                        // created by the PBBuildingProduction Read rather than a merge into an
                        // earlier one.
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction item = Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBBuildingProduction)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // TryReadFieldHeader in the loop condition consumes the next header only
                        // if it carries the same field number. Three consecutive field-2 entries
                        // make three passes, and a different header is left for the outer
                        // ReadFieldHeader.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Anything other than fields 1 and 2 is kept as extension data on the
                    // building.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            // An empty building sub-item still returns a new instance, with no key flagged.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes each building as a separate length-delimited field 1. This request has no other
        /// known field, so a null or empty buildings list yields a body holding only extension
        /// data, possibly zero bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest), ((object)obj).GetType());
            // The list is read once; its elements are written in index order, and that order is
            // preserved on read.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding> buildings = obj.buildings;
            if (buildings != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding> items = buildings;
                foreach (com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding item in items)
                {
                    // Every element repeats the tag byte 0x0A, so two buildings produce 0x0A,
                    // length, body, 0x0A, length, body.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the PBProduceBuilding overload above, so each building carries
                    // its key and its nested productions.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields of the request follow all of its buildings.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes the produce-building request: runs of field-1 headers each add buildings; any
        /// other field goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // When the request already holds a buildings list, new entries are appended
                    // after its existing ones.
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding> buildings = obj.buildings;
                    if (buildings == null)
                        buildings = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding>();
                    // The saved field number lets the inner loop drain consecutive building
                    // entries in a single pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding> target = buildings;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each building is read from null into a new instance, and the nested Read
                        // for PBProduceBuilding decodes its productions in turn.
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding item = Read((com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBProduceBuilding)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The loop ends at the first header with a different field number, or at
                        // the end of the enclosing sub-item.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Unrecognised fields of the request are kept so they can be written back.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            // A request with an empty body comes back as a new instance.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes each PBViewBuilding in buildings as length-delimited field 1, with the same
        /// one-header-per-element layout as the request. The PBViewBuilding overload of Write
        /// decides how each element is encoded.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse), ((object)obj).GetType());
            // Field 1 holds view buildings here, a different element type from the request's field
            // 1, though both use the same field number inside their own sub-messages.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings = obj.buildings;
            if (buildings != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> items = buildings;
                foreach (com.zenmera.highlordserver.proto.view.PBViewBuilding item in items)
                {
                    // Tag byte 0x0A again; field numbers are scoped to each message type, so this
                    // does not clash with the envelope's field 1.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the PBViewBuilding overload of Write, which frames nothing
                    // itself; the token pair around this call supplies the length prefix.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes the produce-building response: consecutive field-1 entries become view
        /// buildings; other fields are kept as extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // When the response already holds a list, decoded view buildings are appended
                    // after its existing ones.
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> buildings = obj.buildings;
                    if (buildings == null)
                        buildings = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding>();
                    // As in the other repeated fields, the saved number lets TryReadFieldHeader
                    // keep the run of elements together.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewBuilding> target = buildings;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Calls the PBViewBuilding overload of Read with null, so each element is
                        // a new instance.
                        com.zenmera.highlordserver.proto.view.PBViewBuilding item = Read((com.zenmera.highlordserver.proto.view.PBViewBuilding)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Unknown fields of the response go to its extension store.
                    reader.AppendExtensionData(obj);
                }
            // An empty response sub-item still produces an instance, so the envelope's null check
            // accepts it.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBProduceBuildingMessage.PBResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same four-field envelope layout as the produce-building message: 1 request, 2
        /// commonRequest, 3 response, 4 commonResponse. The request and response types are the
        /// promote-hero ones, picked by overload resolution on the field types.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage), ((object)obj).GetType());
            // Null members are skipped here too, so an envelope holding only a response writes
            // fields 3 and 4 at most.
            com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest request = obj.request;
            if (request != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken requestToken = global::ProtoBuf.ProtoWriter.StartSubItem(request, writer);
                // Resolves to the PBPromoteHeroMessage.PBRequest overload at the end, which writes
                // source and target.
                Write(request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(requestToken, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken commonRequestToken = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequest, writer);
                // The common request and response members share their overloads with the
                // produce-building envelope.
                Write(commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(commonRequestToken, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse response = obj.response;
            if (response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken responseToken = global::ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                // Resolves to the PBPromoteHeroMessage.PBResponse overload of Write.
                Write(response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(responseToken, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken commonResponseToken = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponse, writer);
                Write(commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(commonResponseToken, writer);
            }
            // Extension data is appended after the four envelope fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes the promote-hero envelope with the same lazy creation, per-field merge and
        /// extension handling as the produce-building Read.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage Read(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage created = new com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Merging into the current request means a split field 1 is combined; with no
                    // Specified flags, the later source or target value overwrites the earlier
                    // one.
                    com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest current = obj.request;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the PBPromoteHeroMessage.PBRequest overload of Read.
                    com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest request = result;
                    if (request != null)
                        obj.request = request;
                }
                else if (num == 2)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage created = new com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest current = obj.commonRequest;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the shared PBCommonRequest overload of Read.
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = result;
                    if (commonRequest != null)
                        obj.commonRequest = commonRequest;
                }
                else if (num == 3)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage created = new com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse current = obj.response;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the PBPromoteHeroMessage.PBResponse overload of Read.
                    com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBResponse response = result;
                    if (response != null)
                        obj.response = response;
                }
                else if (num == 4)
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage created = new com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse current = obj.commonResponse;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Resolves to the shared PBCommonResponse overload of Read.
                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse result = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = result;
                    if (commonResponse != null)
                        obj.commonResponse = commonResponse;
                }
                else
                {
                    // Field numbers other than 1 to 4 are kept as extension data on the envelope.
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage created = new com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            // An empty envelope body still yields a new instance, so the return value is never
            // null.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage created = new com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Unlike the other types here, source and target have no Specified flags and are written
        /// unconditionally, so every request carries fields 1 and 2 even when both are 0.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBPromoteHeroMessage.PBRequest), ((object)obj).GetType());
            // Both values are longs and go out as plain varints rather than zigzag-encoded ones.
            long source = obj.source;
            // Tag byte 0x08, then the varint, so a source of 0 still takes the two bytes 0x08
            // 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(source, writer);
            long target = obj.target;
            // Field 2 as a varint gives tag byte 0x10. A negative target is sign-extended to ten
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(target, writer);
            // Extension data follows the two fixed fields, as in every other Write here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
    }
}
