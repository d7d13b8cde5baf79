/*
 * Converts two groups of RPC messages to and from the protocol buffer wire format through
 * protobuf-net's ProtoReader and ProtoWriter: a delete-friend message and an elite-instance-fight
 * message, each wrapping a request, a common request, a response and a common response. Each Write
 * emits the fields that are set in ascending field-number order, and nested messages are written
 * by recursive Write calls framed by StartSubItem and EndSubItem. Each Read loops over field
 * headers, creates its instance only when needed, dispatches on field number and recurses into the
 * matching Read overload, which the compiler picks from the static type of the first argument.
 * Field numbers a Read does not know are kept as extension data, and the matching Write appends
 * them again after the known fields. The reader or writer passed down is the only shared state, so
 * every StartSubItem has to be closed by its own EndSubItem before the caller reads or writes its
 * next field.
 */
using System;
using System.Collections.Generic;
using VALRORIO;
using com;
using ProtoBuf.Serializers;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Decodes the outer delete-friend message; passing an existing instance merges the decoded
        /// fields into it, while passing null lets the method build a new one. The loop ends when
        /// ReadFieldHeader returns zero or less, which happens at the end of the stream or of the
        /// enclosing sub-item.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage Read(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // Each pass handles one field; a field number that appears twice is simply handled
            // twice, so for nested messages the second occurrence merges into the first.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The instance is created lazily on the first field and then registered
                        // with the reader through NoteObject before any nested data is read into
                        // it.
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Starting from the current value makes the nested Read merge into an
                            // existing request rather than replace it; StartSubItem reads the
                            // length prefix and limits the reader to those bytes until EndSubItem.
                            com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest field = instance.request;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            // Only a non-null result is stored, so a nested read that yields
                            // nothing leaves the previous value in place.
                            if (field != null)
                                instance.request = field;
                        }
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Same merge pattern as field 1, for the common request on field 2.
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest field = instance.commonRequest;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.commonRequest = field;
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Same merge pattern for the response on field 3, decoded by the
                            // PBResponse overload further down.
                            com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse field = instance.response;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.response = field;
                        }
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Same merge pattern for the common response on field 4.
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse field = instance.commonResponse;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.commonResponse = field;
                        }
                        break;
                    // Unknown field numbers are not dropped: they are stored on the instance as
                    // extension data so a later Write can emit them unchanged.
                    default:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Input with no fields, such as a zero-length sub-item, still produces an empty
            // instance, so this Read never returns null.
            if (instance == null) {
                instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }




        /// <summary>
        /// Writes the delete-friend request; an instance whose runtime type is a subclass is
        /// rejected, because only the fields of this exact type would be written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest), instance.GetType()); }
            // The id is written only when its specified flag is set, so an unset id is left out
            // entirely while an explicit 0 is still sent. For friendId 300 the bytes are the
            // header 0x08 (field 1, varint) followed by 0xAC 0x02.
            if (instance.friendIdSpecified) {
                long value = instance.friendId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
            }
            // Extension data collected by Read goes after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes the delete-friend request; setting friendIdSpecified beside the value keeps the
        /// difference between an absent id and an id of 0 for the next Write.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // If field 1 appears more than once, the last value read wins.
                        long value2 = source.ReadInt64();
                        instance.friendId = value2;
                        instance.friendIdSpecified = true;
                        break;
                    default:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Any other field number is kept as extension data, as in the outer
                        // message.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty request body still yields a non-null instance.
            if (instance == null) {
                instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// The delete-friend response has no fields of its own here, so after the exact-type check
        /// only extension data is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse), instance.GetType()); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// With no known fields, every header read goes into extension data whatever its number.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                // The instance is created on the first header so there is an object to hold the
                // extension data.
                if (instance == null) {
                    instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // An empty response body, the most likely case, returns a fresh empty instance.
            if (instance == null) {
                instance = new com.zenmera.highlordserver.proto.rpc.PBDeleteFriendMessage.PBResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }




        /// <summary>
        /// Writes the elite-fight wrapper; each of its four parts is an optional nested message
        /// sent length-delimited (WireType.String) and skipped when null, so an all-null wrapper
        /// writes nothing but extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage), instance.GetType()); }
            {
                com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest value = instance.request;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The token ties this nested write to its EndSubItem, which completes the
                    // length prefix once the nested bytes are known.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // Field 2 uses the common request type, whose Write overload lives elsewhere in
                // this partial class.
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest value = instance.commonRequest;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // Field 3 recurses into the elite-fight PBResponse overload defined below.
                com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse value = instance.response;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // Field 4 uses the shared common response type.
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value = instance.commonResponse;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields kept from an earlier Read are written last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes the elite-fight wrapper with the same lazy-create, merge-into-existing pattern
        /// as the delete-friend wrapper; only the nested request and response types differ.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage Read(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The existing request, if any, is passed in so repeated field 1
                            // entries merge instead of replacing each other.
                            com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest field = instance.request;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.request = field;
                        }
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The common request is merged the same way on field 2.
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest field = instance.commonRequest;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.commonRequest = field;
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The response on field 3 is decoded by the elite-fight PBResponse
                            // overload.
                            com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse field = instance.response;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.response = field;
                        }
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The common response on field 4 is merged the same way.
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse field = instance.commonResponse;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.commonResponse = field;
                        }
                        break;
                    default:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised fields become extension data on the wrapper.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty wrapper still comes back as an instance.
            if (instance == null) {
                instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }




        /// <summary>
        /// Writes the fight request. Unlike friendId, the result type and levelId have no specified
        /// flags, so both are written every time even when they hold their defaults.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest), instance.GetType()); }
            // The enum is mapped to explicit wire numbers instead of being cast, so the wire
            // values stay 0, 1 and 2 even if the enum's own numbers differ.
            com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType value = instance.type;
            // The header for field 1 goes out before the value is checked against the known cases.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value) {
                case com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.win:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.lose:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.unfinished:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                // A value outside the three known members, for example an integer cast to the
                // enum, raises an enum exception instead of being written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
            // levelId is always emitted as a varint on field 2; a level of 0 is still written as
            // the header followed by a single 0 byte.
            int num = instance.levelId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Playback is optional and nested; when it is null, field 3 does not appear.
            VALRORIO.Data.PlaybackData value2 = instance.playback;
            if (value2 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
                Write(value2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // The list is written unpacked, with one header per element: the list [5, 7] becomes
            // 0x20 0x05 0x20 0x07. A null or empty list writes nothing.
            List<long> list = instance.heroLayoutData;
            if (list != null) {
                List<long> value3 = list;
                foreach (long item in value3) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);
                }
            }
            // battleId is written only when flagged as specified, matching how Read sets the flag.
            if (instance.battleIdSpecified) {
                int num2 = instance.battleId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes the fight request. The local enum value starts at the enum's default and keeps
        /// the last decoded result across loop passes.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest instance, global::ProtoBuf.ProtoReader source) {
            com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType value = default(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The wire number is mapped back to the enum member; this mirrors the
                            // mapping in Write.
                            int num2 = source.ReadInt32();
                            switch (num2) {
                                case 0:
                                    value = com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.win;
                                    break;
                                case 1:
                                    value = com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.lose;
                                    break;
                                case 2:
                                    value = com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType.unfinished;
                                    break;
                                // An unknown result number throws instead of falling back to a
                                // default, unlike unknown field numbers, which are kept as
                                // extension data.
                                default:
                                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType), num2);
                                    break;
                            }
                        }
                        // Only reached after a successful mapping, so type always holds one of the
                        // three known members decoded from the stream.
                        instance.type = value;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // levelId has no specified flag, so a missing field 2 is
                            // indistinguishable from level 0 after reading.
                            int value2 = source.ReadInt32();
                            instance.levelId = value2;
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The existing playback object is passed in so repeated field 3
                            // entries merge into it.
                            VALRORIO.Data.PlaybackData field = instance.playback;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.playback = field;
                        }
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // When heroLayoutData already holds a list, decoded values are
                            // appended to it, so repeated occurrences of field 4 add to the list
                            // instead of replacing it.
                            global::System.Collections.Generic.List<long> list = instance.heroLayoutData;
                            if (list == null) {
                                list = new global::System.Collections.Generic.List<long>();
                            }
                            // Both encodings of a repeated int64 are accepted. Unpacked entries
                            // carry their own headers: TryReadFieldHeader consumes the next header
                            // only if it has the same field number, so for fields 4, 4, 5 this
                            // inner loop reads two values and leaves field 5 to the outer switch.
                            if (source.WireType != global::ProtoBuf.WireType.String) {
                                int fieldNumber = source.FieldNumber;
                                do
                                    list.Add(source.ReadInt64());
                                while (source.TryReadFieldHeader(fieldNumber));
                            } else {
                                // The packed form is one length-delimited block of varints;
                                // HasSubValue stays true while bytes remain inside it, and
                                // EndSubItem then returns the reader to the enclosing message.
                                global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                    list.Add(source.ReadInt64());
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                            }
                        }
                        break;
                    case 5:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // battleId is set together with its flag, so a later Write sends it
                            // back.
                            int value3 = source.ReadInt32();
                            instance.battleId = value3;
                            instance.battleIdSpecified = true;
                        }
                        break;
                    default:
                        // Unrecognised fields are preserved as extension data.
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty request body still produces an instance; its type keeps the enum default
            // and levelId stays 0.
            if (instance == null) {
                instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }




        /// <summary>
        /// Writes the fight response: an optional summary, a repeated reward list, optional
        /// playback and a repeated list of 64-bit values. Each part is skipped when null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse), instance.GetType()); }
            {
                // The summary is a message type from the view namespace, written through its own
                // Write overload.
                com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage value = instance.summary;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Each reward is written as a separate length-delimited entry on field 2, with a
            // header per element, since message elements cannot be packed.
            List<com.zenmera.highlordserver.proto.view.PBViewReward> list = instance.reward;
            if (list != null) {
                List<com.zenmera.highlordserver.proto.view.PBViewReward> value2 = list;
                foreach (com.zenmera.highlordserver.proto.view.PBViewReward item in value2) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // Playback is written through the same PlaybackData overload that the request
                // uses.
                VALRORIO.Data.PlaybackData value = instance.playback;
                if (value != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // heroLevelUp uses the same unpacked layout as heroLayoutData: one field 4 varint
            // header before each element.
            List<long> list2 = instance.heroLevelUp;
            if (list2 != null) {
                List<long> value3 = list2;
                foreach (long item2 in value3) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(item2, dest);
                }
            }
            // Extension data read earlier is appended last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes the fight response; singular nested messages merge into existing values, and
        /// repeated fields append.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // The existing summary is passed in so repeated field 1 entries merge
                            // into it.
                            com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage field = instance.summary;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.summary = field;
                        }
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // When reward already holds a list, new rewards are appended to it.
                            global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = instance.reward;
                            if (list == null) {
                                list = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
                            }
                            // Consecutive field 2 entries are consumed in this inner loop; the
                            // first non-matching header is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do {
                                global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> field2 = list;
                                global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read with a null instance, so every reward
                                // becomes a new object and never merges with an earlier one.
                                com.zenmera.highlordserver.proto.view.PBViewReward value = Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                field2.Add(value);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Playback on field 3 merges into the existing object, as in the
                            // request.
                            VALRORIO.Data.PlaybackData field = instance.playback;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            if (field != null)
                                instance.playback = field;
                        }
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            // Same dual decoding as heroLayoutData: unpacked entries are read
                            // through matching headers, and a packed block is read until its bytes
                            // run out.
                            global::System.Collections.Generic.List<long> list = instance.heroLevelUp;
                            if (list == null) {
                                list = new global::System.Collections.Generic.List<long>();
                            }
                            // If field 4 comes as a packed block, the whole block is one field;
                            // repeated blocks each append to the list from heroLevelUp when it
                            // holds one.
                            if (source.WireType != global::ProtoBuf.WireType.String) {
                                int fieldNumber = source.FieldNumber;
                                do
                                    list.Add(source.ReadInt64());
                                while (source.TryReadFieldHeader(fieldNumber));
                            } else {
                                global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                    list.Add(source.ReadInt64());
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                            }
                        }
                        break;
                    default:
                        // Other field numbers are kept as extension data on the response.
                        if (instance == null) {
                            instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A response with no fields returns a new empty instance rather than null.
            if (instance == null) {
                instance = new com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }





    }
}
