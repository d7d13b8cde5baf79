/*
 * Converts a set of request and response message types to and from the protocol buffers wire
 * format by hand, with one static Write and one static Read overload per type, picked by C#
 * overload resolution on the parameter type. Each outer message writes its request, common
 * request, response and common response as length-delimited sub-messages on fields 1 to 4. Each
 * Read walks the field headers, handles the field numbers it knows, and hands every other field to
 * the instance's extension data. Writers and readers for nested types call one another
 * recursively, bracketed by StartSubItem and EndSubItem so that a nested reader stops at the end
 * of its own bytes. Extension data captured by a Read is appended again by the matching Write, so
 * fields this code does not decode survive a read-then-write round trip.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads an object with no decoded fields: each field header, whatever its number, is
        /// routed into extension data, so the payload is kept as raw bytes rather than dropped. The
        /// instance argument is an existing value to merge into, or null to have one created.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number and returns zero at the end of the
            // message or of the current sub-item, which ends the loop; the wire type it consumed
            // stays on the reader for the call that reads the value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    // The object is created lazily on the first field and passed to NoteObject at
                    // once, so the reader knows about it before any of its content is consumed;
                    // assigning inside the call keeps creation and registration together.
                    ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest(), source);
                }
                // Stores the raw bytes of the current field on the instance, which both moves the
                // reader past that field and lets the matching Write emit it again.
                source.AppendExtensionData(instance);
            }
            // An empty message with zero fields still yields a new registered object here, so this
            // method never returns null.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes only the fields previously captured as extension data; a response read with
        /// fields 1 and 3, neither of which is decoded here, is written back with those same two
        /// fields.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // The check compares exact runtime types, so a derived class is rejected through
            // ThrowUnexpectedSubtype instead of being written with this type's field layout;
            // calling GetType on obj also means a null argument throws, which is why each caller
            // tests for null first.
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse), obj.GetType());
            }
            // Extension data is appended after any decoded fields, so unknown fields always follow
            // the known ones in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Same pattern as the request reader above: every field lands in extension data, and a
        /// fresh object is returned for empty input.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse(), source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the outer message in ascending field order 1 to 4 and skips any member that is
        /// null, so a message carrying only a request produces a single field. Example: a request
        /// whose own encoding takes 2 bytes is written as tag byte 0x0A, which is (1 &lt;&lt; 3) |
        /// 2 for field 1 with wire type 2, then length 2, then those 2 bytes.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage), obj.GetType());
            }
            // The null test decides whether field 1 appears at all; nothing is written for a
            // missing member, not even an empty sub-message.
            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest pbenlargeCityPrepareMessagePBRequest = obj.request;
            if (pbenlargeCityPrepareMessagePBRequest != null)
            {
                // WireType.String is the protocol buffers length-delimited wire type, used here
                // for nested messages and not only for text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem returns a token marking where the nested body starts, and
                // EndSubItem must later receive that same token so the writer can record the
                // body's length; skipping or reordering the pair would leave the length prefix
                // wrong and shift every following byte.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbenlargeCityPrepareMessagePBRequest, dest);
                // Overload resolution on the local's static type selects the
                // PBEnlargeCityPrepareMessage.PBRequest writer defined further down.
                Write(pbenlargeCityPrepareMessagePBRequest, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // The common request goes on field 2, and its writer is a different overload, chosen
            // by the PBCommonRequest type.
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest common_request = obj.commonRequest;
            if (common_request != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(common_request, dest);
                Write(common_request, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // The response sits on field 3, after the common request, so the output order is
            // request, common request, response, common response.
            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse pbenlargeCityPrepareMessagePBResponse = obj.response;
            if (pbenlargeCityPrepareMessagePBResponse != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbenlargeCityPrepareMessagePBResponse, dest);
                Write(pbenlargeCityPrepareMessagePBResponse, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Field 4 closes the sequence and follows the same null-skip and token rules as the
            // first three fields.
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse common_response = obj.commonResponse;
            if (common_response != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(common_response, dest);
                Write(common_response, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Fields captured as unknown on read are written back after field 4.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the outer message. Fields may arrive in any order and each case stands alone, so
        /// input with field 3 before field 1 decodes the same. A repeated field 1 or 3 merges into
        /// the object already stored, because the current member is passed to the nested Read.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage(), source);
                            }
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read's loop sees zero at the end of the
                            // sub-message instead of running on into the next outer field;
                            // EndSubItem then returns the reader to the outer message.
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing the existing instance.request lets the nested reader add to
                            // it when present, or create a new one when it is null.
                            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest val = Read(instance.request, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // The member is replaced only by a non-null result, so an existing
                            // value is never cleared at this point.
                            if (val != null)
                            {
                                instance.request = val;
                            }
                        }
                        break;
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Field 2 uses the PBCommonRequest reader overload, selected by the
                            // type of instance.commonRequest.
                            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val = Read(instance.commonRequest, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.commonRequest = val;
                            }
                        }
                        break;
                    case 3:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse val = Read(instance.response, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.response = val;
                            }
                        }
                        break;
                    case 4:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val = Read(instance.commonResponse, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.commonResponse = val;
                            }
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage(), source);
                            }
                            // Any other number, including 5 or higher, is kept as extension data
                            // on the outer object and replayed by its writer.
                            source.AppendExtensionData(instance);
                        }
                        break;
                }
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the request's only decoded field, version, as field 2. The reader below does not
        /// decode field 1, so a field 1 present on input ends up in extension data and is written
        /// back after version.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest), obj.GetType());
            }
            // The Specified flag, not the value, decides presence: version 0 with the flag set is
            // still written, while any value with the flag clear is left out.
            if (obj.versionSpecified)
            {
                int val = obj.version;
                // Worked example: field 2 as a varint gets tag (2 << 3) | 0 = 16, byte 0x10, and
                // version 5 follows as byte 0x05, so the whole field takes two bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes version from field 2 only; if field 2 occurs twice, the later value overwrites
        /// the earlier one.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest(), source);
                            }
                            // ReadInt32 decodes the value that follows the field 2 header, and
                            // setting versionSpecified with it means the field is written again
                            // when this object is serialized, even when the value read is 0.
                            int val = source.ReadInt32();
                            instance.version = val;
                            instance.versionSpecified = true;
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest(), source);
                            }
                            // Field 1, and any other number besides 2, goes to extension data
                            // here.
                            source.AppendExtensionData(instance);
                        }
                        break;
                }
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBRequest(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a nested playback message on field 1 and the same flag-controlled version on
        /// field 2 as the request; playback is written by the PlaybackData writer overload.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse), obj.GetType());
            }
            // A null playback leaves out field 1 entirely, with no length prefix.
            global::VALRORIO.Data.PlaybackData playback = obj.playback;
            if (playback != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playback, dest);
                Write(playback, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Same presence rule as the request: the flag, not the value, controls whether field 2
            // is written.
            if (obj.versionSpecified)
            {
                int val = obj.version;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the writer: field 1 is read as a nested PlaybackData sub-message, merged into
        /// any playback already present, and field 2 as a plain varint.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The PlaybackData reader overload runs inside the sub-item limits set
                            // just above and stops at the end of the playback bytes.
                            global::VALRORIO.Data.PlaybackData val = Read(instance.playback, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.playback = val;
                            }
                        }
                        break;
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse(), source);
                            }
                            // As in the request reader, the flag is set together with the value so
                            // the version round-trips even when it is 0.
                            int val = source.ReadInt32();
                            instance.version = val;
                            instance.versionSpecified = true;
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse(), source);
                            }
                            source.AppendExtensionData(instance);
                        }
                        break;
                }
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityPrepareMessage.PBResponse(), source);
            }
            return instance;
        }
        /// <summary>
        /// Same four-field outer layout as the previous message, with the friend request and
        /// response types on fields 1 and 3 and the shared common types on fields 2 and 4.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage), obj.GetType());
            }
            // A null request omits field 1; the other three members are handled independently, so
            // any subset of the four may appear.
            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest pbenlargeFriendMessagePBRequest = obj.request;
            if (pbenlargeFriendMessagePBRequest != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbenlargeFriendMessagePBRequest, dest);
                Write(pbenlargeFriendMessagePBRequest, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest common_request = obj.commonRequest;
            if (common_request != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(common_request, dest);
                Write(common_request, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse pbenlargeFriendMessagePBResponse = obj.response;
            if (pbenlargeFriendMessagePBResponse != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbenlargeFriendMessagePBResponse, dest);
                Write(pbenlargeFriendMessagePBResponse, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse common_response = obj.commonResponse;
            if (common_response != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(common_response, dest);
                Write(common_response, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads that outer layout; the four cases differ only in member and type, and unknown
        /// numbers go to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // A second field 1 in the same input merges into the request created
                            // by the first, since instance.request is no longer null by then.
                            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest val = Read(instance.request, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.request = val;
                            }
                        }
                        break;
                    case 2:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val = Read(instance.commonRequest, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.commonRequest = val;
                            }
                        }
                        break;
                    case 3:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse val = Read(instance.response, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.response = val;
                            }
                        }
                        break;
                    case 4:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage(), source);
                            }
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val = Read(instance.commonResponse, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                instance.commonResponse = val;
                            }
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage(), source);
                            }
                            source.AppendExtensionData(instance);
                        }
                        break;
                }
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes addFriendNum as varint field 1 when its flag is set; for example, addFriendNum 3
        /// gives tag (1 &lt;&lt; 3) | 0 = 8 and the bytes 0x08 0x03.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest), obj.GetType());
            }
            // With the flag clear, nothing but extension data is written, whatever addFriendNum
            // holds.
            if (obj.addFriendNumSpecified)
            {
                int val = obj.addFriendNum;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 into addFriendNum and sets its flag; every other field number becomes
        /// extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest(), source);
                            }
                            // A repeated field 1 overwrites the earlier value, so the last
                            // occurrence wins.
                            int val = source.ReadInt32();
                            instance.addFriendNum = val;
                            instance.addFriendNumSpecified = true;
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest(), source);
                            }
                            source.AppendExtensionData(instance);
                        }
                        break;
                }
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBRequest(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes token as length-delimited field 1 only when two conditions hold: the flag is set
        /// and the string is non-null.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse), obj.GetType());
            }
            if (obj.tokenSpecified)
            {
                string val = obj.token;
                // A token flagged as specified but null produces no output for field 1.
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads token from field 1 and marks it specified; all other field numbers become
        /// extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse(), source);
                            }
                            // ReadString decodes the length-prefixed text that follows the field 1
                            // header; only a non-null result replaces token.
                            string val = source.ReadString();
                            if (val != null)
                            {
                                instance.token = val;
                            }
                            // The flag is set even when the null test above skipped the
                            // assignment, so token keeps whatever value it already had while being
                            // marked as present.
                            instance.tokenSpecified = true;
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse(), source);
                            }
                            source.AppendExtensionData(instance);
                        }
                        break;
                }
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.rpc.PBEnlargeFriendMessage.PBResponse(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writer for the PBEquipDecomposeMessage outer type, with the same layout: request on
        /// field 1, common request on 2, response on 3, common response on 4, and extension data
        /// last.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage), obj.GetType());
            }
            // Each member is read once into a local, tested for null, and written as its own
            // length-delimited sub-message through its type's writer overload.
            global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBRequest pbequipDecomposeMessagePBRequest = obj.request;
            if (pbequipDecomposeMessagePBRequest != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbequipDecomposeMessagePBRequest, dest);
                Write(pbequipDecomposeMessagePBRequest, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest common_request = obj.commonRequest;
            if (common_request != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(common_request, dest);
                Write(common_request, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBEquipDecomposeMessage.PBResponse pbequipDecomposeMessagePBResponse = obj.response;
            if (pbequipDecomposeMessagePBResponse != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbequipDecomposeMessagePBResponse, dest);
                Write(pbequipDecomposeMessagePBResponse, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse common_response = obj.commonResponse;
            if (common_response != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(common_response, dest);
                Write(common_response, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
