/*
 * Serializes and deserializes the crusade "choose opponent" and "fight" RPC messages to and from
 * the protobuf wire format, as hand-written Write/Read overloads on the DataModelSerializer type
 * model. Each outer message carries up to four length-delimited sub-messages (request, common
 * request, response, common response) under field numbers 1–4. Writing walks an object's fields in
 * ascending field order and hands each nested object to the matching Write overload inside a
 * length-prefixed sub-item. Reading runs the reverse path: it loops over field headers, dispatches
 * on the number, and merges nested data into any existing object. Fields it does not recognise are
 * kept as extension data on the target, and the writers emit that data again at the end.
 */
using VALRORIO.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Emits the outer choose-opponent message as up to four nested fields; a null field is
        /// skipped entirely, so nothing is written for it and a reader will leave that property
        /// untouched.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage obj, ProtoWriter writer)
        {
            // The check compares exact runtime types, so a subclass instance is rejected here
            // rather than being written with only the base fields.
            if (obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage), obj.GetType());
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest request = obj.request;
            if (request != null)
            {
                // Field 1 with length-delimited wire type gives the tag byte (1 << 3) | 2 = 0x0A;
                // the sub-message bytes follow with a length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem must be paired with the same token around the nested
                // Write, because the writer uses the token to close the item and record its
                // length; leaving out EndSubItem would leave the item unterminated.
                SubItemToken token = ProtoWriter.StartSubItem((object) request, writer);
                Write(request, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest != null)
            {
                // Field 2, length-delimited: tag (2 << 3) | 2 = 0x12. The common request is
                // written by its own Write overload, which is shared with other messages.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)commonRequest, writer);
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse response = obj.response;
            if (response != null)
            {
                // Field 3 tag is (3 << 3) | 2 = 0x1A; field 4 below becomes 0x22.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) response, writer);
                Write(response, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) commonResponse, writer);
                Write(commonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured when the object was read are written back after the known
            // ones, so a message passing through this client keeps fields the model does not
            // define.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Merges wire data into obj, which may be null; the result is obj itself when one was
        /// given, or a newly created instance. Each branch creates the target lazily before
        /// touching it, so even an input with only unknown fields yields an object.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage obj, ProtoReader reader)
        {
            int arg;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; every positive value is a field number.
            while ((arg = reader.ReadFieldHeader()) > 0)
            {
                SubItemToken subItemToken;
                if (arg == 1)
                {
                    // NoteObject registers the new instance with the reader right after
                    // construction and before any nested data is read, in the same order in every
                    // branch.
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // The existing nested request, if any, is passed to Read so incoming fields
                    // merge into it instead of replacing it; when it is null, the nested Read
                    // creates one.
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest request = obj.request;
                    // Reading a nested message is bounded by StartSubItem/EndSubItem, which limit
                    // the inner loop to the length prefix; without the pair the inner Read would
                    // run on into the outer message's fields.
                    subItemToken = ProtoReader.StartSubItem(reader);
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest data = Read(request, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    // The property is assigned only for a non-null result, so a prior value is
                    // never cleared by this branch.
                    if (data != null)
                        obj.request = data;
                }
                else if (arg == 2)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Same merge pattern as field 1, for the common request under field 2.
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest data = Read(commonRequest, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.commonRequest = data;
                }
                else if (arg == 3)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Field 3 merges into the existing response object when one is present.
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse response = obj.response;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse data = Read(response, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.response = data;
                }
                else if (arg == 4)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Field 4 follows the same merge pattern for the common response.
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse data = Read(commonResponse, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.commonResponse = data;
                }
                else
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Any field number other than 1–4 is stored as extension data on the object
                    // rather than dropped, which lets the writer emit it again.
                    reader.AppendExtensionData((IExtensible) obj);
                }
            }
            // Reached when the input had no fields at all, e.g. a zero-length sub-item: a default
            // instance is still returned, so callers never get null back.
            if (obj == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage();
                ProtoReader.NoteObject((object) target, reader);
                obj = target;
            }
            return obj;
        }

        /// <summary>
        /// Writes the choose-opponent request, whose only known field is id.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest), ((object) obj).GetType());
            // id is written on every call, including when it is 0; with value 5 the output is the
            // tag byte 0x08 ((1 << 3) | 0, varint) followed by 0x05.
            int id = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads the choose-opponent request; field 1 sets id and any other field goes to extension
        /// data. The outer while(true) runs its body once and returns.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest obj, ProtoReader reader)
        {
            while (true)
            {
                int arg;
                while ((arg = reader.ReadFieldHeader()) > 0)
                {
                    if (arg == 1)
                    {
                        if (obj == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest();
                            ProtoReader.NoteObject((object) target, reader);
                            obj = target;
                        }
                        // If field 1 appears more than once, each read overwrites id, so the last
                        // value on the wire wins.
                        obj.id = reader.ReadInt32();
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest();
                            ProtoReader.NoteObject((object) target, reader);
                            obj = target;
                        }
                        reader.AppendExtensionData((IExtensible) obj);
                    }
                }
                // An empty request sub-item still yields a new instance here.
                if (obj == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBRequest();
                    ProtoReader.NoteObject((object) target, reader);
                    obj = target;
                }
                return obj;
            }
        }

        /// <summary>
        /// Writes the choose-opponent response, whose known content is an optional playback object
        /// nested under field 1.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse), ((object) obj).GetType());
            PlaybackData playback = obj.playback;
            if (playback != null)
            {
                // Field 1 length-delimited: tag (1 << 3) | 2 = 0x0A; the PlaybackData overload
                // writes the nested contents.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)playback, writer);
                Write(playback, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads the choose-opponent response; field 1 merges into the existing playback and other
        /// fields go to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse obj, ProtoReader reader)
        {
            while (true)
            {
                int arg;
                while ((arg = reader.ReadFieldHeader()) > 0)
                {
                    if (arg == 1)
                    {
                        if (obj == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse();
                            ProtoReader.NoteObject((object) target, reader);
                            obj = target;
                        }
                        // The current playback is handed to the nested Read so repeated
                        // occurrences of field 1 merge into one object.
                        PlaybackData playback = obj.playback;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        PlaybackData data = Read(playback, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        PlaybackData playbackData = data;
                        // Playback is assigned only when the nested Read returned something,
                        // keeping any existing value otherwise.
                        if (playbackData != null)
                            obj.playback = playbackData;
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse();
                            ProtoReader.NoteObject((object) target, reader);
                            obj = target;
                        }
                        reader.AppendExtensionData((IExtensible) obj);
                    }
                }
                if (obj == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChooseOpponentMessage.PBResponse();
                    ProtoReader.NoteObject((object) target, reader);
                    obj = target;
                }
                return obj;
            }
        }

        /// <summary>
        /// Writes the fight message with the same four-field layout as the choose-opponent message;
        /// only the request and response types differ.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage), ((object) obj).GetType());
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest request = obj.request;
            if (request != null)
            {
                // Request goes under field 1 with tag 0x0A, using the fight request's own Write
                // overload below.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) request, writer);
                Write(request, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)commonRequest, writer);
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse response = obj.response;
            if (response != null)
            {
                // The fight response, field 3 with tag 0x1A, is written by its own Write overload.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) response, writer);
                Write(response, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) commonResponse, writer);
                Write(commonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Round-trips unknown fields stored during a previous Read.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads the fight message using the same lazy-create, merge-into-existing pattern as the
        /// choose-opponent reader, dispatching fields 1–4 and keeping anything else as extension
        /// data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage obj, ProtoReader reader)
        {
            int arg;
            while ((arg = reader.ReadFieldHeader()) > 0)
            {
                SubItemToken subItemToken;
                if (arg == 1)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest request = obj.request;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    // The existing fight request is passed in so fields merge into it.
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest data = Read(request, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.request = data;
                }
                else if (arg == 2)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest data = Read(commonRequest, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.commonRequest = data;
                }
                else if (arg == 3)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse response = obj.response;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    // Merges field 3 into the current response object.
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResponse data = Read(response, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.response = data;
                }
                else if (arg == 4)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse data = Read(commonResponse, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if (data != null)
                        obj.commonResponse = data;
                }
                else
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Unrecognised field numbers are kept on the object for later writes.
                    reader.AppendExtensionData((IExtensible) obj);
                }
            }
            // A message with no fields still produces a default instance.
            if (obj == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage();
                ProtoReader.NoteObject((object) target, reader);
                obj = target;
            }
            return obj;
        }

        /// <summary>
        /// Writes the fight request: id always, result type only when flagged as specified, then
        /// optional playback and three repeated number lists in field order 1–6.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest), ((object) obj).GetType());
            // id is unconditional, so even 0 costs two bytes: tag 0x08 and value 0x00.
            int id = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
            // typeSpecified decides whether field 2 is emitted at all; when it is false, type is
            // not written whatever its value.
            if (obj.typeSpecified)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType type = obj.type;
                // Field 2 is a varint (tag 0x10); the switch maps each enum member to its wire
                // number, so LOSE is written as 0x10 0x01.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch (type)
                {
                    case global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.WIN:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.LOSE:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.DRAW:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        // Any value outside WIN, LOSE and DRAW makes the writer raise an enum
                        // exception, so casting an undefined integer to the enum and setting
                        // typeSpecified stops serialization here.
                        ProtoWriter.ThrowEnumException(writer, (object)type);
                        break;
                }
            }
            PlaybackData playback = obj.playback;
            if (playback != null)
            {
                // Playback goes under field 3 with tag (3 << 3) | 2 = 0x1A when it is non-null.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)playback, writer);
                Write(playback, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Repeated fields are written one header per element (unpacked). With heroLayoutData =
            // [3, 7] the bytes are 0x20 0x03 0x20 0x07, since field 4 varint gives (4 << 3) | 0 =
            // 0x20. A null or empty list writes nothing.
            List<long> intList1 = obj.heroLayoutData;
            if (intList1 != null)
            {
                foreach (long int64 in intList1)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(int64, writer);
                }
            }
            // friends uses the same unpacked form under field 5 (tag 0x28 per element).
            List<long> intList2 = obj.friends;
            if (intList2 != null)
            {
                foreach (long int64 in intList2)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(int64, writer);
                }
            }
            // friendHeros holds 32-bit values, written as varints under field 6 (tag 0x30 per
            // element).
            List<int> intList3 = obj.friendHeros;
            if (intList3 != null)
            {
                foreach (int int32 in intList3)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(int32, writer);
                }
            }
            // Unknown fields are appended after field 6.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads the fight request. Scalar fields overwrite; the result type is mapped from its
        /// wire number and marked as specified; playback merges into any existing object; the three
        /// repeated fields accept both packed and unpacked encodings.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest obj, ProtoReader reader)
        {
            // Holds the mapped enum value between the switch and the assignment below; it starts
            // at the enum's default.
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType type = default (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType);
            int arg;
            while ((arg = reader.ReadFieldHeader()) > 0)
            {
                int num1;
                if (arg == 1)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    obj.id = reader.ReadInt32();
                }
                else if (arg == 2)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Wire numbers 0, 1 and 2 map to WIN, LOSE and DRAW, mirroring the writer's
                    // switch; e.g. a read value of 2 sets DRAW.
                    num1 = reader.ReadInt32();
                    switch (num1)
                    {
                        case 0:
                            type = global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.WIN;
                            break;
                        case 1:
                            type = global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.LOSE;
                            break;
                        case 2:
                            type = global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType.DRAW;
                            break;
                        default:
                            // An unknown wire number makes the reader raise an enum exception
                            // rather than store an undefined value.
                            reader.ThrowEnumException(typeof (global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType), num1);
                            break;
                    }
                    global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType pbResultType = type;
                    obj.type = pbResultType;
                    // Setting typeSpecified means a request that is read and then written again
                    // emits field 2 again, even when the value is WIN (0).
                    obj.typeSpecified = true;
                }
                else if (arg == 3)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Playback under field 3 merges into the current playback and replaces it only
                    // with a non-null result.
                    PlaybackData playback = obj.playback;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    PlaybackData data = Read(playback, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    PlaybackData playbackData = data;
                    if (playbackData != null)
                        obj.playback = playbackData;
                }
                else if (arg == 4)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // When the object already holds a list, incoming values are appended to it, so
                    // several occurrences of field 4 accumulate in wire order instead of replacing
                    // earlier elements.
                    List<long> intList = obj.heroLayoutData;
                    if (intList == null)
                        intList = new List<long>();
                    // A length-delimited wire type on a repeated numeric field means packed
                    // encoding; any other wire type means one element per header.
                    if (reader.WireType != WireType.String)
                    {
                        // Unpacked form: after the first value, TryReadFieldHeader consumes the
                        // next header only if it carries the same field number. For 0x20 0x03 0x20
                        // 0x07 both values are read in one pass, and a different following field
                        // is left for the outer loop.
                        num1 = reader.FieldNumber;
                        do
                        {
                            intList.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        // Packed form: one header and length, then varints until the sub-item
                        // ends. For 0x22 0x02 0x03 0x07 this adds 3 and 7.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            intList.Add(reader.ReadInt64());
                        ProtoReader.EndSubItem(subItemToken, reader);
                    }
                }
                else if (arg == 5)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // friends under field 5 is read the same way as field 4, in either packed or
                    // unpacked form.
                    List<long> intList = obj.friends;
                    if (intList == null)
                        intList = new List<long>();
                    if (reader.WireType != WireType.String)
                    {
                        num1 = reader.FieldNumber;
                        do
                        {
                            intList.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            intList.Add(reader.ReadInt64());
                        ProtoReader.EndSubItem(subItemToken, reader);
                    }
                }
                else if (arg == 6)
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // friendHeros under field 6 is read as 32-bit values, in either packed or
                    // unpacked form.
                    List<int> intList = obj.friendHeros;
                    if (intList == null)
                        intList = new List<int>();
                    if (reader.WireType != WireType.String)
                    {
                        num1 = reader.FieldNumber;
                        do
                        {
                            intList.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            intList.Add(reader.ReadInt32());
                        ProtoReader.EndSubItem(subItemToken, reader);
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                        ProtoReader.NoteObject((object) target, reader);
                        obj = target;
                    }
                    // Any other field number is stored as extension data so a later Write can
                    // reproduce it.
                    reader.AppendExtensionData((IExtensible) obj);
                }
            }
            // A fight request with no fields on the wire still comes back as a new default
            // instance.
            if (obj == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest target = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBRequest();
                ProtoReader.NoteObject((object) target, reader);
                obj = target;
            }
            return obj;
        }
    }
}
