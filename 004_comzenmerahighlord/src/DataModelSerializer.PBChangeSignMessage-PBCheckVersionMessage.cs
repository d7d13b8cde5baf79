/*
 * Protocol Buffers serializers for two RPC message envelopes and their nested request and response
 * types, written as static Write and Read overloads inside a partial protobuf-net TypeModel. Each
 * Write first rejects any object whose runtime type is not exactly the declared type. It then
 * emits the fields that are present, in ascending field-number order, each preceded by a header
 * carrying its number and wire type, and finishes by appending any captured extension data. Nested
 * messages are framed with a StartSubItem/EndSubItem pair and serialized by the Write overload
 * that the field's static type selects. Each Read loops over field headers until the reader
 * reports 0, creates the target object lazily and registers it with NoteObject, merges into an
 * instance passed in, and keeps unknown fields as extension data so a later Write emits them
 * again.
 */
namespace com.zenmera.highlord
{
    using pb = global::ProtoBuf;
    using global::System;
    using global::System.Collections.Generic;
    
    public sealed partial class DataModelSerializer : pb::Meta.TypeModel
    {
        /// <summary>
        /// Serializes the envelope's four optional message fields: request as 1, commonRequest as
        /// 2, response as 3 and commonResponse as 4. A null field is omitted entirely rather than
        /// written as an empty sub-message, so a reader can tell absent from empty.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage instance, pb::ProtoWriter writer)
        {
            // The instance must be non-null: GetType on the boxed reference throws
            // NullReferenceException before any bytes are written.
            var obj = (object)instance;
            // Only the exact type is accepted. A subclass would carry members this method never
            // writes, so it is refused instead of being silently truncated.
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage), obj.GetType());
            }
        
            if(instance.request != null)
            {
                // Nested messages use the length-delimited wire type, so the header is (field <<
                // 3) | 2. For example, field 1 gives tag byte 0x0A, field 2 gives 0x12, field 3
                // gives 0x1A and field 4 gives 0x22.
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
                // StartSubItem opens a length-prefixed region, and the token it returns must be
                // handed back to the matching EndSubItem after the nested Write. Pairs must nest
                // properly, or the length prefix and the writer's state go out of step.
                var token = pb::ProtoWriter.StartSubItem(instance.request, writer);
                Write(instance.request, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
        
            if(instance.commonRequest != null)
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.commonRequest, writer);
                Write(instance.commonRequest, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
        
            if(instance.response != null)
            {
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.response, writer);
                Write(instance.response, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
        
            if(instance.commonResponse != null)
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.commonResponse, writer);
                Write(instance.commonResponse, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
            // Re-emits fields captured by the reader that this model has no case for, placing them
            // after every known field. A message read and then written again therefore keeps data
            // it does not understand.
            pb::ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Deserializes one envelope, merging into instance when the caller passes one and creating
        /// a new object otherwise. The shown code always returns a non-null object.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage Read(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage instance, pb::ProtoReader reader)
        {
            // ReadFieldHeader returns 0 at the end of the current message or of the current
            // sub-item's bounded region, and that ends the loop.
            while(reader.ReadFieldHeader() > 0)
                switch(reader.FieldNumber)
                {
                    case 1:
                    {
                        // The object is created only when the first field arrives. A supplied
                        // instance is therefore updated in place rather than replaced.
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage();
                            // Registers the newly created object with the reader before any of its
                            // fields are read into it.
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // Reads the length prefix and bounds the reader to the nested bytes, so
                        // the inner Read stops at the sub-message's end instead of consuming the
                        // rest of the envelope.
                        var token = pb::ProtoReader.StartSubItem(reader);
                        // Passes the current value in. If field 1 occurs more than once, the later
                        // occurrence merges into the same nested object, which follows Protocol
                        // Buffers merge rules for message fields.
                        var tmp = Read(instance.request, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        // A null result leaves the existing nested value untouched instead of
                        // clearing it.
                        if(tmp != null)
                        {
                            instance.request = tmp;
                        }
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.commonRequest, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.commonRequest = tmp;
                        }
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.response, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.response = tmp;
                        }
                        break;
                    }
                    case 4:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.commonResponse, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.commonResponse = tmp;
                        }
                        break;
                    }
                    // Unknown field numbers are not discarded. The reader stores them in the
                    // instance's extension data, which the matching Write appends on output.
                    default:
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
        
            // A message with no fields at all, such as a zero-length sub-item, still yields a
            // fresh object here, so callers never receive null.
            if(instance == null)
            {
                var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage();
                pb::ProtoReader.NoteObject(obj, reader);
                instance = obj;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the request body's one known field, sign, as field 1 with tag byte 0x0A, followed
        /// by a length varint and the string bytes. Only null skips the field; an empty string is
        /// still written with length 0.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest instance, pb::ProtoWriter writer)
        {
            var obj = (object)instance;
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest), obj.GetType());
            }
        
            if(instance.sign != null)
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.sign, writer);
            }
            pb::ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Fills the request body from a bounded sub-item region. Field 1 is read as a
        /// length-prefixed string, and every other number goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest instance, pb::ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
                switch(reader.FieldNumber)
                {
                    case 1:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // Unlike the nested message fields, a repeated string field does not
                        // merge: each occurrence overwrites the previous one, so the last value
                        // wins.
                        var tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            instance.sign = tmp;
                        }
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
        
            if(instance == null)
            {
                var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBRequest();
                pb::ProtoReader.NoteObject(obj, reader);
                instance = obj;
            }
            return instance;
        }
        
        /// <summary>
        /// This response body has no known fields, so after the type check the only output is
        /// whatever extension data a previous Read captured. An object built in code serializes to
        /// an empty sub-message.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse instance, pb::ProtoWriter writer)
        {
            var obj = (object)instance;
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse), obj.GetType());
            }
            pb::ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Every field falls into the default case, so all incoming data is kept as extension data
        /// and returned unchanged on the next Write.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse instance, pb::ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
                switch(reader.FieldNumber)
                {
                    default:
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
        
            // Returns a fresh object when the region was empty. An empty response therefore reads
            // back as an object, not null.
            if(instance == null)
            {
                var obj = new com.zenmera.highlordserver.proto.rpc.PBChangeSignMessage.PBResponse();
                pb::ProtoReader.NoteObject(obj, reader);
                instance = obj;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the version-check envelope with the same layout as the sign-change envelope:
        /// optional sub-messages at fields 1 to 4, null ones omitted, then extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage instance, pb::ProtoWriter writer)
        {
            var obj = (object)instance;
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage), obj.GetType());
            }
        
            if(instance.request != null)
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.request, writer);
                Write(instance.request, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
        
            if(instance.commonRequest != null)
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.commonRequest, writer);
                Write(instance.commonRequest, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
        
            if(instance.response != null)
            {
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.response, writer);
                Write(instance.response, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
        
            if(instance.commonResponse != null)
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, writer);
                var token = pb::ProtoWriter.StartSubItem(instance.commonResponse, writer);
                Write(instance.commonResponse, writer);
                pb::ProtoWriter.EndSubItem(token, writer);
            }
            pb::ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads the version-check envelope field by field. Each known field's sub-item is merged
        /// into the existing nested value, and unknown numbers go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage Read(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage instance, pb::ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
                switch(reader.FieldNumber)
                {
                    case 1:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.request, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.request = tmp;
                        }
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.commonRequest, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.commonRequest = tmp;
                        }
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.response, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.response = tmp;
                        }
                        break;
                    }
                    case 4:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var token = pb::ProtoReader.StartSubItem(reader);
                        var tmp = Read(instance.commonResponse, reader);
                        pb::ProtoReader.EndSubItem(token, reader);
                        if(tmp != null)
                        {
                            instance.commonResponse = tmp;
                        }
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
        
            // Ensures a non-null result even when the stream held no fields for this envelope.
            if(instance == null)
            {
                var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage();
                pb::ProtoReader.NoteObject(obj, reader);
                instance = obj;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the version-check request. Presence is governed by the xxxSpecified flags rather
        /// than by default values, so each field is written only when its flag is set.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest instance, pb::ProtoWriter writer)
        {
            var obj = (object)instance;
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest), obj.GetType());
            }
        
            // A string field needs both its flag and a non-null value. With deviceModelSpecified
            // true but deviceModel null, nothing is written for field 1.
            if(instance.deviceModelSpecified && instance.deviceModel != null)
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.deviceModel, writer);
            }
        
            if(instance.deviceIdSpecified && instance.deviceId != null)
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.deviceId, writer);
            }
        
            // Integer fields depend on the flag alone. Width 0 with widthSpecified true is sent,
            // and width 1080 with the flag false is not.
            if(instance.widthSpecified)
            {
                // The Variant wire type carries the Int32 as a base-128 varint. For example, width
                // 1080 is written as tag 0x18 followed by bytes 0xB8 0x08, where 1080 mod 128 = 56
                // (0x38 with the continuation bit, giving 0xB8) and 1080 >> 7 = 8.
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, writer);
                pb::ProtoWriter.WriteInt32(instance.width, writer);
            }
        
            if(instance.heightSpecified)
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, writer);
                pb::ProtoWriter.WriteInt32(instance.height, writer);
            }
        
            if(instance.bundleTypeSpecified)
            {
                pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, writer);
                pb::ProtoWriter.WriteInt32(instance.bundleType, writer);
            }
            // Captured unknown fields follow the five known ones.
            pb::ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads the request, setting the matching Specified flag whenever a known field arrives. A
        /// read-then-write round trip therefore reproduces exactly the fields that were present.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest instance, pb::ProtoReader reader)
        {
            while(reader.ReadFieldHeader() > 0)
                switch(reader.FieldNumber)
                {
                    case 1:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // ReadString consumes the length-prefixed string. A null result keeps the
                        // previous deviceModel.
                        var tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            instance.deviceModel = tmp;
                        }
                        // The flag is set on every occurrence of field 1, so presence is recorded
                        // even if the value was already there.
                        instance.deviceModelSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        var tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            instance.deviceId = tmp;
                        }
                        instance.deviceIdSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // ReadInt32 decodes the varint. If field 3 appears several times, the last
                        // value is kept.
                        var tmp = reader.ReadInt32();
                        instance.width = tmp;
                        instance.widthSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // Height follows the same pattern as width: the last value wins, and the
                        // flag marks the field as present.
                        var tmp = reader.ReadInt32();
                        instance.height = tmp;
                        instance.heightSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // Field 5 is decoded the same way into bundleType, and its flag is set so
                        // that Write will emit it again.
                        var tmp = reader.ReadInt32();
                        instance.bundleType = tmp;
                        instance.bundleTypeSpecified = true;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                            pb::ProtoReader.NoteObject(obj, reader);
                            instance = obj;
                        }
                        // Numbers other than 1 to 5 go to extension data.
                        reader.AppendExtensionData(instance);
                        break;
                }
        
            // An empty request region still produces an object, with every Specified flag left at
            // its default.
            if(instance == null)
            {
                var obj = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBRequest();
                pb::ProtoReader.NoteObject(obj, reader);
                instance = obj;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the version-check response's nine optional fields, numbered 1 to 9, in order. The
        /// booleans and the int are gated only by their Specified flags, and the strings are gated
        /// by both the flag and a non-null value.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse instance, pb::ProtoWriter writer)
        {
            var obj = (object)instance;
            if(obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse), obj.GetType());
            }
        
            if(instance.mustUpgradeSpecified)
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, writer);
                // WriteBoolean encodes true as varint 1 and false as 0. With mustUpgradeSpecified
                // true and mustUpgrade false, tag 0x08 and byte 0x00 are still written.
                pb::ProtoWriter.WriteBoolean(instance.mustUpgrade, writer);
            }
        
            // Field 2 uses tag byte 0x10, and it too is sent with a false value when its flag is
            // set.
            if(instance.needUpgradeSpecified)
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, writer);
                pb::ProtoWriter.WriteBoolean(instance.needUpgrade, writer);
            }
        
            // The url goes out as field 3 with tag 0x1A. A set flag with a null url omits the
            // field, just as for the other string fields.
            if(instance.urlSpecified && instance.url != null)
            {
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.url, writer);
            }
        
            // bundleUrl is field 4, length-delimited, with the same flag and non-null requirement.
            if(instance.bundleUrlSpecified && instance.bundleUrl != null)
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.bundleUrl, writer);
            }
        
            // type is written as a varint whenever its flag is set, including the value 0.
            if(instance.typeSpecified)
            {
                pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, writer);
                pb::ProtoWriter.WriteInt32(instance.type, writer);
            }
        
            // clearCache is field 6, a boolean gated like the other flags.
            if(instance.clearCacheSpecified)
            {
                pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, writer);
                pb::ProtoWriter.WriteBoolean(instance.clearCache, writer);
            }
        
            // backupBundleUrl is field 7, written only when its flag is set and the value is
            // non-null.
            if(instance.backupBundleUrlSpecified && instance.backupBundleUrl != null)
            {
                pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.backupBundleUrl, writer);
            }
        
            // Fields 8 and 9 are strings gated in the same way, by both the flag and a non-null
            // value.
            if(instance.pchecksumSpecified && instance.pchecksum != null)
            {
                pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.pchecksum, writer);
            }
        
            if(instance.basechecksumSpecified && instance.basechecksum != null)
            {
                pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.String, writer);
                pb::ProtoWriter.WriteString(instance.basechecksum, writer);
            }
            // Extension data comes last, after field 9, so unknown fields never land between the
            // known ones.
            pb::ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
