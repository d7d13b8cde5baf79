/*
 * Converts the create-user request and response, and the crusade status-change message with its
 * nested request and response, to and from protobuf wire data, with one static Write and one Read
 * overload per type. Each Write checks the runtime type, emits each field that is flagged
 * specified or is non-null under its field number, and ends by re-emitting unknown fields kept
 * from an earlier read. Each Read loops over field headers until none remain, creates the target
 * on first use when none was passed in, and stores unrecognised field numbers as extension data.
 * Nested messages go between StartSubItem and EndSubItem calls, so each pair must stay balanced.
 * Repeated numbers are written with one header per element but read in both packed and unpacked
 * form.
 */
namespace com.zenmera.highlord{
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Emits up to seven fields of the create-user request in field-number order, then any
        /// extension data. obj must be non-null, since GetType is called on it first.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest obj, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted; a subclass instance would carry members this writer
            // does not know, so the type model throws instead of writing a partial message.
            if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest), ((object)obj).GetType());
            
            // The Specified flag, not the value, decides whether id is written, so an id of 0 is
            // still sent when flagged. Field 1 as a varint has tag byte 0x08; for example id 300
            // becomes 08 AC 02.
            if (obj.idSpecified) {
                long val = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (obj.passwordSpecified) {
                string val = obj.password;
                // A string that is flagged specified but null is skipped. After a round trip, that
                // field reads back as absent and its flag stays false.
                if (val != null) {
                    // Field 2 with the length-delimited wire type has tag byte 0x12; for example
                    // "abc" is written as 12 03 61 62 63.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.nameSpecified) {
                string val = obj.name;
                if (val != null) {
                    // Fields 3 to 7 follow the same pattern as field 2, each gated first by its
                    // flag and then by a null check, with tags 0x1A, 0x22, 0x2A, 0x32 and 0x3A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.languageCodeSpecified) {
                string val = obj.languageCode;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.deviceIdSpecified) {
                string val = obj.deviceId;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.countryCodeSpecified) {
                string val = obj.countryCode;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.deviceModelSpecified) {
                string val = obj.deviceModel;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            // Unknown fields captured by the matching Read are written after all known fields, so
            // data from a newer schema survives a read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// obj is either an instance to fill in place or null. In the null case a new request is
        /// created as soon as any field arrives, or at the end if the input is empty.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest obj, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop. Each case ends with continue to go back for the next header.
            while ((num = source.ReadFieldHeader()) > 0) {
                string stringTemp;
                switch (num) {
                    case 1:
                        // The instance is created lazily and registered with the reader through
                        // NoteObject. Every case repeats this guard because any field may be the
                        // first one seen.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        // A later occurrence of field 1 overwrites an earlier one, so the last
                        // value on the wire wins, as protobuf requires for scalar fields.
                        obj.id = source.ReadInt64();
                        obj.idSpecified = true;
                        continue;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        stringTemp = source.ReadString();
                        // The flag is set even when ReadString returns null; in that case the
                        // previous password value is left unchanged.
                        if(stringTemp != null) obj.password = stringTemp;
                        obj.passwordSpecified = true;
                        continue;
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        stringTemp = source.ReadString();
                        if(stringTemp != null) obj.name = stringTemp;
                        obj.nameSpecified = true;
                        continue;
                    case 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        stringTemp = source.ReadString();
                        if(stringTemp != null) obj.languageCode = stringTemp;
                        obj.languageCodeSpecified = true;
                        continue;
                    case 5:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        stringTemp = source.ReadString();
                        if(stringTemp != null) obj.deviceId = stringTemp;
                        obj.deviceIdSpecified = true;
                        continue;
                    case 6:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        stringTemp = source.ReadString();
                        if(stringTemp != null) obj.countryCode = stringTemp;
                        obj.countryCodeSpecified = true;
                        continue;
                    case 7:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        stringTemp = source.ReadString();
                        if(stringTemp != null) obj.deviceModel = stringTemp;
                        obj.deviceModelSpecified = true;
                        continue;
                    default:
                        // Any field number other than 1 to 7 is kept through AppendExtensionData
                        // rather than dropped, so the Write above can emit it again.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Empty input still produces a fresh, registered instance, so this method returns a
            // non-null object whenever it returns normally.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBRequest(), source);
            
            return obj;
        }
        /// <summary>
        /// Writes the response token and server info as fields 1 and 2, then extension data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse), ((object)obj).GetType());
            
            if (obj.tokenSpecified) {
                string val = obj.token;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // serverInfo has no Specified flag; a null reference alone decides whether field 2 is
            // emitted.
            global::com.zenmera.highlordserver.proto.view.PBViewUserServerInfo srvObj = obj.serverInfo;
            if (srvObj != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves a length prefix for the nested message. EndSubItem fills
                // it in once the nested Write has finished, so nothing else may be written between
                // the two calls.
                global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoWriter.StartSubItem(srvObj, dest);
                Write(srvObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the token and the nested server info, and routes any other field number to
        /// extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse(), source);
                        // stringTemp is declared inside case 1 but is visible to the whole switch
                        // block, so the other cases must not redeclare that name.
                        string stringTemp = source.ReadString();
                        if(stringTemp != null) obj.token = stringTemp;
                        obj.tokenSpecified = true;
                        continue;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse(), source);
                        // The current serverInfo is passed to the nested Read, and the result
                        // replaces the field only when it is non-null.
                        global::com.zenmera.highlordserver.proto.view.PBViewUserServerInfo existing = obj.serverInfo;
                        // StartSubItem limits the nested Read to the declared length, so its own
                        // header loop stops at the end of the sub-message and not at the end of
                        // the whole stream.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserServerInfo srvObj = Read(existing, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (srvObj != null)
                            obj.serverInfo = srvObj;

                        continue;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCreateUserMessage.PBResponse(), source);
            
            return obj;
        }     
        /// <summary>
        /// Writes the wrapper's four optional sub-messages, request, common request, response and
        /// common response, as length-delimited fields 1 to 4 in that order; each is skipped when
        /// null.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage), ((object)obj).GetType());
            
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest requestObj = obj.request;
            if (requestObj != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoWriter.StartSubItem(requestObj, dest);
                // This resolves to the PBCrusadeChangeStatusMessage.PBRequest overload in this
                // class. Fields 2 and 4 go to the common request and common response overloads
                // instead.
                Write(requestObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequestObj = obj.commonRequest;
            if (commonRequestObj != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoWriter.StartSubItem(commonRequestObj, dest);
                Write(commonRequestObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse responseObj = obj.response;
            if (responseObj != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoWriter.StartSubItem(responseObj, dest);
                Write(responseObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
            }
            global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponseObj = obj.commonResponse;
            if (commonResponseObj != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoWriter.StartSubItem(commonResponseObj, dest);
                Write(commonResponseObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the wrapper's four sub-message fields. The braces around each case give the
        /// repeated local names existing, token and srvObj their own scope.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage(), source);
                        // The field's current value is handed to the nested Read, and the field is
                        // replaced only when that Read returns a non-null object.
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest existing = obj.request;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest srvObj = Read(existing, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (srvObj != null)
                            obj.request = srvObj;

                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage(), source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest existing = obj.commonRequest;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest srvObj = Read(existing, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (srvObj != null)
                            obj.commonRequest = srvObj;

                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage(), source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse existing = obj.response;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse srvObj = Read(existing, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (srvObj != null)
                            obj.response = srvObj;

                        continue;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage(), source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse existing = obj.commonResponse;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse srvObj = Read(existing, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (srvObj != null)
                            obj.commonResponse = srvObj;

                        continue;
                    }
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty wrapper on the wire still yields a new instance whose four sub-message
            // fields are left as the constructor sets them.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage(), source);
            
            return obj;
        }   
        /// <summary>
        /// Writes the operation code and two repeated number lists as fields 1 to 3, then extension
        /// data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest), ((object)obj).GetType());
            
            // operation uses the int32 varint encoding, in which a negative value takes ten bytes
            // because it is sign-extended to 64 bits.
            if (obj.operationSpecified) {
                int val = obj.operation;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Each friend id gets its own header; the list is never packed on write. For example
            // [5, 7] becomes 10 05 10 07. An empty list writes nothing, the same as null.
            if (obj.friends != null) {
                foreach(var x in obj.friends) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(x, dest);
                }
            }
            // heros is written the same way under field 3 with tag byte 0x18, for example [2]
            // becomes 18 02.
            if (obj.heros != null) {
                foreach(var x in obj.heros) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the operation code and both repeated lists, accepting either packed or unpacked
        /// encoding for each list.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest(), source);
                        // Repeated occurrences of field 1 overwrite each other, so the last one
                        // wins.
                        obj.operation = source.ReadInt32();
                        obj.operationSpecified = true;
                        continue;
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest(), source);
                        var listValue = obj.friends;
                        if(listValue == null) listValue = new global::System.Collections.Generic.List<global::System.Int64>();
                        // The length-delimited wire type on a varint list means packed form: one
                        // header, a byte length, then bare varints. For example 12 02 05 07 yields
                        // the values 5 and 7.
                        if(source.WireType == ProtoBuf.WireType.String) {
                            // Within the sub-item, HasSubValue stays true until the declared
                            // length is used up, so the loop reads exactly the packed bytes.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) listValue.Add(source.ReadInt64());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            // Unpacked form: the header for the first value has already been read.
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number, so for 10 05 10 07 18 01 two values are read and
                            // the 18 header is left for the outer loop's case 3.
                            int num2 = source.FieldNumber;
                            do listValue.Add(source.ReadInt64());
                            while(source.TryReadFieldHeader(num2));
                        } 
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest(), source);
                        var listValue = obj.heros;
                        if(listValue == null) listValue = new global::System.Collections.Generic.List<global::System.Int32>();
                        // Same dual handling for heros: a packed run under tag 0x1A, or
                        // consecutive 0x18 headers read one value each.
                        if(source.WireType == ProtoBuf.WireType.String) {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) listValue.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            int num2 = source.FieldNumber;
                            do listValue.Add(source.ReadInt32());
                            while(source.TryReadFieldHeader(num2));
                        } 
                        continue;
                    }
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBRequest(), source);
            
            return obj;
        }  
        /// <summary>
        /// Writes two repeated int32 lists and a repeated list of reward sub-messages as fields 1
        /// to 3, then extension data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse), ((object)obj).GetType());
            
            // returnSoldiers uses tag byte 0x08 and soldSoldiers uses 0x10, one header per element
            // as in the request writer.
            if (obj.returnSoldiers != null) {
                foreach(var x in obj.returnSoldiers) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
                }
            }
            if (obj.soldSoldiers != null) {
                foreach(var x in obj.soldSoldiers) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
                }
            }
            // Each reward is written as its own length-delimited sub-message under tag 0x1A, so
            // the list order on the wire matches the list order in memory.
            if (obj.soldRewards != null) {
                foreach(var x in obj.soldRewards) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoWriter.StartSubItem(x, dest);
                    Write(x, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads both soldier lists in packed or unpacked form. Rewards are read only as repeated
        /// length-delimited sub-messages, because messages have no packed encoding.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse(), source);
                        var listValue = obj.returnSoldiers;
                        if(listValue == null) listValue = new global::System.Collections.Generic.List<global::System.Int32>();
                        if(source.WireType == ProtoBuf.WireType.String) {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) listValue.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            int num2 = source.FieldNumber;
                            do listValue.Add(source.ReadInt32());
                            while(source.TryReadFieldHeader(num2));
                        } 
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse(), source);
                        var listValue = obj.soldSoldiers;
                        if(listValue == null) listValue = new global::System.Collections.Generic.List<global::System.Int32>();
                        if(source.WireType == ProtoBuf.WireType.String) {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) listValue.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            int num2 = source.FieldNumber;
                            do listValue.Add(source.ReadInt32());
                            while(source.TryReadFieldHeader(num2));
                        } 
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse(), source);
                        var fieldList = obj.soldRewards;
                        if(fieldList == null) fieldList = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
                        // The field number is captured so that the do-while can keep consuming
                        // consecutive field 3 headers without returning to the outer switch.
                        int num3 = source.FieldNumber;
                        do {
                            var memList = fieldList;
                            global::ProtoBuf.SubItemToken tkn = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each reward is read starting from null, so every occurrence becomes
                            // a separate new PBViewReward rather than being merged into an
                            // existing one.
                            global::com.zenmera.highlordserver.proto.view.PBViewReward item = Read((global::com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tkn, source);
                            // Items are appended in the order they appear on the wire; a reward
                            // split across non-adjacent field 3 runs is handled by another pass
                            // through this case.
                            memList.Add(item);
                        } while(source.TryReadFieldHeader(num3));
                        continue;
                    }
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // With no fields present, the response is still created and registered, so the caller
            // never receives null from a normal return.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.zenmera.highlordserver.proto.rpc.PBCrusadeChangeStatusMessage.PBResponse(), source);
            
            return obj;
        }                      
    }
}
