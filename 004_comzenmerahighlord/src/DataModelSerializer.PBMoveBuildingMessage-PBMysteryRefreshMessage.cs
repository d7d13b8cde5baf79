/*
 * Converts a group of RPC message types to and from protobuf wire data for protobuf-net, with one
 * pair of static overloads per type on this partial TypeModel: Write emits an object's fields and
 * Read builds an object from them or merges them into one it is given. Three envelope types each
 * hold up to four nested messages at fields 1 to 4, and their Write and Read pass each nested
 * message to the overload for its type inside a length-delimited sub-item, so control recurses
 * down the message tree. The nested response types declare no fields, and each nested request type
 * declares one varint field. Every overload carries unrecognised fields through the object's
 * extension data, so fields this code does not know survive a read followed by a write. Each Read
 * runs until ReadFieldHeader reports the end of its current sub-item or stream.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a PBMoveBuildingMessage.PBResponse, which has no declared fields, so the only
        /// output is whatever unknown fields its extension data holds; an instance read from empty
        /// input writes zero bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects subclasses, because this overload knows only this
            // type's fields and would silently drop any that a subclass adds; obj must not be
            // null, since calling GetType on null throws.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse), obj.GetType());
            // Re-emits the unknown fields kept by an earlier Read, in the order they were stored.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a PBMoveBuildingMessage.PBResponse; since the type has no declared fields, every
        /// field header met here is unknown and is stored as extension data rather than dropped.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends
            // the loop; num is not switched on because there is no declared field to match.
            while((num = source.ReadFieldHeader()) > 0)
            {
                // The object is created lazily on the first field so that an instance passed in by
                // the caller is merged into rather than replaced; NoteObject registers the new
                // instance with the reader before any of its contents are read.
                if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                // Copies the current field, header and payload, into obj's extension data, which
                // also moves the reader past that field.
                source.AppendExtensionData(obj);
            }
            // An empty sub-item yields no field headers at all, so this step makes the result
            // non-null: zero bytes of input still produce a new, empty instance.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMoveBuildingMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the envelope's nested messages in field order, 1 request, 2 commonRequest, 3
        /// response, 4 commonResponse, then its kept unknown fields; a null member is left out
        /// entirely, so the reader sees it as absent rather than as an empty message.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage obj, ProtoBuf.ProtoWriter dest)
        {
            // Each nested message below is written only after a null check, which keeps the
            // non-null precondition of the nested overloads' own type checks.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage), obj.GetType());
            com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest tmp0 = obj.request;
            if (tmp0 != null)
            {
                // Wire type String is protobuf's length-delimited type; for field 1 the header is
                // the single byte 0x0A, from (1 << 3) | 2.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can place the
                // nested message's byte length in front of its bytes; each token must be ended, in
                // nesting order, before the next field header is written.
                ProtoBuf.SubItemToken tmp1 = ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest)tmp0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = obj.commonRequest;
            if (tmp2 != null)
            {
                // Field 2 with the length-delimited wire type gives header byte 0x12, from (2 <<
                // 3) | 2.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp3 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
            // A present but empty response still produces its header and a zero length, 0x1A 0x00
            // when it has no extension data, so it stays distinguishable from a null response on
            // the reading side.
            com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse tmp4 = obj.response;
            if (tmp4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse)tmp4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp5, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp6 = obj.commonResponse;
            if (tmp6 != null)
            {
                // Field 4 gives header byte 0x22, from (4 << 3) | 2.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp7 = ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)tmp6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp7, dest);
            }
            // Unknown fields are appended after fields 1 to 4, so a field this code never
            // interprets is still sent on.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the envelope by dispatching on each field number; fields may arrive in any order,
        /// and a field that repeats is merged into the member already read because that member is
        /// passed to the nested Read.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage Read(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            // Every case repeats the lazy creation because any field can be the
                            // first one seen.
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, which is what makes the nested Read's loop stop at the
                            // end of the request instead of consuming the rest of the envelope.
                            ProtoBuf.SubItemToken tmp531 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing the current obj.request lets a second field 1 merge into the
                            // request already read, which is how protobuf treats a repeated
                            // message field; for the first occurrence it is usually null and the
                            // nested Read creates the instance.
                            com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest tmp530 = Read(((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest)(obj.request)), source);
                            // EndSubItem closes the length limit opened above and restores the
                            // outer one; leaving it out would leave the reader misaligned for the
                            // next field header.
                            ProtoBuf.ProtoReader.EndSubItem(tmp531, source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest tmp532 = tmp530;
                            // The nested request Read shown below never returns null, so for field
                            // 1 this assignment always happens; the guard only stops a null result
                            // from clearing a member that was already set.
                            if(tmp532 != null){
                            obj.request = tmp532;}
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp533 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // commonRequest is merged the same way as request, through the Read
                            // overload for PBCommonRequest.
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp0 = Read(((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)(obj.commonRequest)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp533, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp534 = tmp0;
                            if(tmp534 != null){
                            obj.commonRequest = tmp534;}
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp535 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The nested response type has no declared fields, so this read only
                            // collects unknown fields into the response's extension data.
                            com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse tmp1 = Read(((com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse)(obj.response)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp535, source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse tmp536 = tmp1;
                            if(tmp536 != null){
                            obj.response = tmp536;}
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp537 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp2 = Read(((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)(obj.commonResponse)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp537, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp538 = tmp2;
                            if(tmp538 != null){
                            obj.commonResponse = tmp538;}
                            break;
                        }
                    default:
                        {
                            // Field numbers other than 1 to 4 end up here.
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Keeping the field as extension data, rather than skipping it, lets a
                            // later Write send it back unchanged.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // With no fields at all in the input, the result is a new instance whose four members
            // keep the values its constructor gives them.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the single uid field only when uidSpecified is set, so an unset uid and a uid of
        /// 0 stay distinct: the first writes nothing, the second writes 0x08 0x00.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest), obj.GetType());
            if (obj.uidSpecified)
            {
                long val = obj.uid;
                // Field 1 with the Variant wire type gives header byte 0x08, from (1 << 3) | 0.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // The value is written as a plain varint, not zigzag: a uid of 300 becomes 0xAC
                // 0x02 after the header, while any negative uid takes ten bytes.
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the auto-refresh request, whose only declared field is uid at field 1.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // ReadInt64 decodes the varint, so the bytes 0xAC 0x02 give back 300.
                            long tmp2 = ((long)source.ReadInt64());
                            obj.uid = tmp2;
                            // Setting the flag along with the value makes a later Write emit uid
                            // again, even when the value read was 0; if field 1 repeats, the last
                            // value wins and the flag stays set.
                            obj.uidSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Any other field number is kept as extension data.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty request comes back as a new instance with uidSpecified left as the
            // constructor sets it, so a following Write emits uid only if that default is true.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the auto-refresh response, which has no declared fields, so only its kept unknown
        /// fields are output.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the auto-refresh response; with no declared fields, every field met goes to
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                // Lazy creation keeps a caller-supplied instance, so repeated field 3 occurrences
                // in the envelope add their unknown fields to the same response.
                if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // Zero bytes of input still return a new, empty response, so the envelope's null guard
            // never has a null to discard here.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryAutoRefreshMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the exchange envelope with the same four-field layout as the auto-refresh
        /// envelope, but with its own nested request and response types; these field numbers must
        /// match the cases in the Read below.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage), obj.GetType());
            // request is field 1 and is skipped when null, like every member of the envelope.
            com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest tmp0 = obj.request;
            if (tmp0 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp1 = ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest)tmp0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = obj.commonRequest;
            if (tmp2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp3 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse tmp4 = obj.response;
            if (tmp4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse)tmp4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp5, dest);
            }
            // commonResponse is field 4 and goes through the Write overload for PBCommonResponse.
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp6 = obj.commonResponse;
            if (tmp6 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp7 = ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)tmp6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp7, dest);
            }
            // Kept unknown fields follow fields 1 to 4.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the exchange envelope; field order is free, repeated message fields merge, and
        /// unknown numbers go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage Read(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp531 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The exchange request Read below always returns an instance, so field
                            // 1 always sets obj.request.
                            com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest tmp530 = Read(((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest)(obj.request)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp531, source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest tmp532 = tmp530;
                            if(tmp532 != null){
                            obj.request = tmp532;}
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp533 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp0 = Read(((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)(obj.commonRequest)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp533, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp534 = tmp0;
                            if(tmp534 != null){
                            obj.commonRequest = tmp534;}
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp535 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse tmp1 = Read(((com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse)(obj.response)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp535, source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse tmp536 = tmp1;
                            if(tmp536 != null){
                            obj.response = tmp536;}
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp537 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // EndSubItem below must follow this call before the next header is
                            // read, or the reader stays bounded by the commonResponse length.
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp2 = Read(((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)(obj.commonResponse)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp537, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp538 = tmp2;
                            if(tmp538 != null){
                            obj.commonResponse = tmp538;}
                            break;
                        }
                    default:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Unknown envelope fields are kept for a later Write.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty envelope still comes back as a new instance, never null.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// gid has no specified flag, unlike uid in the auto-refresh request, so it is always
        /// written: a gid of 0 still produces 0x08 0x00, and the reader cannot tell a sent 0 from a
        /// default.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest), obj.GetType());
            int val = obj.gid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // WriteInt32 writes a varint, so a gid of 5 is the single byte 0x05, while a negative
            // gid is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the exchange request, whose only declared field is gid at field 1.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // If field 1 repeats, the last value read overwrites gid; if it is
                            // missing, gid keeps its value from the constructor or from the
                            // instance passed in.
                            int tmp2 = ((int)source.ReadInt32());
                            obj.gid = tmp2;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Any other field number is kept as extension data.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty request returns a new instance with gid at its constructor value.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBRequest(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the exchange response, which has no declared fields, so only its kept unknown
        /// fields are output.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the exchange response; every field met is unknown and goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // Guarantees a non-null response even for a zero-length sub-item.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryExchangeMessage.PBResponse(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the refresh envelope with the same four-field layout, using its own nested
        /// request and response types; those types' overloads are not in this group.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage), obj.GetType());
            // request is field 1, written as a length-delimited sub-item only when it is not null.
            com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest tmp0 = obj.request;
            if (tmp0 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp1 = ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest)tmp0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp2 = obj.commonRequest;
            if (tmp2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp3 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
            // response is field 3; an empty one still costs its header and a zero length byte.
            com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse tmp4 = obj.response;
            if (tmp4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse)tmp4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp5, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp6 = obj.commonResponse;
            if (tmp6 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tmp7 = ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
                Write((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)tmp6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp7, dest);
            }
            // Kept unknown fields are written last.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the refresh envelope with the same dispatch, merge and extension-data rules as the
        /// other two envelopes.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage Read(com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp531 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current request is passed in, so a repeated field 1 is merged
                            // into it rather than replacing it.
                            com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest tmp530 = Read(((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest)(obj.request)), source);
                            // Closing the sub-item restores the envelope's own limit before the
                            // next field header is read.
                            ProtoBuf.ProtoReader.EndSubItem(tmp531, source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBRequest tmp532 = tmp530;
                            // The guard only stops a null result from clearing a request that was
                            // already set.
                            if(tmp532 != null){
                            obj.request = tmp532;}
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp533 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp0 = Read(((com.zenmera.highlordserver.proto.rpc.PBCommonRequest)(obj.commonRequest)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp533, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmp534 = tmp0;
                            if(tmp534 != null){
                            obj.commonRequest = tmp534;}
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp535 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse tmp1 = Read(((com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse)(obj.response)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp535, source);
                            com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage.PBResponse tmp536 = tmp1;
                            if(tmp536 != null){
                            obj.response = tmp536;}
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            ProtoBuf.SubItemToken tmp537 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp2 = Read(((com.zenmera.highlordserver.proto.rpc.PBCommonResponse)(obj.commonResponse)), source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp537, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmp538 = tmp2;
                            if(tmp538 != null){
                            obj.commonResponse = tmp538;}
                            break;
                        }
                    default:
                        {
                            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            // Unknown envelope fields are kept so that a later Write sends them
                            // on.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An envelope with no fields returns a new instance rather than null.
            if (obj == null) { obj = new com.zenmera.highlordserver.proto.rpc.PBMysteryRefreshMessage(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }


    }
}
