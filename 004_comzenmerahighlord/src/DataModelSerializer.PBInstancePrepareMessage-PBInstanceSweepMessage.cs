/*
 * Converts the instance prepare, reset and sweep RPC messages, and their nested request and
 * response parts, to and from protobuf wire data using protobuf-net's ProtoWriter and ProtoReader.
 * Each Write overload first checks that the runtime type is exactly the declared one. It then
 * writes the fields that are present in ascending field-number order and finishes by writing any
 * unknown fields kept on the object. Each Read overload loops over field headers until the reader
 * reports none left, dispatches on the field number, and stores unrecognised numbers as extension
 * data. Nested messages are framed with StartSubItem/EndSubItem and handed to the overload
 * matching the field's declared type, so the overloads call one another recursively, and every
 * Read shown returns a non-null object.
 */
namespace com.zenmera.highlord {
  using global::System;
  public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges one PBInstancePrepareMessage from source into value, or into a new object when value
    /// is null. Fields 1 to 4 carry request, commonRequest, response and commonResponse as
    /// length-delimited sub-messages.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage Read(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 once the current message or sub-message has no more fields,
        // which ends the loop. Any positive result is a field number whose payload must be
        // consumed within the same iteration, either by a case or by the default branch.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The object is built only when a field actually arrives. NoteObject registers
                    // it with the reader right after construction, before any of its children are
                    // read.
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage(), source);
                    // The current request, possibly null, is passed into the nested Read so a
                    // repeated field 1 merges into the earlier result instead of replacing it. For
                    // example, one record carrying levelId 5 followed by one carrying version 2
                    // gives a single request with both set.
                    var tmp134284255 = value.request;
                    // StartSubItem reads the length prefix and confines the reader to that many
                    // bytes. The returned token must go to EndSubItem after the nested Read so the
                    // reader resumes at the outer message's next field.
                    var oldPos134284255 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The declared type of the temporary selects which Read overload handles the
                    // sub-message.
                    var newPos134284255 = Read(tmp134284255, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284255, source);
                    // Writing the result back matters when the field was null and the nested Read
                    // built a fresh object.
                    if(newPos134284255 != null) value.request = newPos134284255;
                    break;
                }
                case 2: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage(), source);
                    // Field 2 follows the same merge-and-frame steps as field 1, applied to
                    // commonRequest.
                    var tmp134284276 = value.commonRequest;
                    var oldPos134284276 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284276 = Read(tmp134284276, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284276, source);
                    if(newPos134284276 != null) value.commonRequest = newPos134284276;
                    break;
                }
                case 3: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage(), source);
                    // Field 3 fills response the same way, merging into any instance already
                    // present.
                    var tmp134284275 = value.response;
                    var oldPos134284275 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284275 = Read(tmp134284275, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284275, source);
                    if(newPos134284275 != null) value.response = newPos134284275;
                    break;
                }
                case 4: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage(), source);
                    // Field 4 fills commonResponse with the same framing.
                    var tmp134284274 = value.commonResponse;
                    var oldPos134284274 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284274 = Read(tmp134284274, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284274, source);
                    if(newPos134284274 != null) value.commonResponse = newPos134284274;
                    break;
                }
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage(), source);
                    // Unknown field numbers are stored on value as extension data, which lets a
                    // later Write emit them again instead of dropping them.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // An empty payload never enters the switch, so this line still yields a non-null,
        // all-default message for zero bytes of input.
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage(), source);
        return value;
    }

    /// <summary>
    /// Writes a prepare request. levelId always goes out as varint field 1, and version goes out as
    /// varint field 2 only when versionSpecified is set.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PBRequest type proceeds. A derived instance is passed to
        // ThrowUnexpectedSubtype rather than being written with just the base fields.
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest), value.GetType());
        {
            // levelId has no Specified flag, so it is written even when 0 and a reader always sees
            // field 1. A negative value takes ten bytes under the standard int32 varint encoding.
            var tmp134284273 = value.levelId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284273, dest);
        }
        // Presence is decided by the flag, not the value. A version of 0 with versionSpecified
        // true is still written, while a version of 7 with the flag false is omitted.
        if(value.versionSpecified)
        {
            var tmp134284272 = value.version;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284272, dest);
        }
        // Extension data collected by Read is appended after the known fields, so field numbers
        // this type does not recognise survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a prepare request. Field 1 sets levelId, and field 2 sets version and also raises
    /// versionSpecified.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest(), source);
                    // When field 1 occurs more than once, each occurrence overwrites levelId, so
                    // the last one wins.
                    var tmp134284270 = source.ReadInt32();
                    value.levelId = tmp134284270;
                    break;
                }
                case 2: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest(), source);
                    var tmp134284269 = source.ReadInt32();
                    value.version = tmp134284269;
                    // Raising the flag keeps presence symmetric with Write, so a received version
                    // of 0 is written back rather than treated as absent.
                    value.versionSpecified = true;
                    break;
                }
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest(), source);
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // With no fields read, the result is a default request with levelId 0 and versionSpecified
        // false.
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBRequest(), source);
        return value;
    }

    /// <summary>
    /// Writes a prepare response with three optional parts. playback is length-delimited field 1,
    /// written when not null. version is varint field 2 and specialBattle is boolean varint field
    /// 3, each written only when its Specified flag is set.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse), value.GetType());
        // A null playback emits nothing for field 1, so the receiving Read leaves its playback
        // untouched.
        if(value.playback != null)  {
            var tmp134284268 = value.playback;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem begins a length-prefixed record, and EndSubItem settles the length once
            // the nested Write is done. Both calls must bracket the nested Write with the same
            // token.
            var oldPos134284268 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284268, dest);
            {
                // Recurses into the Write overload chosen by playback's declared type.
                Write(tmp134284268, dest); // .playback
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284268, dest);
        }
        // version follows the same flag-driven presence rule as in the request.
        if(value.versionSpecified)
        {
            var tmp134284267 = value.version;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284267, dest);
        }
        // A specialBattle of false with specialBattleSpecified true is still sent, as a
        // zero-valued varint after the field-3 header.
        if(value.specialBattleSpecified)
        {
            var tmp134284266 = value.specialBattle;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp134284266, dest);
        }
        // Any stored unknown fields are re-emitted last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a prepare response. playback is merged as a sub-message, and fields 2 and 3 set their
    /// values together with their Specified flags.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse(), source);
                    // Passing the existing playback lets a second field-1 record add to the first
                    // rather than discard it.
                    var tmp134284262 = value.playback;
                    var oldPos134284262 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284262 = Read(tmp134284262, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284262, source);
                    if(newPos134284262 != null) value.playback = newPos134284262;
                    break;
                }
                case 2: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse(), source);
                    var tmp134284261 = source.ReadInt32();
                    value.version = tmp134284261;
                    // The flag mirrors the Write side so the received version is reproduced on
                    // output.
                    value.versionSpecified = true;
                    break;
                }
                case 3: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse(), source);
                    var tmp134284260 = source.ReadBoolean();
                    value.specialBattle = tmp134284260;
                    // Setting specialBattleSpecified records that the field arrived, even when the
                    // value read is false.
                    value.specialBattleSpecified = true;
                    break;
                }
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse(), source);
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // A response with no fields comes back with playback unset and both flags false.
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstancePrepareMessage.PBResponse(), source);
        return value;
    }

    /// <summary>
    /// Writes a reset message as up to four length-delimited sub-messages, with request,
    /// commonRequest, response and commonResponse at fields 1 to 4. Any part that is null is
    /// skipped.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage), value.GetType());
        // Each part is emitted only when present, so a message with all four null produces only
        // its extension data, which may be zero bytes.
        if(value.request != null)  {
            var tmp134284259 = value.request;
            // WireType.String marks a length-delimited record, and that prefix is what lets the
            // reader's StartSubItem find the end of the nested message.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var oldPos134284259 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284259, dest);
            {
                // The nested Write is chosen by the declared type of request.
                Write(tmp134284259, dest); // .request
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284259, dest);
        }
        if(value.commonRequest != null)  {
            var tmp134284258 = value.commonRequest;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            var oldPos134284258 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284258, dest);
            {
                Write(tmp134284258, dest); // .commonRequest
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284258, dest);
        }
        if(value.response != null)  {
            var tmp134284257 = value.response;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            var oldPos134284257 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284257, dest);
            {
                Write(tmp134284257, dest); // .response
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284257, dest);
        }
        if(value.commonResponse != null)  {
            var tmp134284256 = value.commonResponse;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            var oldPos134284256 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284256, dest);
            {
                Write(tmp134284256, dest); // .commonResponse
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284256, dest);
        }
        // Stored unknown fields follow the four known parts.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a reset message using the same loop as the prepare message. Each of the four
    /// sub-messages is merged into any existing instance, and unknown numbers become extension
    /// data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage Read(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage(), source);
                    var tmp134284250 = value.request;
                    var oldPos134284250 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read creates the request itself when the temporary is null.
                    var newPos134284250 = Read(tmp134284250, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284250, source);
                    if(newPos134284250 != null) value.request = newPos134284250;
                    break;
                }
                case 2: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage(), source);
                    var tmp134284249 = value.commonRequest;
                    var oldPos134284249 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284249 = Read(tmp134284249, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284249, source);
                    if(newPos134284249 != null) value.commonRequest = newPos134284249;
                    break;
                }
                case 3: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage(), source);
                    var tmp134284248 = value.response;
                    var oldPos134284248 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284248 = Read(tmp134284248, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284248, source);
                    if(newPos134284248 != null) value.response = newPos134284248;
                    break;
                }
                case 4: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage(), source);
                    var tmp134284247 = value.commonResponse;
                    var oldPos134284247 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284247 = Read(tmp134284247, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284247, source);
                    if(newPos134284247 != null) value.commonResponse = newPos134284247;
                    break;
                }
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage(), source);
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // Guarantees a non-null reset message even when the stream holds no fields.
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage(), source);
        return value;
    }

    /// <summary>
    /// Writes a reset request, which has only levelId, always emitted as varint field 1.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest), value.GetType());
        {
            var tmp134284246 = value.levelId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284246, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a reset request. Field 1 sets levelId, and any other number goes to extension data.
    /// For example, a field 2 that a prepare request would treat as version is kept here only as
    /// extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest(), source);
                    var tmp134284243 = source.ReadInt32();
                    value.levelId = tmp134284243;
                    break;
                }
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest(), source);
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBRequest(), source);
        return value;
    }

    /// <summary>
    /// A reset response has no known fields, so writing it amounts to the type check followed by
    /// re-emitting stored extension data.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse), value.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Every field header falls into the default branch, so all incoming data is kept as extension
    /// data. For example, a payload with fields 1 and 5 yields an otherwise empty response that
    /// holds both.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop is still needed so that each field's payload is consumed and the sub-message
        // boundary is reached.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse(), source);
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // A zero-length payload still produces a response object.
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceResetMessage.PBResponse(), source);
        return value;
    }

    /// <summary>
    /// Writes a sweep message using the same four-part layout as the reset message, with request,
    /// commonRequest, response and commonResponse at fields 1 to 4, each skipped when null.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage), value.GetType());
        if(value.request != null)  {
            var tmp134284242 = value.request;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var oldPos134284242 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284242, dest);
            {
                // Recurses into the Write overload for the sweep request's declared type.
                Write(tmp134284242, dest); // .request
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284242, dest);
        }
        if(value.commonRequest != null)  {
            var tmp134284241 = value.commonRequest;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            var oldPos134284241 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284241, dest);
            {
                Write(tmp134284241, dest); // .commonRequest
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284241, dest);
        }
        if(value.response != null)  {
            var tmp134284240 = value.response;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            var oldPos134284240 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284240, dest);
            {
                Write(tmp134284240, dest); // .response
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284240, dest);
        }
        if(value.commonResponse != null)  {
            var tmp134284239 = value.commonResponse;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            var oldPos134284239 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp134284239, dest);
            {
                Write(tmp134284239, dest); // .commonResponse
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(oldPos134284239, dest);
        }
        // Unknown fields kept from an earlier Read are written after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a sweep message by merging its four sub-messages and storing unrecognised fields as
    /// extension data.
    /// </summary>
    private static com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage Read(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage(), source);
                    var tmp134284233 = value.request;
                    var oldPos134284233 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // A repeated field 1 merges into the request built by the earlier occurrence.
                    var newPos134284233 = Read(tmp134284233, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284233, source);
                    if(newPos134284233 != null) value.request = newPos134284233;
                    break;
                }
                case 2: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage(), source);
                    var tmp134284232 = value.commonRequest;
                    var oldPos134284232 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284232 = Read(tmp134284232, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284232, source);
                    if(newPos134284232 != null) value.commonRequest = newPos134284232;
                    break;
                }
                case 3: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage(), source);
                    var tmp134284231 = value.response;
                    var oldPos134284231 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284231 = Read(tmp134284231, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284231, source);
                    if(newPos134284231 != null) value.response = newPos134284231;
                    break;
                }
                case 4: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage(), source);
                    var tmp134284230 = value.commonResponse;
                    var oldPos134284230 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newPos134284230 = Read(tmp134284230, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(oldPos134284230, source);
                    if(newPos134284230 != null) value.commonResponse = newPos134284230;
                    break;
                }
                default: {
                    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage(), source);
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // Returns a default sweep message when no fields were present.
        if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage(), source);
        return value;
    }

    /// <summary>
    /// Writes a sweep request. levelId always goes out as field 1, and difficulty and count go out
    /// as fields 2 and 3 only when their Specified flags are set. For example, levelId 12 and count
    /// 3 with difficultySpecified false produce only fields 1 and 3.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest)) ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBInstanceSweepMessage.PBRequest), value.GetType());
        {
            var tmp134284229 = value.levelId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284229, dest);
        }
        // A difficulty of 0 is still written if difficultySpecified is true.
        if(value.difficultySpecified)
        {
            var tmp134284228 = value.difficulty;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284228, dest);
        }
        // count is governed solely by countSpecified, not by whether its value is nonzero.
        if(value.countSpecified)
        {
            var tmp134284227 = value.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp134284227, dest);
        }
        // Extension data is appended after field 3, preserving any unrecognised fields from a
        // previous Read.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  }
}
