/*
 * Converts several game RPC message types to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each envelope type carries up to four
 * length-delimited sub-messages: a request (field 1), a common request (field 2), a response
 * (field 3) and a common response (field 4). Each envelope Write or Read hands those to the
 * matching typed overload inside a StartSubItem/EndSubItem pair. Every Read builds its target
 * lazily, registers it with the reader, and stores unrecognised fields as extension data. Every
 * Write re-emits that extension data last, so unknown fields survive a read-then-write round trip.
 */
namespace com.zenmera.highlord {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
            /// <summary>
            /// Decodes an envelope by looping over field headers until the reader returns 0, which
            /// marks the end of the current message or sub-item. If obj is passed in, the fields
            /// are merged into it; if it is null, an instance is created on the first field, or at
            /// the end if no field arrives. Fields 1 to 4 are each read as a nested sub-message
            /// through the matching Read overload. Any other field number is kept as extension data
            /// rather than dropped.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage Read(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                // The loop variable holds the field number only; the wire type stays on the reader
                // and is checked by the calls that consume the value.
                while ((num = reader.ReadFieldHeader()) > 0) {
                    global::ProtoBuf.SubItemToken token;
                    switch (num) {
                        case 1:
                            // The instance is created only once a field actually arrives, so a
                            // caller-supplied obj is never replaced. Every case repeats the same
                            // guard because any field can come first.
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage newObj = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage() {
                                };
                                // NoteObject registers the new instance with the reader before its
                                // children are read, which protobuf-net needs when it tracks
                                // object references.
                                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            // The current request is passed to the nested Read so that a repeated
                            // field 1 merges into the existing object instead of discarding its
                            // earlier contents.
                            com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest val_Req = obj.request;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. EndSubItem must follow the nested Read, or the outer
                            // loop would resume in the middle of the sub-message.
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest val_Req2 = DataModelSerializer.Read(val_Req, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest val_Req3 = val_Req2;
                            // A null result leaves the existing request untouched instead of
                            // clearing it.
                            if ((val_Req3 == null)) {
                                continue;
                            }
                            obj.request = val_Req3;
                            continue;
                        case 2:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                                obj = newObj1;
                            }
                            // Field 2 has the same merge-and-assign pattern as field 1, but its
                            // type is the shared common request.
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req4 = obj.commonRequest;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req5 = DataModelSerializer.Read(val_Req4, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req6 = val_Req5;
                            if ((val_Req6 == null)) {
                                continue;
                            }
                            obj.commonRequest = val_Req6;
                            continue;
                        case 3:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage newObj2 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                                obj = newObj2;
                            }
                            // Field 3 carries the typed response. Its Read below keeps all content
                            // as extension data.
                            com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse val_Req7 = obj.response;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse val_Req8 = DataModelSerializer.Read(val_Req7, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse val_Req9 = val_Req8;
                            if ((val_Req9 == null)) {
                                continue;
                            }
                            obj.response = val_Req9;
                            continue;
                        case 4:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage newObj3 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                                obj = newObj3;
                            }
                            // Field 4 is the shared common response and uses the same merge
                            // pattern.
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res = obj.commonResponse;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res1 = DataModelSerializer.Read(val_Res, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res2 = val_Res1;
                            if ((val_Res2 == null)) {
                                continue;
                            }
                            obj.commonResponse = val_Res2;
                            continue;
                        default:
                            // Unknown field numbers still force creation of the target, because
                            // the extension data has to be attached to some instance.
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage newObj4 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj4, reader);
                                obj = newObj4;
                            }
                            // AppendExtensionData consumes the unknown field's value and keeps its
                            // raw bytes on obj, which lets the matching Write emit them again.
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                }
                // With empty input the loop never runs, so this block makes sure an empty object
                // is returned instead of null.
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage newObj5 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj5, reader);
                    obj = newObj5;
                }
                return obj;
            }

            /// <summary>
            /// Encodes a synthesis request. The caller has already written the field header and
            /// opened the sub-item, so only the inner fields are written here.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer) {
                // Serialization is tied to the exact runtime type. A derived instance makes
                // ThrowUnexpectedSubtype throw instead of being silently written as its base.
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest), ((object)(obj)).GetType());
                }
                // gid is written only when gidSpecified is true, so a gid of 0 can still be sent
                // on purpose and an unset gid sends nothing. For example, gid 5 with the flag set
                // becomes the bytes 08 05: tag (1<<3)|0 = 8, then the varint 5.
                if (obj.gidSpecified) {
                    int val_1 = obj.gid;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    // A negative gid is sign-extended to a ten-byte varint by the Int32 varint
                    // encoding.
                    global::ProtoBuf.ProtoWriter.WriteInt32(val_1, writer);
                }
                // Extension data goes last, after the known fields, and only comes from an earlier
                // Read of the same object.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Decodes a synthesis request. Field 1 fills gid, and every other field number is kept
            /// as extension data.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    switch (num) {
                        case 1:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest newObj = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            // Setting gidSpecified together with gid preserves the round trip.
                            // Without the flag, the Write above would drop a gid that was actually
                            // received.
                            int val_3 = reader.ReadInt32();
                            obj.gid = val_3;
                            obj.gidSpecified = true;
                            continue;
                        default:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                                obj = newObj1;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                }
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest newObj2 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBRequest() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                    obj = newObj2;
                }
                return obj;
            }

            /// <summary>
            /// A synthesis response has no known fields of its own, so the only payload written is
            /// whatever extension data it holds.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer) {
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse), ((object)(obj)).GetType());
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Every field header, whatever its number, goes to extension data because the response
            /// declares no fields. The switch found in the other Read methods is therefore absent.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    if ((obj == null)) {
                        com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse newObj = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse() {
                        };
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // AppendExtensionData has to consume each field's value. If it did not, the
                    // next ReadFieldHeader would land inside that value.
                    reader.AppendExtensionData(obj);
                }
                // An empty sub-message still yields a non-null response, so the caller's null
                // check keeps the field it assigns.
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGemSynthesisMessage.PBResponse() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                    obj = newObj1;
                }
                return obj;
            }

            /// <summary>
            /// Writes an un-inlay envelope by emitting each non-null sub-message in field order 1
            /// to 4. A null member writes nothing, so its field is simply absent on the wire.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage obj, global::ProtoBuf.ProtoWriter writer) {
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage), ((object)(obj)).GetType());
                }
                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest val_Req = obj.request;
                global::ProtoBuf.SubItemToken token;
                if ((val_Req != null)) {
                    // WireType.String marks the field as length-delimited. For field 1 the tag
                    // byte is (1<<3)|2 = 0x0A. StartSubItem and EndSubItem wrap the nested Write
                    // so that the length prefix covers exactly its bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Req, writer);
                    // The call resolves to the PBRequest overload through its static type. The
                    // nested Write must not write its own header, because the header was written
                    // just above.
                    DataModelSerializer.Write(val_Req, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                // The common request becomes field 2, with tag byte (2<<3)|2 = 0x12.
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req1 = obj.commonRequest;
                if ((val_Req1 != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Req1, writer);
                    DataModelSerializer.Write(val_Req1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                // The response becomes field 3, with tag byte 0x1A.
                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse val_Res = obj.response;
                if ((val_Res != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Res, writer);
                    DataModelSerializer.Write(val_Res, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                // The common response becomes field 4, with tag byte 0x22.
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res1 = obj.commonResponse;
                if ((val_Res1 != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Res1, writer);
                    DataModelSerializer.Write(val_Res1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                // Extension data is appended after all four known fields, so any unknown fields
                // kept by Read come back out at the end of the message.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Reads an un-inlay envelope. It follows the same sequence as the synthesis envelope
            /// Read: create lazily, merge each sub-message into the existing member, and keep
            /// unknown fields.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage Read(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    global::ProtoBuf.SubItemToken token;
                    switch (num) {
                        case 1:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage newObj = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest val_Req = obj.request;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest val_Req2 = DataModelSerializer.Read(val_Req, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Assigning only a non-null result means that when the sub-message is
                            // absent or fails to produce an object, the earlier request stays.
                            if ((val_Req2 == null)) {
                                continue;
                            }
                            obj.request = val_Req2;
                            continue;
                        case 2:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                                obj = newObj1;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req4 = obj.commonRequest;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req5 = DataModelSerializer.Read(val_Req4, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The common request merges into any value already set, so a second
                            // field 2 in the stream adds to the first instead of replacing it.
                            if ((val_Req5 == null)) {
                                continue;
                            }
                            obj.commonRequest = val_Req5;
                            continue;
                        case 3:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage newObj2 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                                obj = newObj2;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse val_Res = obj.response;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse val_Res1 = DataModelSerializer.Read(val_Res, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The response sub-message keeps everything as extension data, as its
                            // own Read shows.
                            if ((val_Res1 == null)) {
                                continue;
                            }
                            obj.response = val_Res1;
                            continue;
                        case 4:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage newObj3 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                                obj = newObj3;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res2 = obj.commonResponse;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res3 = DataModelSerializer.Read(val_Res2, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if ((val_Res3 == null)) {
                                continue;
                            }
                            obj.commonResponse = val_Res3;
                            continue;
                        default:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage newObj4 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj4, reader);
                                obj = newObj4;
                            }
                            // Field numbers above 4 go to extension data here, matching the
                            // default branch of the other envelope reads.
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                }
                // When no field arrives, the result is an empty envelope, never null.
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage newObj5 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj5, reader);
                    obj = newObj5;
                }
                return obj;
            }
            
            /// <summary>
            /// Encodes an un-inlay request as equipId in field 1, followed by each slot as its own
            /// field 2 entry.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer) {
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest), ((object)(obj)).GetType());
                }
                // equipId has no specified flag, so it is always written, even when it is 0. For
                // example, equipId 0 still costs the two bytes 08 00.
                long val_1 = obj.equipId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(val_1, writer);
                // A null slot list writes nothing. A non-null list writes one header per element,
                // in the unpacked form. For example, slots [3, 7] become 10 03 10 07, where 0x10
                // is (2<<3)|0.
                System.Collections.Generic.List<System.Int32> val_3 = obj.slot;
                if (val_3 != null) {
                    foreach (int val_5 in val_3) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val_5, writer);
                    }
                }
                // Extension data follows the repeated slots, so any unknown fields land after all
                // field 2 entries.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Decodes an un-inlay request. Field 1 sets equipId, field 2 reads repeated int32 slot
            /// values in either the packed or the unpacked layout, and anything else becomes
            /// extension data.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    switch (num) {
                        case 1:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest newObj = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            // ReadInt64 accepts a varint of up to ten bytes. Each repeat of field
                            // 1 overwrites the value, so the last one wins.
                            long val_14 = reader.ReadInt64();
                            obj.equipId = val_14;
                            continue;
                        case 2:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                                obj = newObj1;
                            }
                            // A null slot list is replaced here with a fresh list before values
                            // are added.
                            System.Collections.Generic.List<System.Int32> val_11 = obj.slot;
                            if ((val_11 == null)) {
                                val_11 = new System.Collections.Generic.List<System.Int32>();
                            }
                            // Protobuf lets a repeated scalar arrive either packed, as one
                            // length-delimited block, or unpacked, as one header per value. The
                            // wire type of the current header decides which branch runs.
                            if ((reader.WireType != global::ProtoBuf.WireType.String)) {
                                // The field number is kept so that the loop can tell whether the
                                // next header continues the same run.
                                int val_12 = reader.FieldNumber;
                                do {
                                    // The do-while reads the value for the header already
                                    // consumed, then TryReadFieldHeader takes the next header only
                                    // if it has the same field number. For example, the bytes 10
                                    // 03 10 07 read 3 and then 7 in a single pass through case 2.
                                    val_11.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(val_12));
                            }
                            else {
                                // Packed form: for example, 12 02 03 07 has a length of 2 followed
                                // by two varints. HasSubValue stays true until those two bytes are
                                // used up, and then EndSubItem restores the outer limit.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                    val_11.Add(reader.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        default:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest newObj2 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                                obj = newObj2;
                            }
                            // Unknown fields are kept as extension data. Slot entries and unknown
                            // fields can come in any order.
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                }
                // An empty sub-message still produces an instance, with equipId left at the value
                // the constructor gives it.
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest newObj3 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBRequest() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                    obj = newObj3;
                }
                return obj;
            }

            /// <summary>
            /// The un-inlay response has no known fields, so only extension data is written back.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer) {
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse), ((object)(obj)).GetType());
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Every incoming field of an un-inlay response is stored as extension data. An empty
            /// payload returns a new, empty instance.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    if ((obj == null)) {
                        com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse newObj = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse() {
                        };
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                }
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGemUnInlayMessage.PBResponse() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                    obj = newObj1;
                }
                return obj;
            }

            /// <summary>
            /// Writes the activation-code envelope with the same four-field layout as the other
            /// envelopes. Null members are skipped, and extension data goes last.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage obj, global::ProtoBuf.ProtoWriter writer) {
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage), ((object)(obj)).GetType());
                }
                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest val_Req = obj.request;
                global::ProtoBuf.SubItemToken token;
                if ((val_Req != null)) {
                    // The request is nested as a length-delimited field 1, so its string field
                    // gets its own length prefix inside the outer one.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Req, writer);
                    DataModelSerializer.Write(val_Req, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req1 = obj.commonRequest;
                if ((val_Req1 != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Req1, writer);
                    DataModelSerializer.Write(val_Req1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBResponse val_Res = obj.response;
                if ((val_Res != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Res, writer);
                    DataModelSerializer.Write(val_Res, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res1 = obj.commonResponse;
                // Field 4 is written only when a common response is set. Requests and responses
                // can therefore share this envelope type and fill only their own members.
                if ((val_Res1 != null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(val_Res1, writer);
                    DataModelSerializer.Write(val_Res1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Reads the activation-code envelope, merging each known sub-message into any object
            /// already on the envelope. Unknown fields are kept, and an empty input gives an empty
            /// envelope.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    global::ProtoBuf.SubItemToken token;
                    switch (num) {
                        case 1:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage newObj = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest val_Req = obj.request;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest val_Req2 = DataModelSerializer.Read(val_Req, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if ((val_Req2 == null)) {
                                continue;
                            }
                            obj.request = val_Req2;
                            continue;
                        case 2:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                                obj = newObj1;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req4 = obj.commonRequest;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest val_Req5 = DataModelSerializer.Read(val_Req4, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // A null common request result leaves any earlier value in place.
                            if ((val_Req5 == null)) {
                                continue;
                            }
                            obj.commonRequest = val_Req5;
                            continue;
                        case 3:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage newObj2 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                                obj = newObj2;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBResponse val_Res = obj.response;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBResponse val_Res1 = DataModelSerializer.Read(val_Res, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if ((val_Res1 == null)) {
                                continue;
                            }
                            obj.response = val_Res1;
                            continue;
                        case 4:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage newObj3 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                                obj = newObj3;
                            }
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res2 = obj.commonResponse;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse val_Res3 = DataModelSerializer.Read(val_Res2, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if ((val_Res3 == null)) {
                                continue;
                            }
                            obj.commonResponse = val_Res3;
                            continue;
                        default:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage newObj4 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj4, reader);
                                obj = newObj4;
                            }
                            // Any field number other than 1 to 4 is consumed into extension data
                            // so the loop can continue with the next header.
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                }
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage newObj5 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj5, reader);
                    obj = newObj5;
                }
                return obj;
            }
            
            /// <summary>
            /// Encodes the activation-code request. Its only known field is the code string in
            /// field 1.
            /// </summary>
            private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer) {
                if ((((object)(obj)).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest))) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest), ((object)(obj)).GetType());
                }
                string val_1 = obj.actCode;
                // A null actCode writes nothing. An empty string is still written as a header
                // followed by length 0: the bytes 0A 00.
                if (val_1 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // WriteString encodes the text as UTF-8 after a varint length. For example, a
                    // three-character ASCII code takes five bytes including the tag.
                    global::ProtoBuf.ProtoWriter.WriteString(val_1, writer);
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
            }

            /// <summary>
            /// Decodes the activation-code request. Field 1 gives actCode, and every other field
            /// number goes to extension data.
            /// </summary>
            private static com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest obj, global::ProtoBuf.ProtoReader reader) {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) {
                    switch (num) {
                        case 1:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest newObj = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            string val_3 = reader.ReadString();
                            // A null string leaves any current actCode in place instead of
                            // clearing it.
                            if (val_3 == null) {
                                continue;
                            }
                            // Repeats of field 1 overwrite the code, so the last occurrence wins.
                            obj.actCode = val_3;
                            continue;
                        default:
                            if ((obj == null)) {
                                com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest newObj1 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest() {
                                };
                                global::ProtoBuf.ProtoReader.NoteObject(newObj1, reader);
                                obj = newObj1;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                    }
                }
                // With no fields at all, a new request is returned and its actCode keeps the value
                // the constructor sets.
                if ((obj == null)) {
                    com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest newObj2 = new com.zenmera.highlordserver.proto.rpc.PBGetActivationCodeRewardMessage.PBRequest() {
                    };
                    global::ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                    obj = newObj2;
                }
                return obj;
            }
        
    }

}
