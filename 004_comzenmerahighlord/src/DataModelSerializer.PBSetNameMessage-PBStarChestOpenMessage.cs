#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Null members are skipped entirely. An envelope whose four members are all null produces
        /// only its stored extension data, which may be no bytes at all.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage value, ProtoBuf.ProtoWriter writer)
        {
            // The layout below is only correct for this exact type, so an instance of a derived
            // class is passed to ThrowUnexpectedSubtype instead of being written with it.
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage), ((object)value).GetType());
            com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest tmp4 = value.request;
            if(tmp4 != null) {
                // Wire type String is protobuf's length-delimited type, which nested messages use.
                // Field 1 with wire type 2 encodes as tag byte (1 << 3) | 2 = 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem returns a token for this nested message so its length prefix can be
                // filled in once the body is written. It must be paired with the EndSubItem below,
                // or the length stays unresolved and the output cannot be parsed.
                var tok5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
                // The static type of tmp4 makes this call resolve to the
                // PBSetNameMessage.PBRequest overload, not to this method.
                Write(tmp4, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok5, writer);
            }
            // The common request type is shared by every envelope here. Its Write and Read are
            // other overloads of this partial class, chosen by type.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp7 = value.commonRequest;
            if(tmp7 != null) {
                // Tag byte for field 2, length-delimited: (2 << 3) | 2 = 0x12.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var tok8 = ProtoBuf.ProtoWriter.StartSubItem(tmp7, writer);
                Write(tmp7, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok8, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse tmp10 = value.response;
            if(tmp10 != null) {
                // Tag byte for field 3, length-delimited: (3 << 3) | 2 = 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                var tok11 = ProtoBuf.ProtoWriter.StartSubItem(tmp10, writer);
                Write(tmp10, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok11, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp13 = value.commonResponse;
            if(tmp13 != null) {
                // Tag byte for field 4, length-delimited: (4 << 3) | 2 = 0x22.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                var tok14 = ProtoBuf.ProtoWriter.StartSubItem(tmp13, writer);
                Write(tmp13, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok14, writer);
            }
            // Writes back any raw fields this object collected through AppendExtensionData while
            // it was being read. They come after the known fields, which protobuf parsers accept
            // because field order on the wire is not significant.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Merges fields from the stream into value, which may be null. A new instance is made only
        /// when one is needed, and an instance is returned even when the stream holds no fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSetNameMessage Read(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage value, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item scope, which
            // ends the loop. Inside a nested read, that scope is the length set by the caller's
            // StartSubItem.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        // The object is created lazily on the first field. NoteObject registers it
                        // with the reader so protobuf-net's object tracking sees it before any
                        // nested content is read.
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The current request is passed into the nested Read so that a repeated
                        // field 1 merges into the existing object instead of replacing it, as
                        // protobuf's merge rules require.
                        com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest tmp2 = value.request;
                        // Reads the length prefix and limits the reader to the nested message's
                        // bytes, so the inner ReadFieldHeader loop stops at its end.
                        var tok3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest tmp3 = Read(tmp2, source);
                        // Closes the nested scope and restores the outer limit. Skipping it would
                        // leave the outer loop reading inside the wrong boundary.
                        ProtoBuf.ProtoReader.EndSubItem(tok3, source);
                        com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest tmp1 = tmp3;
                        // The assignment is guarded so a null result cannot wipe out a request
                        // that was already set.
                        if (tmp1 != null)
                        {
                            value.request = tmp1;
                        }
                        // Goes on to the next field header; nothing follows the switch inside the
                        // loop.
                        continue;
                    case 2:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp6 = value.commonRequest;
                        var tok7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp7 = Read(tmp6, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok7, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp5 = tmp7;
                        if (tmp5 != null)
                        {
                            value.commonRequest = tmp5;
                        }
                        continue;
                    case 3:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse tmp10 = value.response;
                        var tok11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse tmp11 = Read(tmp10, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok11, source);
                        com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse tmp9 = tmp11;
                        if (tmp9 != null)
                        {
                            value.response = tmp9;
                        }
                        continue;
                    case 4:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp14 = value.commonResponse;
                        var tok15 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp15 = Read(tmp14, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok15, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp13 = tmp15;
                        if (tmp13 != null)
                        {
                            value.commonResponse = tmp13;
                        }
                        continue;
                    // Any field number other than 1 to 4 is stored as raw extension data on the
                    // envelope, so the matching Write can emit it again.
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // Input with no fields still yields a new, registered instance, so callers never
            // receive null from this method.
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the set-name request body. Its only known field is name, a string field 1.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest value, ProtoBuf.ProtoWriter writer)
        {
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest), ((object)value).GetType());
            string tmp4 = value.name;
            // A null name is left out. An empty string is still written as tag 0x0A followed by
            // length 0x00, so null and empty stay distinct on the wire.
            if(tmp4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads the set-name request body. Repeated field-1 occurrences overwrite name, so the
        /// last one in the stream wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest value, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // ReadString decodes the length-prefixed UTF-8 value that follows the
                        // header.
                        string tmp2 = source.ReadString();
                        if (tmp2 != null)
                        {
                            value.name = tmp2;
                        }
                        continue;
                    // Unknown fields in the request body are kept rather than skipped, so a round
                    // trip keeps data this code does not model.
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// The set-name response body has no known fields, so writing it emits only its stored
        /// extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse value, ProtoBuf.ProtoWriter writer)
        {
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse), ((object)value).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// With no case labels, every field of this response body goes to extension data. An empty
        /// body still returns a new instance.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse value, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBSetNameMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Uses the same envelope layout as the set-name message: request, common request, response
        /// and common response as fields 1 to 4, each skipped when null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage value, ProtoBuf.ProtoWriter writer)
        {
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage), ((object)value).GetType());
            com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest tmp4 = value.request;
            // Each sub-message is framed with its own StartSubItem and EndSubItem pair, so the
            // sub-messages do not share length state.
            if(tmp4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var tok5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
                Write(tmp4, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok5, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp7 = value.commonRequest;
            if(tmp7 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var tok8 = ProtoBuf.ProtoWriter.StartSubItem(tmp7, writer);
                Write(tmp7, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok8, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse tmp10 = value.response;
            if(tmp10 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                var tok11 = ProtoBuf.ProtoWriter.StartSubItem(tmp10, writer);
                Write(tmp10, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok11, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp13 = value.commonResponse;
            if(tmp13 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                var tok14 = ProtoBuf.ProtoWriter.StartSubItem(tmp13, writer);
                Write(tmp13, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok14, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Uses the same merge-reading pattern as the set-name envelope. Each known field recurses
        /// into the nested Read with the current value so repeated occurrences merge.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage Read(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage value, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest tmp2 = value.request;
                        var tok3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest tmp3 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok3, source);
                        com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest tmp1 = tmp3;
                        if (tmp1 != null)
                        {
                            value.request = tmp1;
                        }
                        continue;
                    case 2:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp6 = value.commonRequest;
                        var tok7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp7 = Read(tmp6, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok7, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp5 = tmp7;
                        if (tmp5 != null)
                        {
                            value.commonRequest = tmp5;
                        }
                        continue;
                    case 3:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The response slot is merged like the others. A null result from the
                        // nested Read leaves any earlier response in place.
                        com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse tmp10 = value.response;
                        var tok11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse tmp11 = Read(tmp10, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok11, source);
                        com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse tmp9 = tmp11;
                        if (tmp9 != null)
                        {
                            value.response = tmp9;
                        }
                        continue;
                    case 4:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp14 = value.commonResponse;
                        var tok15 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp15 = Read(tmp14, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok15, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp13 = tmp15;
                        if (tmp13 != null)
                        {
                            value.commonResponse = tmp13;
                        }
                        continue;
                    // Unknown envelope fields are stored as extension data on the envelope itself,
                    // not on any nested body.
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the speed-up request body, whose single known field is a 64-bit key guarded by a
        /// presence flag.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest value, ProtoBuf.ProtoWriter writer)
        {
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest), ((object)value).GetType());
            // key is written only when keySpecified is set, so a key of 0 can be sent on purpose
            // while an unset key is left off the wire.
            if (value.keySpecified)
            {
                long tmp4 = value.key;
                // Variant is protobuf's varint wire type, and field 1 gives tag byte 0x08. For
                // example, key 300 follows it as bytes 0xAC 0x02. A negative key is sign-extended
                // to a 10-byte varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(tmp4, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        private static com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest value, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // ReadInt64 decodes a varint, so the bytes 0x08 0xAC 0x02 give key 300.
                        long tmp2 = source.ReadInt64();
                        value.key = tmp2;
                        // The presence flag is set together with the value, so writing the object
                        // again reproduces the field even when the key read was 0.
                        value.keySpecified = true;
                        continue;
                    // Unknown fields in the speed-up request are appended as extension data, which
                    // the matching Write emits after key.
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// The speed-up response has no known fields, so only extension data is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse value, ProtoBuf.ProtoWriter writer)
        {
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse), ((object)value).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads the speed-up response. Every field falls to the default branch and becomes
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse value, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // An empty response body still produces a registered instance, which the envelope Read
            // then assigns to its response member.
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBSpeedUpBuildingMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// The star-chest envelope follows the same four-field layout as the other two envelopes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage value, ProtoBuf.ProtoWriter writer)
        {
            // An instance of a derived type is rejected before any bytes are written for this
            // envelope.
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage), ((object)value).GetType());
            com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest tmp4 = value.request;
            if(tmp4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var tok5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
                Write(tmp4, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok5, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp7 = value.commonRequest;
            if(tmp7 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var tok8 = ProtoBuf.ProtoWriter.StartSubItem(tmp7, writer);
                Write(tmp7, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok8, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse tmp10 = value.response;
            if(tmp10 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                var tok11 = ProtoBuf.ProtoWriter.StartSubItem(tmp10, writer);
                Write(tmp10, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok11, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp13 = value.commonResponse;
            if(tmp13 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                var tok14 = ProtoBuf.ProtoWriter.StartSubItem(tmp13, writer);
                Write(tmp13, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok14, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads the star-chest envelope the same way as the others: it creates the object lazily,
        /// merges nested messages into existing members and keeps unknown fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage Read(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage value, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest tmp2 = value.request;
                        var tok3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest tmp3 = Read(tmp2, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok3, source);
                        com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest tmp1 = tmp3;
                        if (tmp1 != null)
                        {
                            value.request = tmp1;
                        }
                        continue;
                    case 2:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp6 = value.commonRequest;
                        var tok7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp7 = Read(tmp6, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok7, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp5 = tmp7;
                        if (tmp5 != null)
                        {
                            value.commonRequest = tmp5;
                        }
                        continue;
                    case 3:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The current response is passed in so that fields from a second field-3
                        // occurrence merge into the same response object.
                        com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse tmp10 = value.response;
                        var tok11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse tmp11 = Read(tmp10, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok11, source);
                        com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBResponse tmp9 = tmp11;
                        if (tmp9 != null)
                        {
                            value.response = tmp9;
                        }
                        continue;
                    case 4:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp14 = value.commonResponse;
                        var tok15 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp15 = Read(tmp14, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok15, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp13 = tmp15;
                        if (tmp13 != null)
                        {
                            value.commonResponse = tmp13;
                        }
                        continue;
                    // Field numbers outside 1 to 4 land here and are kept for re-emission.
                    default:
                        if(value == null)
                        {
                            value = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // The envelope is created even when no fields were read, so the result is never null.
            if(value == null)
            {
                value = new com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the star-chest request body. instanceId has no presence flag, while level is
        /// written only when its flag is set.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest value, ProtoBuf.ProtoWriter writer)
        {
            if(((object)value).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBStarChestOpenMessage.PBRequest), ((object)value).GetType());
            // instanceId is written unconditionally, even when it is 0. A value of 0 goes out as
            // tag 0x08 followed by varint 0x00, so a reader sees the field as present.
            int tmp4 = value.instanceId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // A negative instanceId is written by WriteInt32 as a sign-extended 10-byte varint,
            // following the standard protobuf int32 encoding.
            ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
            // level is emitted only when levelSpecified is set. For example, level 5 with the flag
            // set adds bytes 0x10 0x05, from tag (2 << 3) | 0 = 0x10.
            if (value.levelSpecified)
            {
                int tmp7 = value.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
            }
            // Any stored unknown fields follow instanceId and level, as in the other Write
            // methods.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
    }

}
#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS3021
#pragma warning restore IDE1006
