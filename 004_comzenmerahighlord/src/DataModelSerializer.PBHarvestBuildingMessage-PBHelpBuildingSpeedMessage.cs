/*
 * Converts a set of build-related request/response messages to and from the protobuf wire format
 * by hand, one Write and one Read overload per message type, for use through the reader and writer
 * of the protobuf-net library. Each wrapper message's Write emits its request, common request,
 * response and common response as fields 1 to 4. Each of these is a length-prefixed sub-message,
 * and the wrapper calls the overload for that member's type. Its Read does the reverse, calling
 * the matching Read for each nested field and merging into any object already held there. Every
 * Read creates its target object lazily and registers it with the reader. Every Write and Read
 * round-trips unknown fields as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes PBHarvestBuildingMessage.PBRequest. It reads field headers until the reader
        /// reports none left, which for a nested message is the end of its length-prefixed span. A
        /// caller may pass an existing instance to merge into, or null to have one created. The
        /// result is never null: even an empty input yields a new default object.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the field number and leaves the wire type for the following
            // Read call to check. A return of zero or less ends the loop, so the closing braces of
            // this method run once the message's bytes are used up.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        // The instance is created only once a field is actually seen, and only
                        // when the caller passed none. After that, every later field fills the
                        // same object.
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest obj1 = new com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest();
                            // Registers the new object with the reader before any of its fields
                            // are filled. This follows the library's pattern for objects it
                            // builds, so the reader knows about the object from the start.
                            ProtoReader.NoteObject(obj1, source);
                            instance = obj1;
                        }
                        // Field 1 is read as a varint int64. Setting keySpecified separates "key
                        // sent as 0" from "key never sent". If field 1 appears twice, the later
                        // value overwrites the earlier one.
                        long key = source.ReadInt64();
                        instance.key = key;
                        instance.keySpecified = true;
                        continue;
                    // Any field number other than 1 is not understood here. It is still kept
                    // rather than dropped, so the message can be written out again with that field
                    // intact.
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest obj2 = new com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest();
                            ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        // Stores the raw bytes of the unrecognised field on the instance. The
                        // Write overloads put them back with ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Covers an empty message, where the loop ran zero times. A caller then still gets a
            // usable object with keySpecified left false.
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest obj3 = new com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest();
                ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            return instance;
        }

        /// <summary>
        /// Encodes PBHarvestBuildingMessage.PBResponse. The type has no known fields, so its output
        /// is only whatever extension data a previous Read kept. If nothing was kept, it writes
        /// zero bytes, which is a valid empty sub-message.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects derived classes. This method writes only the fields of
            // this declared type, so a subtype's extra members would otherwise be lost without
            // notice.
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse), ((object)obj).GetType());
            // Extension data goes last, after all known fields. Unknown fields read earlier are
            // emitted again unchanged.
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestBuildingMessage.PBResponse. With no known fields, every field header
        /// found goes to the default branch and is kept as extension data. The returned object is
        /// never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse obj = new com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse();
                            ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse obj = new com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse();
                ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the PBHarvestConstructBuildingMessage wrapper. Each of its four members is
        /// written as a length-delimited sub-message with field numbers 1 to 4, in that order. A
        /// null member is omitted entirely rather than written as an empty sub-message. After
        /// reading, that member therefore stays null instead of becoming a default object.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage), ((object)obj).GetType());
            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest request = obj.request;
            if(request != null)
            {
                // WireType.String is the length-delimited wire type, used here for the nested
                // message. For field 1 the header byte is (1 << 3) | 2 = 0x0A, and for field 4 it
                // is (4 << 3) | 2 = 0x22.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves space for the length prefix. EndSubItem fills it in once
                // the nested Write has finished. The two calls must pair up with the same token
                // around exactly one nested Write, or the prefix will not match the bytes written.
                SubItemToken token = ProtoWriter.StartSubItem(request, dest);
                Write(request, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Field 2 carries the shared request header type. It is written by the Write overload
            // for that type, using the same prefix-and-patch pattern as field 1.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if(commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(commonRequest, dest);
                Write(commonRequest, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Field 3 holds the response part. Both request and response members can be set at
            // once, and each non-null one is written.
            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse response = obj.response;
            if(response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(response, dest);
                Write(response, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if(commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(commonResponse, dest);
                Write(commonResponse, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields kept from a previous read are appended after fields 1 to 4.
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestConstructBuildingMessage by reading each nested message inside its own
        /// length-limited span. Passing the current member value into the nested Read makes a
        /// repeated field merge rather than replace. For example, if field 1 arrives twice, first
        /// with key 5 and then with key 9, the same request object ends with key 9.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj2 = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage();
                            ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read's loop therefore stops at the end of the
                        // sub-message instead of reading on into the parent's next field.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest request = instance.request;
                        // The existing request, possibly null, is handed in. The nested Read
                        // either fills it or creates a new one.
                        com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest instance1 = Read(request, source);
                        // EndSubItem restores the parent's limit. It must run after the nested
                        // Read and before the next ReadFieldHeader of this loop.
                        ProtoReader.EndSubItem(token1, source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest obj3 = instance1;
                        // The member is replaced only with a non-null result. Should the nested
                        // Read give back null, any request already held stays in place.
                        if(obj3 != null)
                        {
                            instance.request = obj3;
                            continue;
                        }
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj4 = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage();
                            ProtoReader.NoteObject(obj4, source);
                            instance = obj4;
                        }
                        // Field 2 follows the same span-limited merge pattern, using the Read
                        // overload for the common request type.
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance2 = Read(commonRequest, source);
                        ProtoReader.EndSubItem(token2, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj5 = instance2;
                        if(obj5 != null)
                        {
                            instance.commonRequest = obj5;
                            continue;
                        }
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj6 = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage();
                            ProtoReader.NoteObject(obj6, source);
                            instance = obj6;
                        }
                        // Field 3 decodes the response member with the same merge rule as field 1.
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse response = instance.response;
                        com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse instance3 = Read(response, source);
                        ProtoReader.EndSubItem(token3, source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse obj7 = instance3;
                        if(obj7 != null)
                        {
                            instance.response = obj7;
                            continue;
                        }
                        continue;
                    case 4:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj8 = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage();
                            ProtoReader.NoteObject(obj8, source);
                            instance = obj8;
                        }
                        // Field 4 decodes the common response member with the same merge rule.
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance4 = Read(commonResponse, source);
                        ProtoReader.EndSubItem(token4, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj9 = instance4;
                        if(obj9 != null)
                        {
                            instance.commonResponse = obj9;
                            continue;
                        }
                        continue;
                    // Field numbers above 4, or any other unrecognised number, are kept as
                    // extension data on the wrapper itself, not on a nested member.
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj10 = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage();
                            ProtoReader.NoteObject(obj10, source);
                            instance = obj10;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // A wrapper with no fields at all still comes back as a new object, with all four
            // members null.
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage obj10 = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage();
                ProtoReader.NoteObject(obj10, source);
                instance = obj10;
            }
            return instance;
        }

        /// <summary>
        /// Encodes PBHarvestConstructBuildingMessage.PBRequest, whose only known field is the int64
        /// key. The key is written only when keySpecified is true. A key of 0 with the flag set is
        /// written, while any key with the flag cleared is left out.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest), ((object)obj).GetType());
            if(obj.keySpecified)
            {
                long key = obj.key;
                // Variant is the varint wire type, so the header byte for field 1 is 0x08. For
                // example, key 300 becomes 0x08 0xAC 0x02. A negative key takes ten varint bytes
                // because int64 is written as plain two's complement, not zigzag.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(key, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestConstructBuildingMessage.PBRequest. It sets key and keySpecified from
        /// field 1 and keeps every other field as extension data. It returns a non-null object even
        /// when the span is empty.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest request = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest();
                            ProtoReader.NoteObject(request, source);
                            instance = request;
                        }
                        // ReadInt64 is the counterpart of WriteInt64 in the Write overload above,
                        // so a key written there reads back to the same long value, negatives
                        // included.
                        long key = source.ReadInt64();
                        instance.key = key;
                        instance.keySpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest request = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest();
                            ProtoReader.NoteObject(request, source);
                            instance = request;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest request = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest();
                ProtoReader.NoteObject(request, source);
                instance = request;
            }
            return instance;
        }

        /// <summary>
        /// Encodes PBHarvestConstructBuildingMessage.PBResponse, which has no known fields. Only
        /// kept extension data is written, after the exact-type check.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestConstructBuildingMessage.PBResponse. Every field goes to the default
        /// branch and is stored as extension data, and the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse response = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse();
                            ProtoReader.NoteObject(response, source);
                            instance = response;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse response = new com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse();
                ProtoReader.NoteObject(response, source);
                instance = response;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the PBHarvestUpgradeBuildingMessage wrapper. It uses the same layout as the
        /// construct wrapper: request, common request, response and common response as
        /// length-delimited fields 1 to 4. Null members are skipped, and extension data is written
        /// last.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage), ((object)obj).GetType());
            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest request = obj.request;
            if(request != null)
            {
                // Field 1 header plus a prefixed sub-message. The nested Write for the upgrade
                // request emits the key only when keySpecified is set.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(request, dest);
                Write(request, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if(commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(commonRequest, dest);
                Write(commonRequest, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse response = obj.response;
            if(response != null)
            {
                // Field 3 is the upgrade response. It is written as a length-delimited field even
                // though that type carries only extension data, and it may encode to zero bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(response, dest);
                Write(response, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if(commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(commonResponse, dest);
                Write(commonResponse, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestUpgradeBuildingMessage. Each of fields 1 to 4 is read inside its own
        /// sub-item span and merged into the member already present. Any other field goes to this
        /// wrapper's extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj2 = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage();
                            ProtoReader.NoteObject(obj2, source);
                            instance = obj2;
                        }
                        // The sub-item span bounds the nested Read, which otherwise would read
                        // until the end of the whole input.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest request = instance.request;
                        com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest instance1 = Read(request, source);
                        ProtoReader.EndSubItem(token1, source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest obj3 = instance1;
                        if(obj3 != null)
                        {
                            instance.request = obj3;
                            continue;
                        }
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj4 = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage();
                            ProtoReader.NoteObject(obj4, source);
                            instance = obj4;
                        }
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance2 = Read(commonRequest, source);
                        // The span for field 2 must be closed here, before the loop reads the next
                        // field header at the parent level.
                        ProtoReader.EndSubItem(token2, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest obj5 = instance2;
                        if(obj5 != null)
                        {
                            instance.commonRequest = obj5;
                            continue;
                        }
                        continue;
                    case 3:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj6 = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage();
                            ProtoReader.NoteObject(obj6, source);
                            instance = obj6;
                        }
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse response = instance.response;
                        com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse instance3 = Read(response, source);
                        ProtoReader.EndSubItem(token3, source);
                        com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse obj7 = instance3;
                        if(obj7 != null)
                        {
                            instance.response = obj7;
                            continue;
                        }
                        continue;
                    case 4:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj8 = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage();
                            ProtoReader.NoteObject(obj8, source);
                            instance = obj8;
                        }
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance4 = Read(commonResponse, source);
                        ProtoReader.EndSubItem(token4, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse obj9 = instance4;
                        // As with the other members, a null nested result leaves the previous
                        // common response untouched.
                        if(obj9 != null)
                        {
                            instance.commonResponse = obj9;
                            continue;
                        }
                        continue;
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj10 = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage();
                            ProtoReader.NoteObject(obj10, source);
                            instance = obj10;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty upgrade wrapper still produces an object whose four members stay null.
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage obj10 = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage();
                ProtoReader.NoteObject(obj10, source);
                instance = obj10;
            }
            return instance;
        }

        /// <summary>
        /// Encodes PBHarvestUpgradeBuildingMessage.PBRequest using the same rule as the construct
        /// request: varint field 1 only when keySpecified is true, then extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest), ((object)obj).GetType());
            // Checking the flag rather than the value is what lets a key of 0 be sent. It also
            // keeps a stale key from leaking out when the flag has been cleared.
            if(obj.keySpecified)
            {
                long key = obj.key;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(key, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestUpgradeBuildingMessage.PBRequest. Field 1 sets key and marks it
        /// specified, and a later field 1 overwrites an earlier one. Everything else is kept as
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest request = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest();
                            ProtoReader.NoteObject(request, source);
                            instance = request;
                        }
                        // The flag is set together with the value, so a Write that follows this
                        // Read will emit the key again.
                        long key = source.ReadInt64();
                        instance.key = key;
                        instance.keySpecified = true;
                        continue;
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest request = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest();
                            ProtoReader.NoteObject(request, source);
                            instance = request;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest request = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest();
                ProtoReader.NoteObject(request, source);
                instance = request;
            }
            return instance;
        }

        /// <summary>
        /// Encodes PBHarvestUpgradeBuildingMessage.PBResponse. It has no known fields, so only kept
        /// extension data is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Decodes PBHarvestUpgradeBuildingMessage.PBResponse, keeping all fields as extension
        /// data. It always returns an object, even for an empty span.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse response = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse();
                            ProtoReader.NoteObject(response, source);
                            instance = response;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if(instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse response = new com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse();
                ProtoReader.NoteObject(response, source);
                instance = response;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the PBHelpBuildingSpeedMessage wrapper with the same four-field layout as the
        /// other wrappers. Each non-null member is written as a prefixed sub-message, in
        /// field-number order 1 to 4.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage), ((object)obj).GetType());
            // The request member is read once into a local. The null check and the nested Write
            // then both see the same reference.
            com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest request = obj.request;
            if(request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(request, dest);
                Write(request, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if(commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(commonRequest, dest);
                Write(commonRequest, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse response = obj.response;
            if(response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(response, dest);
                Write(response, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Field 4 is the last known field. Its sub-item must be closed before the extension
            // data is appended, so those bytes land in the wrapper and not inside the common
            // response.
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if(commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(commonResponse, dest);
                Write(commonResponse, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data kept by an earlier read of this wrapper is written back after the
            // four known fields.
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }
    }
}
