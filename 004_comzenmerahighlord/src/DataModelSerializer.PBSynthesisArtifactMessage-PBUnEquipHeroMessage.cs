/*
 * Converts four kinds of RPC messages, and their nested request and response parts, to and from
 * the protobuf wire format through protobuf-net's low-level ProtoReader and ProtoWriter. Each
 * message type gets a paired static Write and Read overload, and C# overload resolution on the
 * argument type picks which one a call reaches. A top-level message holds up to four
 * length-delimited sub-messages (request, commonRequest, response, commonResponse) in fields 1 to
 * 4, and both directions recurse into the matching overload between StartSubItem and EndSubItem
 * calls. Read builds its object lazily and merges into any value passed in. Write emits only
 * present fields, then any unknown fields kept from an earlier Read.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlord {
	public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Reads one PBSynthesisArtifactMessage from the reader, merging into val when the caller
        /// passes an existing instance. The loop ends when ReadFieldHeader returns 0 at the end of
        /// the stream or of the enclosing sub-item. The result is never null: empty input still
        /// yields a new, empty message.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage val, global::ProtoBuf.ProtoReader reader)
        {
            // Holds the field number of the current header; the wire type stays inside the reader,
            // which the typed Read calls use.
            int num;
            // Fields may come in any order and may repeat, so each header is dispatched on its own
            // rather than expecting the fields in sequence.
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    // An unrecognised field number breaks out of the switch into the
                    // extension-data path below rather than throwing, so newer senders with extra
                    // fields can still be read.
                    default:
                        break;
                    // Field 1 carries the request sub-message. For example, its header arrives as
                    // the byte 0x0A, which is (1 << 3) | 2 for length-delimited data.
                    case 1: {
                        // The instance is created only when the first field arrives, so a caller
                        // passing null gets a fresh object and a caller passing an object gets it
                        // filled in place.
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage pBSynthesisArtifactMessage;
                            val = (pBSynthesisArtifactMessage = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage());
                            // Registers the new instance with the reader, which protobuf-net uses
                            // for its object-reference tracking, before any nested data is read
                            // into it.
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisArtifactMessage, reader);
                        }
                        // Passing the current request into the nested Read makes a repeated field
                        // 1 merge into the sub-message already read, as protobuf requires, instead
                        // of replacing it.
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest val2 = val.request;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The token it returns must be handed back to EndSubItem, or later
                        // fields would be read at the wrong offset.
                        ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Resolves to the Read overload for PBSynthesisArtifactMessage.PBRequest
                        // below, which stops at the sub-item boundary set up just before.
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest val3 = global::com.zenmera.highlord.DataModelSerializer.Read(val2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The nested Read never returns null, so this check is defensive; the
                        // field is assigned only when a value came back.
                        if(val3 != null)
                        {
                            val.request = val3;
                        }
                        // continue skips the extension-data step after the switch, because this
                        // field has been consumed.
                        continue;
                    }
                    // Field 2 holds the shared PBCommonRequest, read by its own overload of Read
                    // with the same merge-and-bracket pattern as field 1.
                    case 2: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage pBSynthesisArtifactMessage2;
                            val = (pBSynthesisArtifactMessage2 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisArtifactMessage2, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val4 = val.commonRequest;
                        ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val5 = global::com.zenmera.highlord.DataModelSerializer.Read(val4, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        if(val5 != null)
                        {
                            val.commonRequest = val5;
                        }
                        continue;
                    }
                    // Field 3 is the response sub-message; its header byte is 0x1A, which is (3 <<
                    // 3) | 2.
                    case 3: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage pBSynthesisArtifactMessage3;
                            val = (pBSynthesisArtifactMessage3 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisArtifactMessage3, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse val6 = val.response;
                        ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse val7 = global::com.zenmera.highlord.DataModelSerializer.Read(val6, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                        if(val7 != null)
                        {
                            val.response = val7;
                        }
                        continue;
                    }
                    // Field 4 is the shared PBCommonResponse; its header byte is 0x22, which is (4
                    // << 3) | 2.
                    case 4: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage pBSynthesisArtifactMessage4;
                            val = (pBSynthesisArtifactMessage4 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisArtifactMessage4, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val8 = val.commonResponse;
                        ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val9 = global::com.zenmera.highlord.DataModelSerializer.Read(val8, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                        if(val9 != null)
                        {
                            val.commonResponse = val9;
                        }
                        continue;
                    }
                }
                // Reached only for unknown field numbers. The object must exist first, because the
                // unknown field's bytes are stored on it.
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage pBSynthesisArtifactMessage5;
                    val = (pBSynthesisArtifactMessage5 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage());
                    global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisArtifactMessage5, reader);
                }
                // Copies the raw bytes of the unknown field into val's extension data. The
                // matching Write emits those bytes again after the known fields, so a read then a
                // write round-trips data this code does not model.
                reader.AppendExtensionData(val);
            }
            // When the input had no fields at all, for example a zero-length sub-item, the loop
            // never ran, so an empty instance is created here to keep the result non-null.
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage pBSynthesisArtifactMessage6;
                val = (pBSynthesisArtifactMessage6 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage());
                global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisArtifactMessage6, reader);
            }
            return val;
        }

        /// <summary>
        /// Writes a PBSynthesisArtifactMessage.PBRequest's fields without its own length prefix;
        /// the calling message's Write adds the header and the prefix around it through
        /// StartSubItem and EndSubItem. obj must be non-null, since GetType is called on it
        /// straight away.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // throw, so subclass-only data is never silently dropped.
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest), obj.GetType());
            }
            // gidSpecified, not the value, decides whether field 1 is written, so a gid of 0 with
            // the flag set is still sent and an unset gid is left out.
            if(obj.gidSpecified)
            {
                int gid = obj.gid;
                // For example, gid 5 is written as the header byte 0x08, which is (1 << 3) | 0 for
                // Variant, followed by the varint byte 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
            }
            // Any unknown fields kept by Read are written after the known ones, so field order on
            // output is field 1 first, then extension data.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a PBSynthesisArtifactMessage.PBRequest inside the bounds the caller set with
        /// StartSubItem. Field 1 fills gid, and any other field goes to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // Here ReadFieldHeader returns 0 at the end of the sub-item, which ends the loop
            // without reading into the outer message's next field.
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    default:
                        break;
                    case 1: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest pBRequest;
                            val = (pBRequest = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest());
                            global::ProtoBuf.ProtoReader.NoteObject(pBRequest, reader);
                        }
                        // ReadInt32 decodes the varint. If field 1 appears twice, the later value
                        // overwrites the earlier one.
                        val.gid = reader.ReadInt32();
                        // The flag records that gid was present on the wire, which is what Write
                        // later tests, so presence round-trips even when the value is 0.
                        val.gidSpecified = true;
                        continue;
                    }
                }
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest pBRequest2;
                    val = (pBRequest2 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest());
                    global::ProtoBuf.ProtoReader.NoteObject(pBRequest2, reader);
                }
                // Every field number other than 1 ends up here.
                reader.AppendExtensionData(val);
            }
            // An empty request sub-item leaves val null through the loop, so an empty request with
            // gidSpecified false is returned instead.
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest pBRequest3;
                val = (pBRequest3 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBRequest());
                global::ProtoBuf.ProtoReader.NoteObject(pBRequest3, reader);
            }
            return val;
        }
        /// <summary>
        /// PBSynthesisArtifactMessage.PBResponse has no known fields, so writing it emits only the
        /// extension data that Read may have kept. With none kept, the sub-message body is zero
        /// bytes long.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse), obj.GetType());
            }
            // This is the only output for this type, so unknown fields received in a response
            // still reach the next writer.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Has no switch, because this response type defines no fields. Every header read is passed
        /// to the extension-data path, and a zero-length body returns a new empty response.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // Each pass handles one field, whatever its number.
            while((num = reader.ReadFieldHeader()) > 0) {
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse pBResponse;
                    val = (pBResponse = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse());
                    global::ProtoBuf.ProtoReader.NoteObject(pBResponse, reader);
                }
                // The whole field is stored unparsed in extension data, and the following
                // ReadFieldHeader starts after it.
                reader.AppendExtensionData(val);
            }
            // Runs when the sub-item was empty, so the caller always gets an object to assign.
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse pBResponse2;
                val = (pBResponse2 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisArtifactMessage.PBResponse());
                global::ProtoBuf.ProtoReader.NoteObject(pBResponse2, reader);
            }
            return val;
        }
        /// <summary>
        /// Writes a PBSynthesisEquipMessage, using fields 1 to 4 with the same layout as the
        /// artifact message. Each present part is written as a length-delimited sub-message, in
        /// ascending field order.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage), obj.GetType());
            }
            // A single token variable is reused, which works because each StartSubItem is closed
            // by its EndSubItem before the next one opens.
            ProtoBuf.SubItemToken token;
            // Null parts are skipped entirely, so absent parts take no bytes, and Read leaves the
            // matching property at whatever value the target object already held.
            if(obj.request != null)
            {
                // WireType.String marks the length-delimited wire type used for every embedded
                // message, not only for text.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem gets the instance and reserves room for the length; EndSubItem
                // fills in the length once the nested Write has finished.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.request, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Field 2 is written by the PBCommonRequest overload of Write, resolved from the
            // property's type.
            if(obj.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonRequest, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Field 3 goes to the Write overload for PBSynthesisEquipMessage.PBResponse, which may
            // write an id.
            if(obj.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.response, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Field 4 reuses the shared PBCommonResponse writer.
            if(obj.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonResponse, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data comes last, after the four known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a PBSynthesisEquipMessage with the same lazy creation, merge and extension-data
        /// rules as the artifact message Read. Fields 1 and 3 go to the Read overloads for this
        /// message's own PBRequest and PBResponse.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    default:
                        break;
                    case 1: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage pBSynthesisEquipMessage;
                            val = (pBSynthesisEquipMessage = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisEquipMessage, reader);
                        }
                        // Using the current value lets a repeated field 1 merge into the earlier
                        // request.
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest val2 = val.request;
                        ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest val3 = global::com.zenmera.highlord.DataModelSerializer.Read(val2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // A non-null result replaces the property, which for a merge is the same
                        // object that was passed in.
                        if(val3 != null)
                        {
                            val.request = val3;
                        }
                        continue;
                    }
                    case 2: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage pBSynthesisEquipMessage2;
                            val = (pBSynthesisEquipMessage2 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisEquipMessage2, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val4 = val.commonRequest;
                        ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val5 = global::com.zenmera.highlord.DataModelSerializer.Read(val4, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        if(val5 != null)
                        {
                            val.commonRequest = val5;
                        }
                        continue;
                    }
                    case 3: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage pBSynthesisEquipMessage3;
                            val = (pBSynthesisEquipMessage3 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisEquipMessage3, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse val6 = val.response;
                        ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse val7 = global::com.zenmera.highlord.DataModelSerializer.Read(val6, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                        if(val7 != null)
                        {
                            val.response = val7;
                        }
                        continue;
                    }
                    case 4: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage pBSynthesisEquipMessage4;
                            val = (pBSynthesisEquipMessage4 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisEquipMessage4, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val8 = val.commonResponse;
                        ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val9 = global::com.zenmera.highlord.DataModelSerializer.Read(val8, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                        if(val9 != null)
                        {
                            val.commonResponse = val9;
                        }
                        continue;
                    }
                }
                // Only unknown field numbers reach this point, since every known case ends with
                // continue.
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage pBSynthesisEquipMessage5;
                    val = (pBSynthesisEquipMessage5 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage());
                    global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisEquipMessage5, reader);
                }
                reader.AppendExtensionData(val);
            }
            // With no fields read, a new empty message is returned, with all four parts left at
            // the values a new instance has.
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage pBSynthesisEquipMessage6;
                val = (pBSynthesisEquipMessage6 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage());
                global::ProtoBuf.ProtoReader.NoteObject(pBSynthesisEquipMessage6, reader);
            }
            return val;
        }
        /// <summary>
        /// Same layout as the artifact request: gid in field 1 as a varint, written only when
        /// gidSpecified is set.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest), obj.GetType());
            }
            // An unset flag means nothing but extension data is written, giving an empty body for
            // a request with no gid.
            if(obj.gidSpecified)
            {
                int gid = obj.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads this message's PBRequest. Field 1 sets gid and its flag, other fields are kept as
        /// extension data, and empty input gives a new request.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    default:
                        break;
                    case 1: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest pBRequest;
                            val = (pBRequest = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest());
                            global::ProtoBuf.ProtoReader.NoteObject(pBRequest, reader);
                        }
                        // A later field 1 overwrites the earlier gid, because scalars are
                        // last-one-wins.
                        val.gid = reader.ReadInt32();
                        val.gidSpecified = true;
                        continue;
                    }
                }
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest pBRequest2;
                    val = (pBRequest2 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest());
                    global::ProtoBuf.ProtoReader.NoteObject(pBRequest2, reader);
                }
                reader.AppendExtensionData(val);
            }
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest pBRequest3;
                val = (pBRequest3 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBRequest());
                global::ProtoBuf.ProtoReader.NoteObject(pBRequest3, reader);
            }
            return val;
        }
        /// <summary>
        /// Writes PBSynthesisEquipMessage.PBResponse. Unlike the artifact response, it carries a
        /// 64-bit id in field 1.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse), obj.GetType());
            }
            // idSpecified decides whether field 1 is written, so an id of 0 is still sent when the
            // flag is set.
            if(obj.idSpecified)
            {
                long id = obj.id;
                // The header byte is 0x08 again, because field numbers are per message; id 300
                // would then follow as the varint bytes 0xAC 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(id, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the equip response. Field 1 is decoded with ReadInt64 into id and marks
        /// idSpecified, while other fields are kept as extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    default:
                        break;
                    case 1: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse pBResponse;
                            val = (pBResponse = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse());
                            global::ProtoBuf.ProtoReader.NoteObject(pBResponse, reader);
                        }
                        // ReadInt64 takes the full 64-bit varint, so ids beyond the int range
                        // survive the round trip.
                        val.id = reader.ReadInt64();
                        val.idSpecified = true;
                        continue;
                    }
                }
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse pBResponse2;
                    val = (pBResponse2 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse());
                    global::ProtoBuf.ProtoReader.NoteObject(pBResponse2, reader);
                }
                reader.AppendExtensionData(val);
            }
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse pBResponse3;
                val = (pBResponse3 = new global::com.zenmera.highlordserver.proto.rpc.PBSynthesisEquipMessage.PBResponse());
                global::ProtoBuf.ProtoReader.NoteObject(pBResponse3, reader);
            }
            return val;
        }
        /// <summary>
        /// Writes a PBUnEquipHeroMessage. Its four parts use the same field numbers and wire type
        /// as the other two top-level messages, so the three differ only in the nested request and
        /// response types.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage), obj.GetType());
            }
            ProtoBuf.SubItemToken token;
            // The request part here carries equipPos and heroId and is written by the
            // PBUnEquipHeroMessage.PBRequest overload.
            if(obj.request != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.request, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.request, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.commonRequest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonRequest, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.commonRequest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.response != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.response, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.response, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.commonResponse != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.commonResponse, writer);
                global::com.zenmera.highlord.DataModelSerializer.Write(obj.commonResponse, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured when this message was read are written after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a PBUnEquipHeroMessage. Each of fields 1 to 4 is merged into any existing part
        /// through its own overload, and the result is never null.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    default:
                        break;
                    case 1: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage pBUnEquipHeroMessage;
                            val = (pBUnEquipHeroMessage = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBUnEquipHeroMessage, reader);
                        }
                        // Any request already on val, whether from the caller or from an earlier
                        // field 1, is passed in so that new data merges into it.
                        global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest val2 = val.request;
                        ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest val3 = global::com.zenmera.highlord.DataModelSerializer.Read(val2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(val3 != null)
                        {
                            val.request = val3;
                        }
                        continue;
                    }
                    case 2: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage pBUnEquipHeroMessage2;
                            val = (pBUnEquipHeroMessage2 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBUnEquipHeroMessage2, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val4 = val.commonRequest;
                        ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest val5 = global::com.zenmera.highlord.DataModelSerializer.Read(val4, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        if(val5 != null)
                        {
                            val.commonRequest = val5;
                        }
                        continue;
                    }
                    case 3: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage pBUnEquipHeroMessage3;
                            val = (pBUnEquipHeroMessage3 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBUnEquipHeroMessage3, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse val6 = val.response;
                        ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse val7 = global::com.zenmera.highlord.DataModelSerializer.Read(val6, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                        if(val7 != null)
                        {
                            val.response = val7;
                        }
                        continue;
                    }
                    case 4: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage pBUnEquipHeroMessage4;
                            val = (pBUnEquipHeroMessage4 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage());
                            global::ProtoBuf.ProtoReader.NoteObject(pBUnEquipHeroMessage4, reader);
                        }
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val8 = val.commonResponse;
                        ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse val9 = global::com.zenmera.highlord.DataModelSerializer.Read(val8, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                        if(val9 != null)
                        {
                            val.commonResponse = val9;
                        }
                        continue;
                    }
                }
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage pBUnEquipHeroMessage5;
                    val = (pBUnEquipHeroMessage5 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage());
                    global::ProtoBuf.ProtoReader.NoteObject(pBUnEquipHeroMessage5, reader);
                }
                reader.AppendExtensionData(val);
            }
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage pBUnEquipHeroMessage6;
                val = (pBUnEquipHeroMessage6 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage());
                global::ProtoBuf.ProtoReader.NoteObject(pBUnEquipHeroMessage6, reader);
            }
            return val;
        }
        /// <summary>
        /// Writes the unequip request: equipPos as an Int32 varint in field 1, then heroId as an
        /// Int64 varint in field 2, each only when its flag is set.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest), obj.GetType());
            }
            // With only heroIdSpecified set, field 1 is skipped and the body starts at field 2.
            if(obj.equipPosSpecified)
            {
                int equipPos = obj.equipPos;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(equipPos, writer);
            }
            // The two flags are independent, so any of the four present/absent combinations can be
            // written.
            if(obj.heroIdSpecified)
            {
                long heroId = obj.heroId;
                // The header byte for heroId is 0x10, which is (2 << 3) | 0. A heroId of 7 is then
                // written as 0x10 0x07.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(heroId, writer);
            }
            // Extension data follows field 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the unequip request. Fields 1 and 2 set equipPos and heroId along with their
        /// flags, in whatever order they arrive, and any other number goes to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest val, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                    default:
                        break;
                    case 1: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest pBRequest;
                            val = (pBRequest = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest());
                            global::ProtoBuf.ProtoReader.NoteObject(pBRequest, reader);
                        }
                        // equipPos is decoded as a 32-bit value, and a repeated field 1 keeps only
                        // the last value.
                        val.equipPos = reader.ReadInt32();
                        val.equipPosSpecified = true;
                        continue;
                    }
                    case 2: {
                        if(val == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest pBRequest2;
                            val = (pBRequest2 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest());
                            global::ProtoBuf.ProtoReader.NoteObject(pBRequest2, reader);
                        }
                        // heroId uses ReadInt64, matching the WriteInt64 used when writing it.
                        val.heroId = reader.ReadInt64();
                        val.heroIdSpecified = true;
                        continue;
                    }
                }
                if(val == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest pBRequest3;
                    val = (pBRequest3 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest());
                    global::ProtoBuf.ProtoReader.NoteObject(pBRequest3, reader);
                }
                // Unknown fields are kept, so the request can be written back with them intact.
                reader.AppendExtensionData(val);
            }
            if(val == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest pBRequest4;
                val = (pBRequest4 = new global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBRequest());
                global::ProtoBuf.ProtoReader.NoteObject(pBRequest4, reader);
            }
            return val;
        }
        /// <summary>
        /// The unequip response has no known fields, so like the artifact response only preserved
        /// extension data is written, and an empty response produces a zero-length body.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBUnEquipHeroMessage.PBResponse), obj.GetType());
            }
            // This is the only output for the type, so an unrecognised field that was read into
            // this response is written out unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
	}
}
