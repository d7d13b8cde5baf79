/*
 * Converts a set of request and response message types to and from the protocol buffers wire
 * format, field by field, as part of a TypeModel subclass. Each Write overload first requires the
 * object to be exactly the expected type. It then emits only the fields whose Specified flag is
 * set (and, for strings, whose value is non-null), wraps nested messages in
 * StartSubItem/EndSubItem so they get a length prefix, and finishes by replaying stored unknown
 * fields. Each Read overload loops over field headers until ReadFieldHeader returns zero, creates
 * its target lazily and keeps unrecognised fields as extension data. The envelope messages recurse
 * into the overload that matches each member's declared type.
 */
namespace com.zenmera.highlord
{
using ProtoBuf;
using ProtoBuf.Meta;
using System;

    public sealed partial class DataModelSerializer : TypeModel
    {
        #region Write methods



        #region Type com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage+PBRequest
        /// <summary>
        /// Encodes a cancel-building request, which has one known field: number 1, a varint 64-bit
        /// integer. For key 150 the bytes are 0x08 (1 shifted left three bits, wire type 0)
        /// followed by 0x96 0x01. A negative key takes ten varint bytes, because int64 varints are
        /// sign-extended rather than zigzag-encoded.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest obj, ProtoWriter writer)
        {
            // The exact type comparison rejects subclasses as well as unrelated types. A derived
            // instance could carry members this method does not write, so it is handed to
            // ThrowUnexpectedSubtype instead of being encoded silently as the base type.
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest) , obj.GetType());

            // The flag, not the value, decides emission. A key of 0 is still written when
            // keySpecified is true, and any key is omitted when it is false.
            if(obj.keySpecified)
            {
                var key = obj.key;
                // The header must precede the value because the writer checks that the following
                // WriteInt64 matches the Variant wire type announced here.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(key, writer);
            }
            // Runs after every known field, so unrecognised fields kept from an earlier Read of
            // this object go back onto the wire unchanged at the end. With none stored, nothing is
            // added.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage+PBResponse
        /// <summary>
        /// The cancel-building response has no known fields, so its encoding is only whatever
        /// extension data the object holds. An instance holding none encodes to zero bytes, which
        /// the matching Read below still turns into a non-null object.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse) , obj.GetType());

            // This is the only output step for this type, which keeps unknown fields from a
            // received response intact when the response is forwarded.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage
        /// <summary>
        /// Encodes the change-icon envelope: four optional embedded messages (request,
        /// commonRequest, response, commonResponse) in fields 1 to 4. Null slots are skipped, so an
        /// envelope carrying only a request writes just field 1 and its nested bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage) , obj.GetType());
            // One token is reused for all four blocks. Each token is consumed by its EndSubItem
            // before the next StartSubItem, so the pairs never overlap; they must stay sequential,
            // not nested, for that to hold.
            SubItemToken tail;
            if(obj.request != null)
            {
                // WireType.String is the length-delimited wire type used for embedded messages.
                // The header byte for field 1 is 0x0A (1 << 3 | 2).
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The nested message's length is only known once its own Write finishes, so the
                // order header, StartSubItem, nested Write, EndSubItem must be kept.
                tail = ProtoWriter.StartSubItem(obj.request, writer);
                // Overload resolution uses the declared type of request and picks the
                // PBChangeIconMessage.PBRequest overload further down.
                Write(obj.request, writer);
                // Closes the length-prefixed region and settles its length. Without it the writer
                // would stay inside the sub-item, and every later field would be counted as part
                // of the request.
                ProtoWriter.EndSubItem(tail, writer);
            }
            if(obj.commonRequest != null)
            {
                // Field 2, header byte 0x12. It goes through the Write overload matching
                // commonRequest's declared type, with the same length-prefix bracketing.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.commonRequest, writer);
                Write(obj.commonRequest, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            if(obj.response != null)
            {
                // Field 3, header byte 0x1A. Nothing here stops request and response from both
                // being set; each non-null slot is written on its own.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.response, writer);
                Write(obj.response, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            if(obj.commonResponse != null)
            {
                // Field 4, header byte 0x22, is the highest known field number, so known fields
                // always leave in ascending order 1 to 4 before any extension data.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.commonResponse, writer);
                Write(obj.commonResponse, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage+PBRequest
        /// <summary>
        /// Encodes the icon request as one optional 32-bit varint in field 1. For example, gid 5
        /// becomes the two bytes 0x08 0x05.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest) , obj.GetType());

            // As with every Specified flag in this class, a gid of 0 is written when flagged, and
            // any gid is dropped when not.
            if(obj.gidSpecified)
            {
                var gid = obj.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A negative gid still takes ten bytes, because int32 varints are widened to 64
                // bits before encoding.
                ProtoWriter.WriteInt32(gid, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage+PBResponse
        /// <summary>
        /// The icon response has the same single gid field, number 1, and is encoded in the same
        /// way as the request. Bytes from either therefore parse as the other; only the type the
        /// caller chooses differs.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse) , obj.GetType());

            // The gid is emitted only when the flag is set, so a response built without setting
            // gidSpecified carries no icon value at all.
            if(obj.gidSpecified)
            {
                var gid = obj.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gid, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage
        /// <summary>
        /// Same four-slot envelope layout as the change-icon envelope: fields 1 to 4 hold request,
        /// commonRequest, response and commonResponse. Here request and response resolve to the
        /// PBChangePasswordMessage nested overloads.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage) , obj.GetType());
            SubItemToken tail;
            // Each slot is tested for null on its own, so any subset of the four may be present.
            // An envelope with all four null writes only its extension data.
            if(obj.request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.request, writer);
                // Dispatches to the change-password request overload, which may write up to four
                // fields inside this length-delimited region.
                Write(obj.request, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            if(obj.commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.commonRequest, writer);
                Write(obj.commonRequest, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            if(obj.response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.response, writer);
                // Dispatches to the change-password response overload. A response with no token
                // set still produces a field 3 header followed by a zero length prefix.
                Write(obj.response, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            if(obj.commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                tail = ProtoWriter.StartSubItem(obj.commonResponse, writer);
                Write(obj.commonResponse, writer);
                ProtoWriter.EndSubItem(tail, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage+PBRequest
        /// <summary>
        /// Encodes the password-change request: id as a 64-bit varint in field 1, then email,
        /// password and oldPassword as length-prefixed UTF-8 strings in fields 2, 3 and 4.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest) , obj.GetType());

            if(obj.idSpecified)
            {
                var id = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(id, writer);
            }
            // Strings need both conditions: the Specified flag set and a non-null value. A flagged
            // null is skipped entirely rather than written as an empty field.
            if(obj.emailSpecified)
            {
                var email = obj.email;
                if(email != null)
                {
                    // For an email of "a@b" the output is 0x12, then the length byte 0x03, then
                    // the three UTF-8 bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(email, writer);
                }
            }
            // Field 3 uses the same flag-and-null gate as email, and the string is written as
            // given, with no change made in this method.
            if(obj.passwordSpecified)
            {
                var password = obj.password;
                if(password != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(password, writer);
                }
            }
            // oldPassword is gated separately from password, so either, both or neither may appear
            // on the wire.
            if(obj.oldPasswordSpecified)
            {
                var oldPassword = obj.oldPassword;
                if(oldPassword != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(oldPassword, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion


        #region Type com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage+PBResponse
        /// <summary>
        /// Encodes the password-change response, whose only known field is the token string in
        /// field 1 (header byte 0x0A), followed by any extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse) , obj.GetType());

            // A set flag with a null token writes nothing for field 1. A reader then sees exactly
            // what it would see for an unset token.
            if(obj.tokenSpecified)
            {
                var token = obj.token;
                if(token != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion







        #endregion


        #region Read methods
        #region Type com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage+PBRequest
        /// <summary>
        /// Decodes a cancel-building request. Fields are merged into obj when one is passed;
        /// otherwise a new instance is created. Field 1 sets key and keySpecified, and a repeated
        /// field 1 overwrites key, so the last occurrence wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message. Inside a nested
            // message, that end is the bound set by the enclosing StartSubItem.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        // Creating the instance on first need lets a caller pass null and get a
                        // fresh object, while a caller passing an existing object has fields
                        // merged into it.
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest();
                            // NoteObject registers the new instance with the reader as soon as it
                            // exists, before any field is assigned, so the reader's object
                            // tracking sees it from the start.
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        var key = reader.ReadInt64();
                        obj.key = key;
                        // Set together with key so that a later Write emits field 1 again. A key
                        // decoded as 0 is still marked specified.
                        obj.keySpecified = true;
                        break;
                    // Any field number this method does not know is kept as extension data rather
                    // than dropped, so Write can replay it.
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Consumes the field's payload, using the wire type from its header, and
                        // stores it on obj, leaving the reader at the next header.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            // Reached when the stream held no fields at all, for example an empty sub-item. The
            // caller still receives a non-null instance.
            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBRequest();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage+PBResponse
        /// <summary>
        /// The cancel-building response has no known fields, so every header lands in the default
        /// branch and its payload is kept as extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            // An empty response sub-item ends here, with a new registered instance and nothing
            // stored as extension data.
            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBCancelBuildingMessage.PBResponse();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage
        /// <summary>
        /// Decodes the change-icon envelope. Each of fields 1 to 4 is an embedded message, read by
        /// recursing into the overload for that slot's type, with StartSubItem and EndSubItem
        /// around the call.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage Read(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // The current slot value is passed into the nested Read. A second field 1
                        // in the same stream therefore merges into the existing request instead of
                        // replacing it, and a null slot makes the nested Read create a new
                        // instance.
                        var requestfield = obj.request;
                        // Reads the length prefix and limits the reader to that many bytes. This
                        // limit is what makes the nested ReadFieldHeader return 0 at the end of
                        // the sub-message.
                        var __request_token = ProtoReader.StartSubItem(reader);
                        var requestfield_field_value = Read(requestfield, reader);
                        // Restores the outer bound so the loop continues with the envelope's next
                        // field. Without it, the reader would stay confined to the finished
                        // sub-message.
                        ProtoReader.EndSubItem(__request_token, reader);
                        var requestfield_value = requestfield_field_value;
                        if(requestfield_value != null)
                            obj.request = requestfield_value;
                        break;
                    case 2:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // commonRequest follows the same merge-into-existing pattern, using the
                        // Read overload for its declared type.
                        var commonRequestfield = obj.commonRequest;
                        var __commonRequest_token = ProtoReader.StartSubItem(reader);
                        var commonRequestfield_field_value = Read(commonRequestfield, reader);
                        ProtoReader.EndSubItem(__commonRequest_token, reader);
                        var commonRequestfield_value = commonRequestfield_field_value;
                        if(commonRequestfield_value != null)
                            obj.commonRequest = commonRequestfield_value;
                        break;
                    case 3:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Field 3 decodes the response slot. Request and response can both end up
                        // set when the stream carries both fields.
                        var responsefield = obj.response;
                        var __response_token = ProtoReader.StartSubItem(reader);
                        var responsefield_field_value = Read(responsefield, reader);
                        ProtoReader.EndSubItem(__response_token, reader);
                        var responsefield_value = responsefield_field_value;
                        if(responsefield_value != null)
                            obj.response = responsefield_value;
                        break;
                    case 4:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Field 4 is the last known field; any higher number falls through to the
                        // default branch below.
                        var commonResponsefield = obj.commonResponse;
                        var __commonResponse_token = ProtoReader.StartSubItem(reader);
                        var commonResponsefield_field_value = Read(commonResponsefield, reader);
                        ProtoReader.EndSubItem(__commonResponse_token, reader);
                        var commonResponsefield_value = commonResponsefield_field_value;
                        if(commonResponsefield_value != null)
                            obj.commonResponse = commonResponsefield_value;
                        break;
                    // Unknown envelope fields are stored rather than skipped, so re-encoding the
                    // envelope keeps them after field 4.
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage+PBRequest
        /// <summary>
        /// Decodes the icon request: field 1 is read as a varint 32-bit gid. The response decoder
        /// reads the same field the same way, so the two types are interchangeable on the wire.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // A negative gid written as ten bytes by WriteInt32 comes back as the same
                        // negative number, because the 64-bit varint is narrowed to 32 bits.
                        var gid = reader.ReadInt32();
                        obj.gid = gid;
                        obj.gidSpecified = true;
                        break;
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBRequest();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage+PBResponse
        /// <summary>
        /// Mirrors the request decoder for the response's gid. A repeated field 1 overwrites gid,
        /// so the last value wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        var gid = reader.ReadInt32();
                        obj.gid = gid;
                        // Marking the flag makes a re-encode emit gid again, even when the decoded
                        // value is 0.
                        obj.gidSpecified = true;
                        break;
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangeIconMessage.PBResponse();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage
        /// <summary>
        /// Decodes the change-password envelope with the same four-slot, merge-on-repeat logic as
        /// the change-icon envelope. Slots 1 and 3 recurse into the change-password request and
        /// response decoders.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage Read(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Passing the existing request lets fields accumulate. A stream with field
                        // 1 twice, one copy carrying id and the other carrying email, yields one
                        // request with both set.
                        var requestfield = obj.request;
                        var __request_token = ProtoReader.StartSubItem(reader);
                        var requestfield_field_value = Read(requestfield, reader);
                        ProtoReader.EndSubItem(__request_token, reader);
                        var requestfield_value = requestfield_field_value;
                        if(requestfield_value != null)
                            obj.request = requestfield_value;
                        break;
                    case 2:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // commonRequest is merged the same way, through the overload for its
                        // declared type.
                        var commonRequestfield = obj.commonRequest;
                        var __commonRequest_token = ProtoReader.StartSubItem(reader);
                        var commonRequestfield_field_value = Read(commonRequestfield, reader);
                        ProtoReader.EndSubItem(__commonRequest_token, reader);
                        var commonRequestfield_value = commonRequestfield_field_value;
                        if(commonRequestfield_value != null)
                            obj.commonRequest = commonRequestfield_value;
                        break;
                    case 3:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // The existing response is handed to its decoder, so a repeated field 3
                        // can add a token to a response already decoded from this stream.
                        var responsefield = obj.response;
                        var __response_token = ProtoReader.StartSubItem(reader);
                        var responsefield_field_value = Read(responsefield, reader);
                        ProtoReader.EndSubItem(__response_token, reader);
                        var responsefield_value = responsefield_field_value;
                        if(responsefield_value != null)
                            obj.response = responsefield_value;
                        break;
                    case 4:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Same bracketing as the other slots; a missing EndSubItem here would
                        // leave the reader bounded to this sub-message.
                        var commonResponsefield = obj.commonResponse;
                        var __commonResponse_token = ProtoReader.StartSubItem(reader);
                        var commonResponsefield_field_value = Read(commonResponsefield, reader);
                        ProtoReader.EndSubItem(__commonResponse_token, reader);
                        var commonResponsefield_value = commonResponsefield_field_value;
                        if(commonResponsefield_value != null)
                            obj.commonResponse = commonResponsefield_value;
                        break;
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage+PBRequest
        /// <summary>
        /// Decodes the password-change request. Field 1 is a 64-bit varint id, and fields 2 to 4
        /// are strings. Each case sets its Specified flag, so the object re-encodes to the fields
        /// it was read from.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        var id = reader.ReadInt64();
                        obj.id = id;
                        // Set on every field 1 read, so an id of 0 is still treated as present by
                        // Write.
                        obj.idSpecified = true;
                        break;
                    case 2:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // The null test guards only the assignment; emailSpecified is set either
                        // way, so any field 2 on the wire marks email as present.
                        var email = reader.ReadString();
                        if(email != null)
                            obj.email = email;
                        obj.emailSpecified = true;
                        break;
                    case 3:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Field 3 follows the same pattern. A repeated field 3 replaces the
                        // earlier password, so the last value wins.
                        var password = reader.ReadString();
                        if(password != null)
                            obj.password = password;
                        obj.passwordSpecified = true;
                        break;
                    case 4:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Read independently of field 3. A stream carrying only oldPassword leaves
                        // password and passwordSpecified as they were on obj.
                        var oldPassword = reader.ReadString();
                        if(oldPassword != null)
                            obj.oldPassword = oldPassword;
                        obj.oldPasswordSpecified = true;
                        break;
                    // Unknown fields in the request are stored as extension data, and Write
                    // appends them after field 4.
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            // An empty request sub-item ends here with a new instance and none of the four fields
            // read.
            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBRequest();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #region Type com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage+PBResponse
        /// <summary>
        /// Decodes the password-change response: field 1 is the token string, and any other field
        /// is kept as extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // When merging into an existing response, the token is replaced only if
                        // field 1 appears; otherwise the old token and flag stay as they were.
                        var token = reader.ReadString();
                        if(token != null)
                            obj.token = token;
                        obj.tokenSpecified = true;
                        break;
                    default:
                        if(obj == null)
                        {
                            var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }

            // An empty response sub-item lands here and yields an instance with no token read.
            if(obj == null)
            {
                var __newInstance = new com.zenmera.highlordserver.proto.rpc.PBChangePasswordMessage.PBResponse();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            return obj;
        }
        #endregion

        #endregion

    }
}
