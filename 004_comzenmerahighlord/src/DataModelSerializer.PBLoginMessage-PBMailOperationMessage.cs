/*
 * Encodes and decodes the login request and response, the mail operation envelope, its request and
 * its operation enum, to and from the protobuf wire format using protobuf-net's ProtoWriter and
 * ProtoReader. Each Write overload first checks the exact runtime type. It then emits field
 * headers and values in ascending field-number order, skipping optional fields whose Specified
 * flag is clear or whose reference is null, and finally re-emits any unknown fields kept as
 * extension data. Each Read overload loops over field headers until the reader reports 0, creating
 * the target instance lazily on the first field, filling fields and Specified flags, and routing
 * unknown field numbers to extension data so a later Write can emit them again. The mail envelope
 * nests its parts as length-prefixed sub-messages, bracketing each nested Write or Read with
 * StartSubItem and EndSubItem, and the enum is mapped by explicit switches in both directions.
 */
namespace com.zenmera.highlord
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes a login request body; obj must be non-null because GetType is called on it
        /// first. Fields go out in order 1 to 10, each only when its Specified flag is set; string
        /// fields additionally need a non-null value, so a set flag with a null string writes
        /// nothing for that field.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest obj, ProtoWriter writer)
        {
            // Only the exact type is accepted, because this fixed layout cannot write members a
            // subclass might add, so ThrowUnexpectedSubtype aborts instead.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest), obj.GetType());
            }
            // Optional scalars depend only on their Specified flag, so an id of 0 is still written
            // when idSpecified is true and is omitted when it is false.
            if (obj.idSpecified)
            {
                long num = obj.id;
                // The tag for field 1 as a varint is (1 << 3) | 0 = 8, one byte, and id 300 then
                // follows as the varint bytes 0xAC 0x02; a negative id is sign-extended and takes
                // ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(num, writer);
            }
            if (obj.emailSpecified)
            {
                string str = obj.email;
                if (str != null)
                {
                    // The length-delimited tag is (2 << 3) | 2 = 18. WriteString then writes the
                    // UTF-8 byte count as a varint followed by the bytes, so "ab" becomes 18, 2,
                    // 'a', 'b'.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(str, writer);
                }
            }
            if (obj.passwordSpecified)
            {
                string str2 = obj.password;
                if (str2 != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(str2, writer);
                }
            }
            if (obj.countryCodeSpecified)
            {
                string str3 = obj.countryCode;
                if (str3 != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(str3, writer);
                }
            }
            if (obj.languageCodeSpecified)
            {
                string str4 = obj.languageCode;
                if (str4 != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(str4, writer);
                }
            }
            if (obj.deviceModelSpecified)
            {
                string str5 = obj.deviceModel;
                if (str5 != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(str5, writer);
                }
            }
            if (obj.deviceIdSpecified)
            {
                string str6 = obj.deviceId;
                if (str6 != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(str6, writer);
                }
            }
            if (obj.serverIdSpecified)
            {
                int num2 = obj.serverId;
                // serverId is written as a plain int32 varint, not zigzag-encoded, so a negative
                // value is sign-extended to ten bytes.
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num2, writer);
            }
            if (obj.ssoTokenSpecified)
            {
                string str7 = obj.ssoToken;
                if (str7 != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(str7, writer);
                }
            }
            if (obj.inviteCodeSpecified)
            {
                string str8 = obj.inviteCode;
                if (str8 != null)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    ProtoWriter.WriteString(str8, writer);
                }
            }
            // Writes back any unknown fields that Read stored on this object, so fields this
            // layout does not know survive a read-then-write round trip; they come after fields 1
            // to 10.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a login request, filling obj when the caller passes one, or otherwise creating
        /// it on the first field. A field that appears more than once overwrites the earlier value,
        /// because each branch assigns directly.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; any positive field number is dispatched through the if-chain
            // below.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                long num2;
                string str;
                int num3;
                if (num == 1)
                {
                    if (obj == null)
                    {
                        // The instance is created lazily so that one passed in by the caller is
                        // reused; NoteObject records the new instance with the reader.
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt64 decodes a plain varint, the inverse of WriteInt64 in Write, so the
                    // ten-byte form of a negative id comes back as the same negative number.
                    num2 = reader.ReadInt64();
                    obj.id = num2;
                    obj.idSpecified = true;
                }
                else if (num == 2)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        // The Specified flag below is set whether or not the string was assigned,
                        // so after a null read Write still omits the field through its own null
                        // check.
                        obj.email = str;
                    }
                    obj.emailSpecified = true;
                }
                else if (num == 3)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.password = str;
                    }
                    obj.passwordSpecified = true;
                }
                else if (num == 4)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.countryCode = str;
                    }
                    obj.countryCodeSpecified = true;
                }
                else if (num == 5)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.languageCode = str;
                    }
                    obj.languageCodeSpecified = true;
                }
                else if (num == 6)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.deviceModel = str;
                    }
                    obj.deviceModelSpecified = true;
                }
                else if (num == 7)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.deviceId = str;
                    }
                    obj.deviceIdSpecified = true;
                }
                else if (num == 8)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt32 takes the same plain varint that WriteInt32 produced, including
                    // the ten-byte sign-extended form of a negative serverId.
                    num3 = reader.ReadInt32();
                    obj.serverId = num3;
                    obj.serverIdSpecified = true;
                }
                else if (num == 9)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.ssoToken = str;
                    }
                    obj.ssoTokenSpecified = true;
                }
                else if (num == 10)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.inviteCode = str;
                    }
                    obj.inviteCodeSpecified = true;
                }
                else
                {
                    // A field number outside 1 to 10 is not discarded: the reader keeps it as
                    // extension data on obj, with its wire type and payload, so Write can append
                    // it again.
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            // An empty message, where the first header read is already 0, still yields a fresh
            // instance, so this method never returns null.
            if (obj == null)
            {
                obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a login response that holds one optional string in field 1, written only when
        /// tokenSpecified is set and token is non-null, followed by any preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse), obj.GetType());
            }
            if (obj.tokenSpecified)
            {
                string str = obj.token;
                if (str != null)
                {
                    // The tag is (1 << 3) | 2 = 10, followed by the length-prefixed UTF-8 bytes of
                    // token.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a login response the same way as the request: field 1 fills token and sets
        /// tokenSpecified, every other field number goes to extension data, and empty input still
        /// gives a new instance.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string str;
                if (num == 1)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        // A repeated field 1 in the stream replaces the token read earlier.
                        obj.token = str;
                    }
                    obj.tokenSpecified = true;
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                obj = new com.zenmera.highlordserver.proto.rpc.PBLoginMessage.PBResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes the mail operation envelope as up to four nested messages in fields 1 to 4. These
        /// fields have no Specified flag; a null reference alone means the field is left out.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage obj, ProtoWriter writer)
        {
            SubItemToken streamToken;
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest request = obj.request;
            if (request != null)
            {
                // Nested messages use the length-delimited wire type. StartSubItem reserves room
                // for the length prefix and EndSubItem fills it in once the body is written, so
                // the two calls must always pair around the nested Write.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                streamToken = ProtoWriter.StartSubItem(request, writer);
                // Overload resolution on the static type picks the
                // PBMailOperationMessage.PBRequest writer further down, which writes the body
                // without its own length.
                Write(request, writer);
                ProtoWriter.EndSubItem(streamToken, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                streamToken = ProtoWriter.StartSubItem(commonRequest, writer);
                // PBCommonRequest and PBCommonResponse are written by overloads declared elsewhere
                // in this partial class, with the same sub-item bracketing.
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(streamToken, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse response = obj.response;
            if (response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                streamToken = ProtoWriter.StartSubItem(response, writer);
                Write(response, writer);
                ProtoWriter.EndSubItem(streamToken, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                streamToken = ProtoWriter.StartSubItem(commonResponse, writer);
                Write(commonResponse, writer);
                ProtoWriter.EndSubItem(streamToken, writer);
            }
            // Unknown fields kept from an earlier Read go out after fields 1 to 4.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the envelope and creates it lazily. Each nested field hands the existing child,
        /// possibly null, to that child's Read, so a field repeated in the stream merges into the
        /// same child instead of replacing it, as protobuf merge rules require.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage Read(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage obj, ProtoReader reader)
        {
            int num;
            SubItemToken streamToken;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest request;
                if (num == 1)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    request = obj.request;
                    // StartSubItem reads the length prefix and limits the child's Read to that
                    // many bytes. The child's ReadFieldHeader returns 0 at that limit and
                    // EndSubItem restores the outer one, so a child cannot consume the parent's
                    // following fields.
                    streamToken = ProtoReader.StartSubItem(reader);
                    com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest request3 = Read(request, reader);
                    ProtoReader.EndSubItem(streamToken, reader);
                    request = request3;
                    // Storing the result covers the case where obj.request was null and the child
                    // Read created a new instance.
                    if (request != null)
                    {
                        obj.request = request;
                    }
                }
                else
                {
                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest;
                    if (num == 2)
                    {
                        if (obj == null)
                        {
                            obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        commonRequest = obj.commonRequest;
                        streamToken = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest request5 = Read(commonRequest, reader);
                        ProtoReader.EndSubItem(streamToken, reader);
                        commonRequest = request5;
                        if (commonRequest != null)
                        {
                            obj.commonRequest = commonRequest;
                        }
                    }
                    else
                    {
                        if (num == 3)
                        {
                            if (obj == null)
                            {
                                obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse response = obj.response;
                            streamToken = ProtoReader.StartSubItem(reader);
                            // When obj.response already exists it is passed in and filled further,
                            // so a second field 3 adds to it rather than discarding the first.
                            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBResponse response3 = Read(response, reader);
                            ProtoReader.EndSubItem(streamToken, reader);
                            response = response3;
                            if (response != null)
                            {
                                obj.response = response;
                            }
                            // continue goes straight to the next header; the other branches reach
                            // the end of the loop body through the nested if-else, with the same
                            // effect.
                            continue;
                        }
                        if (num == 4)
                        {
                            if (obj == null)
                            {
                                obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
                            streamToken = ProtoReader.StartSubItem(reader);
                            // Same merge pattern as fields 1 to 3, using the PBCommonResponse
                            // reader from elsewhere in this partial class.
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse3 = Read(commonResponse, reader);
                            ProtoReader.EndSubItem(streamToken, reader);
                            commonResponse = commonResponse3;
                            if (commonResponse != null)
                            {
                                obj.commonResponse = commonResponse;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            // Field numbers other than 1 to 4 are kept as extension data for a
                            // later Write.
                            reader.AppendExtensionData(obj);
                        }
                    }
                }
            }
            // Empty input still returns a new envelope, never null.
            if (obj == null)
            {
                obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a bare Operation as field 1, a varint, the form used when the enum is the root
        /// value. Each member maps to its own wire number, from 0 for delete to 7 for
        /// removeAllFavorite, and the method returns as soon as that number is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.delete:
                    ProtoWriter.WriteInt32(0, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.addFavorite:
                    ProtoWriter.WriteInt32(1, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeFavorite:
                    ProtoWriter.WriteInt32(2, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.markRead:
                    ProtoWriter.WriteInt32(3, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.getProperty:
                    ProtoWriter.WriteInt32(4, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.download:
                    ProtoWriter.WriteInt32(5, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeCategory:
                    ProtoWriter.WriteInt32(6, writer);
                    return;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeAllFavorite:
                    ProtoWriter.WriteInt32(7, writer);
                    return;
            }
            // Reached only for a value that matches no member, for example (Operation)8 cast from
            // an int; by then the header for field 1 is already written.
            ProtoWriter.ThrowEnumException(writer, obj);
        }

        /// <summary>
        /// Reads a bare Operation from one varint without reading a field header itself; obj is not
        /// used. The numbers 0 to 7 map back to the same members Write uses, so the two switches
        /// must change together.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation Read(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation obj, ProtoReader reader)
        {
            int value = reader.ReadInt32();
            switch (value)
            {
                case 0:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.delete;

                case 1:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.addFavorite;

                case 2:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeFavorite;

                case 3:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.markRead;

                case 4:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.getProperty;

                case 5:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.download;

                case 6:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeCategory;

                case 7:
                    return com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeAllFavorite;
            }
            // ThrowEnumException throws for any other number, such as 9; the return after it only
            // satisfies the C# rule that every path yields a value.
            reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation), value);
            return default(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation);
        }

        /// <summary>
        /// Writes a mail operation request: field 1, type, is always written, even delete, which
        /// encodes as 0. Then every entry of ids goes out as field 2, and category as field 3 only
        /// when categorySpecified is set.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation type = obj.type;
            // For markRead the output is 0x08 (field 1, varint) followed by 0x03.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (type)
            {
                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.delete:
                    ProtoWriter.WriteInt32(0, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.addFavorite:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeFavorite:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.markRead:
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.getProperty:
                    ProtoWriter.WriteInt32(4, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.download:
                    ProtoWriter.WriteInt32(5, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeCategory:
                    ProtoWriter.WriteInt32(6, writer);
                    break;

                case com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeAllFavorite:
                    ProtoWriter.WriteInt32(7, writer);
                    break;

                default:
                    // An Operation value outside the eight members throws here, after the header
                    // for field 1 has already been written.
                    ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
            // ids is written unpacked, one header per element, so ids [5, 7] becomes 0x10 0x05
            // 0x10 0x07, where 0x10 is (2 << 3) | 0. A null list and an empty list both write
            // nothing for field 2.
            if (obj.ids != null)
            {
                List<long> ids = obj.ids;
                // The order of the list is the order on the wire, and duplicate ids are written as
                // they stand.
                foreach (long num2 in ids)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(num2, writer);
                }
            }
            // category is an int32 varint like serverId, so a negative category takes ten bytes.
            if (obj.categorySpecified)
            {
                int num = obj.category;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Preserved unknown fields come last, after field 3.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a mail operation request, creating it lazily. type is mapped back through the
        /// same 0 to 7 table as the enum reader, ids accepts both repeated encodings, and category
        /// sets its Specified flag when read.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // type has no Specified flag, and a number outside 0 to 7 throws through
                    // ThrowEnumException rather than being kept as extension data.
                    num2 = reader.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.delete;
                            break;

                        case 1:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.addFavorite;
                            break;

                        case 2:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeFavorite;
                            break;

                        case 3:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.markRead;
                            break;

                        case 4:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.getProperty;
                            break;

                        case 5:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.download;
                            break;

                        case 6:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeCategory;
                            break;

                        case 7:
                            obj.type = com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation.removeAllFavorite;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation), num2);
                            break;
                    }
                }
                else if (num == 2)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Values for field 2 are appended with Add, so later occurrences of the field
                    // extend the list rather than replacing it.
                    List<long> ids = obj.ids;
                    if (ids == null)
                    {
                        ids = new List<long>();
                    }
                    // Both repeated encodings are accepted. Wire type String means packed: one
                    // length-prefixed run of varints. Any other wire type means unpacked: one
                    // varint per header, which is what Write produces.
                    if (reader.WireType != WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only when it carries this
                        // same field number, so a run such as 0x10 0x05 0x10 0x07 is read in one
                        // pass; a different header is left for the outer loop.
                        num2 = reader.FieldNumber;
                        do
                        {
                            ids.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // In packed form, 0x12 0x02 0x05 0x07 carries the same [5, 7]:
                        // StartSubItem reads the length 2, and HasSubValue stays true until both
                        // bytes are consumed.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            ids.Add(reader.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 3)
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A repeated field 3 overwrites the earlier category.
                    num2 = reader.ReadInt32();
                    obj.category = num2;
                    obj.categorySpecified = true;
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Any other field number is kept as extension data so Write can emit it again.
                    reader.AppendExtensionData(obj);
                }
            }
            // Input with no fields still yields a new request, so callers never receive null.
            if (obj == null)
            {
                obj = new com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.PBRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
}
