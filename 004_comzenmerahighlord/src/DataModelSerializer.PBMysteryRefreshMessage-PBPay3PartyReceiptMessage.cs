/*
 * Serializes and deserializes a set of protobuf messages by hand, as static Write and Read
 * overload pairs on the partial DataModelSerializer type model, using protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write first rejects subclasses. It then emits the set fields
 * in ascending field-number order and finally replays any unknown fields that were stored in the
 * object's extension data. Each Read loops over field headers until the reader returns 0, creates
 * its target on first use, and sends unrecognized tags to extension data. The two outer messages
 * hold request, common request, response and common response as length-prefixed sub-messages, and
 * delegate to the overloads for those types. Read takes an existing object to merge into, or null
 * to build a new one, and returns a non-null object.
 */
namespace com.zenmera.highlord {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using com.zenmera.highlordserver.proto.rpc;
    
    
    public sealed partial class DataModelSerializer : TypeModel {
        
        /// <summary>
        /// Writes a message that has no known fields. After the exact-type check, the only output
        /// is whatever unknown fields were kept in its extension data, so a request with nothing
        /// stored there writes no bytes.
        /// </summary>
        private static void Write(PBMysteryRefreshMessage.PBRequest obj, ProtoWriter writer) {
            // The comparison is on the exact runtime type, so a subclass instance goes to
            // ThrowUnexpectedSubtype instead of being written with only this type's fields. obj
            // must be non-null, because GetType on null throws NullReferenceException.
            if ((obj.GetType() != typeof(PBMysteryRefreshMessage.PBRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBMysteryRefreshMessage.PBRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }

        /// <summary>
        /// Every field header, whatever its number, is copied into extension data, so a later Write
        /// emits the same fields back unchanged. An empty payload skips the loop entirely and falls
        /// through to the creation below.
        /// </summary>
        private static PBMysteryRefreshMessage.PBRequest Read(PBMysteryRefreshMessage.PBRequest obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                    // The object is created lazily on the first field, so an instance passed in by
                    // the caller is the one that gets filled. NoteObject registers a new instance
                    // with the reader before any data is attached to it.
                    if ((obj == null)) {
                        PBMysteryRefreshMessage.PBRequest PBRequest_ = new PBMysteryRefreshMessage.PBRequest();
                        ProtoReader.NoteObject(PBRequest_, source);
                        obj = PBRequest_;
                    }
                    source.AppendExtensionData(((IExtensible)(obj)));
            }
            // Reached when no fields were read and no instance was passed in. The result is still
            // a fresh object rather than null, so callers always get an instance back.
            if ((obj == null)) {
                PBMysteryRefreshMessage.PBRequest PBRequest_1 = new PBMysteryRefreshMessage.PBRequest();
                ProtoReader.NoteObject(PBRequest_1, source);
                obj = PBRequest_1;
            }
            return obj;
        }
        
        /// <summary>
        /// Has the same shape as the request writer: the only output is the extension data.
        /// </summary>
        private static void Write(PBMysteryRefreshMessage.PBResponse obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBMysteryRefreshMessage.PBResponse))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBMysteryRefreshMessage.PBResponse), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Mirrors the request reader: every field is treated as unknown and kept so it can be
        /// written out again.
        /// </summary>
        private static PBMysteryRefreshMessage.PBResponse Read(PBMysteryRefreshMessage.PBResponse obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                    if ((obj == null)) {
                        PBMysteryRefreshMessage.PBResponse PBResponse_ = new PBMysteryRefreshMessage.PBResponse();
                        ProtoReader.NoteObject(PBResponse_, source);
                        obj = PBResponse_;
                    }
                    source.AppendExtensionData(((IExtensible)(obj)));
            }
            if ((obj == null)) {
                PBMysteryRefreshMessage.PBResponse PBResponse_1 = new PBMysteryRefreshMessage.PBResponse();
                ProtoReader.NoteObject(PBResponse_1, source);
                obj = PBResponse_1;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes up to four optional sub-messages as fields 1 to 4, in order, and leaves out any
        /// that are null. Example: with only request set, holding status 3 and no id, the output is
        /// 0x0A 0x02 0x10 0x03. Here 0x0A is field 1 with wire type 2, 0x02 is the sub-message
        /// length, and 0x10 0x03 is the inner status field.
        /// </summary>
        private static void Write(PBNewerGuideMessage obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBNewerGuideMessage))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBNewerGuideMessage), obj.GetType());
            }
            PBNewerGuideMessage.PBRequest valueRequest = obj.request;
            if ((valueRequest != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Each StartSubItem must be closed by EndSubItem with its own token before the
                // next field header is written, because the writer uses this pairing to produce
                // the length prefix for the nested bytes.
                SubItemToken token = ProtoWriter.StartSubItem(valueRequest, writer);
                DataModelSerializer.Write(valueRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBCommonRequest valueCommonRequest = obj.commonRequest;
            if ((valueCommonRequest != null)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueCommonRequest, writer);
                DataModelSerializer.Write(valueCommonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBNewerGuideMessage.PBResponse valueResponse = obj.response;
            if ((valueResponse != null)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueResponse, writer);
                DataModelSerializer.Write(valueResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBCommonResponse valueCommonResponse = obj.commonResponse;
            if ((valueCommonResponse != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueCommonResponse, writer);
                DataModelSerializer.Write(valueCommonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields kept by an earlier Read are appended after the known fields, so they
            // survive a read-then-write round trip even though this code does not interpret them.
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Reads tags until ReadFieldHeader returns 0, which happens at the end of the input or of
        /// the enclosing sub-message. The current child is passed in as oldValue, so a field 1 to 4
        /// that appears twice is merged into the child already read rather than replacing it.
        /// </summary>
        private static PBNewerGuideMessage Read(PBNewerGuideMessage obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                switch (tag) {
                    case 1:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage PBNewerGuideMessage_ = new PBNewerGuideMessage();
                                ProtoReader.NoteObject(PBNewerGuideMessage_, source);
                                obj = PBNewerGuideMessage_;
                            }
                            // The existing request, possibly null, is handed to the nested Read to
                            // be filled in place. When it is null, the nested Read creates one.
                            PBNewerGuideMessage.PBRequest oldValue = obj.request;
                            // StartSubItem reads the length prefix and bounds the nested Read to
                            // those bytes, so the inner loop stops at the end of the sub-message.
                            // EndSubItem closes that bound so the outer loop resumes right after
                            // it.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBNewerGuideMessage.PBRequest newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            // The nested Read always returns an instance, so after this block the
                            // request field is set, either to the merged old object or to a new
                            // one.
                            PBNewerGuideMessage.PBRequest valueRequest = newValue;
                            if ((valueRequest != null)) {
                                obj.request = valueRequest;
                            }
                            break;
                        }
                    case 2:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage PBNewerGuideMessage_1 = new PBNewerGuideMessage();
                                ProtoReader.NoteObject(PBNewerGuideMessage_1, source);
                                obj = PBNewerGuideMessage_1;
                            }
                            PBCommonRequest oldValue = obj.commonRequest;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBCommonRequest newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBCommonRequest valueCommonRequest = newValue;
                            if ((valueCommonRequest != null)) {
                                obj.commonRequest = valueCommonRequest;
                            }
                            break;
                        }
                    case 3:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage PBNewerGuideMessage_2 = new PBNewerGuideMessage();
                                ProtoReader.NoteObject(PBNewerGuideMessage_2, source);
                                obj = PBNewerGuideMessage_2;
                            }
                            PBNewerGuideMessage.PBResponse oldValue = obj.response;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBNewerGuideMessage.PBResponse newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBNewerGuideMessage.PBResponse valueResponse = newValue;
                            if ((valueResponse != null)) {
                                obj.response = valueResponse;
                            }
                            break;
                        }
                    case 4:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage PBNewerGuideMessage_3 = new PBNewerGuideMessage();
                                ProtoReader.NoteObject(PBNewerGuideMessage_3, source);
                                obj = PBNewerGuideMessage_3;
                            }
                            PBCommonResponse oldValue = obj.commonResponse;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBCommonResponse newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBCommonResponse valueCommonResponse = newValue;
                            if ((valueCommonResponse != null)) {
                                obj.commonResponse = valueCommonResponse;
                            }
                            break;
                        }
                    // Tags other than 1 to 4 are not dropped. The raw field is copied into the
                    // object's extension data, and the matching Write appends it back out.
                    default:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage PBNewerGuideMessage_4 = new PBNewerGuideMessage();
                                ProtoReader.NoteObject(PBNewerGuideMessage_4, source);
                                obj = PBNewerGuideMessage_4;
                            }
                            source.AppendExtensionData(((IExtensible)(obj)));
                            break;
                        }
                }
            }
            // When the input has no fields at all, an empty message is still returned, with all
            // four sub-messages null.
            if ((obj == null)) {
                PBNewerGuideMessage PBNewerGuideMessage_5 = new PBNewerGuideMessage();
                ProtoReader.NoteObject(PBNewerGuideMessage_5, source);
                obj = PBNewerGuideMessage_5;
            }
            return obj;
        }
        
        /// <summary>
        /// Scalars are written only when their Specified flag is set, not when they differ from
        /// zero. An explicit 0 is therefore still sent, and an unset id is omitted. Example: id 150
        /// with idSpecified writes header 0x08 followed by the varint 0x96 0x01.
        /// </summary>
        private static void Write(PBNewerGuideMessage.PBRequest obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBNewerGuideMessage.PBRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBNewerGuideMessage.PBRequest), obj.GetType());
            }
            if (obj.idSpecified) {
                long valueId = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(valueId, writer);
            }
            if (obj.statusSpecified) {
                int valueStatus = obj.status;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // A negative status is sign-extended to 64 bits by the protobuf int32 varint
                // encoding and takes ten bytes on the wire.
                ProtoWriter.WriteInt32(valueStatus, writer);
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }

        /// <summary>
        /// Each scalar that is read also sets its Specified flag, so a value read as 0 still counts
        /// as present and is written back by Write. If the same tag appears twice, the later value
        /// overwrites the earlier one.
        /// </summary>
        private static PBNewerGuideMessage.PBRequest Read(PBNewerGuideMessage.PBRequest obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                switch (tag) {
                    case 1:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage.PBRequest PBRequest_ = new PBNewerGuideMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_, source);
                                obj = PBRequest_;
                            }
                            long valueId = source.ReadInt64();
                            obj.id = valueId;
                            // Without this flag, the Write above would skip the id even though it
                            // was received.
                            obj.idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage.PBRequest PBRequest_1 = new PBNewerGuideMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_1, source);
                                obj = PBRequest_1;
                            }
                            int valueStatus = source.ReadInt32();
                            obj.status = valueStatus;
                            obj.statusSpecified = true;
                            break;
                        }
                    default:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage.PBRequest PBRequest_2 = new PBNewerGuideMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_2, source);
                                obj = PBRequest_2;
                            }
                            source.AppendExtensionData(((IExtensible)(obj)));
                            break;
                        }
                }
            }
            if ((obj == null)) {
                PBNewerGuideMessage.PBRequest PBRequest_3 = new PBNewerGuideMessage.PBRequest();
                ProtoReader.NoteObject(PBRequest_3, source);
                obj = PBRequest_3;
            }
            return obj;
        }
        
        /// <summary>
        /// The token is written only when tokenSpecified is true and the string is non-null. A
        /// specified but null token produces no field, while an empty string still writes header
        /// 0x0A followed by length 0x00.
        /// </summary>
        private static void Write(PBNewerGuideMessage.PBResponse obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBNewerGuideMessage.PBResponse))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBNewerGuideMessage.PBResponse), obj.GetType());
            }
            if (obj.tokenSpecified) {
                string valueToken = obj.token;
                if ((valueToken != null)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(valueToken, writer);
                }
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }

        /// <summary>
        /// Has a single known field, the token string. Any other tag goes to extension data.
        /// </summary>
        private static PBNewerGuideMessage.PBResponse Read(PBNewerGuideMessage.PBResponse obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                switch (tag) {
                    case 1:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage.PBResponse PBResponse_ = new PBNewerGuideMessage.PBResponse();
                                ProtoReader.NoteObject(PBResponse_, source);
                                obj = PBResponse_;
                            }
                            // If ReadString returns null, any token already on the object is kept.
                            // tokenSpecified is still set either way, so the flag records that
                            // field 1 was present, not that token holds a value.
                            string newValue = source.ReadString();
                            if ((newValue != null)) {
                                obj.token = newValue;
                            }
                            obj.tokenSpecified = true;
                            break;
                        }
                    default:
                        {
                            if ((obj == null)) {
                                PBNewerGuideMessage.PBResponse PBResponse_1 = new PBNewerGuideMessage.PBResponse();
                                ProtoReader.NoteObject(PBResponse_1, source);
                                obj = PBResponse_1;
                            }
                            source.AppendExtensionData(((IExtensible)(obj)));
                            break;
                        }
                }
            }
            if ((obj == null)) {
                PBNewerGuideMessage.PBResponse PBResponse_2 = new PBNewerGuideMessage.PBResponse();
                ProtoReader.NoteObject(PBResponse_2, source);
                obj = PBResponse_2;
            }
            return obj;
        }
        
        /// <summary>
        /// Uses the same layout as the guide message: request, common request, response and common
        /// response are fields 1 to 4, written as length-prefixed sub-messages, and a null one is
        /// left out entirely. With all four null and no extension data the output is empty, and
        /// Read turns that back into an empty message.
        /// </summary>
        private static void Write(PBPay3PartyReceiptMessage obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBPay3PartyReceiptMessage))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPay3PartyReceiptMessage), obj.GetType());
            }
            PBPay3PartyReceiptMessage.PBRequest valueRequest = obj.request;
            if ((valueRequest != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueRequest, writer);
                DataModelSerializer.Write(valueRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBCommonRequest valueCommonRequest = obj.commonRequest;
            if ((valueCommonRequest != null)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueCommonRequest, writer);
                DataModelSerializer.Write(valueCommonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBPay3PartyReceiptMessage.PBResponse valueResponse = obj.response;
            if ((valueResponse != null)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueResponse, writer);
                DataModelSerializer.Write(valueResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBCommonResponse valueCommonResponse = obj.commonResponse;
            if ((valueCommonResponse != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(valueCommonResponse, writer);
                DataModelSerializer.Write(valueCommonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// The four cases differ only in field number and target property. Each creates the outer
        /// object on first use so the nested result has somewhere to go, and the default case keeps
        /// unrecognized tags so they can be written out again.
        /// </summary>
        private static PBPay3PartyReceiptMessage Read(PBPay3PartyReceiptMessage obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                switch (tag) {
                    case 1:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage PBPay3PartyReceiptMessage_ = new PBPay3PartyReceiptMessage();
                                ProtoReader.NoteObject(PBPay3PartyReceiptMessage_, source);
                                obj = PBPay3PartyReceiptMessage_;
                            }
                            // Because oldValue is passed in, a second field 1 merges into the
                            // request already read. Its source, receipt and userId each keep the
                            // last value seen.
                            PBPay3PartyReceiptMessage.PBRequest oldValue = obj.request;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBPay3PartyReceiptMessage.PBRequest newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBPay3PartyReceiptMessage.PBRequest valueRequest = newValue;
                            if ((valueRequest != null)) {
                                obj.request = valueRequest;
                            }
                            break;
                        }
                    case 2:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage PBPay3PartyReceiptMessage_1 = new PBPay3PartyReceiptMessage();
                                ProtoReader.NoteObject(PBPay3PartyReceiptMessage_1, source);
                                obj = PBPay3PartyReceiptMessage_1;
                            }
                            PBCommonRequest oldValue = obj.commonRequest;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBCommonRequest newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBCommonRequest valueCommonRequest = newValue;
                            if ((valueCommonRequest != null)) {
                                obj.commonRequest = valueCommonRequest;
                            }
                            break;
                        }
                    case 3:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage PBPay3PartyReceiptMessage_2 = new PBPay3PartyReceiptMessage();
                                ProtoReader.NoteObject(PBPay3PartyReceiptMessage_2, source);
                                obj = PBPay3PartyReceiptMessage_2;
                            }
                            // Reading field 3 twice merges the two responses. If one carried only
                            // status and the other only message, both values end up on the same
                            // response object.
                            PBPay3PartyReceiptMessage.PBResponse oldValue = obj.response;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBPay3PartyReceiptMessage.PBResponse newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBPay3PartyReceiptMessage.PBResponse valueResponse = newValue;
                            if ((valueResponse != null)) {
                                obj.response = valueResponse;
                            }
                            break;
                        }
                    case 4:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage PBPay3PartyReceiptMessage_3 = new PBPay3PartyReceiptMessage();
                                ProtoReader.NoteObject(PBPay3PartyReceiptMessage_3, source);
                                obj = PBPay3PartyReceiptMessage_3;
                            }
                            PBCommonResponse oldValue = obj.commonResponse;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PBCommonResponse newValue = DataModelSerializer.Read(oldValue, source);
                            ProtoReader.EndSubItem(token, source);
                            PBCommonResponse valueCommonResponse = newValue;
                            if ((valueCommonResponse != null)) {
                                obj.commonResponse = valueCommonResponse;
                            }
                            break;
                        }
                    default:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage PBPay3PartyReceiptMessage_4 = new PBPay3PartyReceiptMessage();
                                ProtoReader.NoteObject(PBPay3PartyReceiptMessage_4, source);
                                obj = PBPay3PartyReceiptMessage_4;
                            }
                            source.AppendExtensionData(((IExtensible)(obj)));
                            break;
                        }
                }
            }
            // When no fields were read, the result is a new empty message whose four sub-message
            // references are null.
            if ((obj == null)) {
                PBPay3PartyReceiptMessage PBPay3PartyReceiptMessage_5 = new PBPay3PartyReceiptMessage();
                ProtoReader.NoteObject(PBPay3PartyReceiptMessage_5, source);
                obj = PBPay3PartyReceiptMessage_5;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes source and receipt as length-delimited strings (fields 1 and 2) and userId as a
        /// varint (field 3). Each is gated by its Specified flag, and the strings are also skipped
        /// when null. Example: receipt "ab" alone writes 0x12 0x02 followed by the two UTF-8 bytes.
        /// </summary>
        private static void Write(PBPay3PartyReceiptMessage.PBRequest obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBPay3PartyReceiptMessage.PBRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPay3PartyReceiptMessage.PBRequest), obj.GetType());
            }
            if (obj.sourceSpecified) {
                string valueSource = obj.source;
                if ((valueSource != null)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(valueSource, writer);
                }
            }
            if (obj.receiptSpecified) {
                string valueReceipt = obj.receipt;
                if ((valueReceipt != null)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(valueReceipt, writer);
                }
            }
            // userId has no null case, so only the flag decides. A userId of 0 with the flag set
            // writes 0x18 0x00.
            if (obj.userIdSpecified) {
                long valueUserId = obj.userId;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(valueUserId, writer);
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }

        /// <summary>
        /// Fields may arrive in any order. Each case fills its own property and flag independently,
        /// and tags other than 1 to 3 go to extension data.
        /// </summary>
        private static PBPay3PartyReceiptMessage.PBRequest Read(PBPay3PartyReceiptMessage.PBRequest obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                switch (tag) {
                    case 1:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBRequest PBRequest_ = new PBPay3PartyReceiptMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_, source);
                                obj = PBRequest_;
                            }
                            // When ReadString yields null, the previous source value stays, but
                            // sourceSpecified is set either way.
                            string newValue = source.ReadString();
                            if ((newValue != null)) {
                                obj.source = newValue;
                            }
                            obj.sourceSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBRequest PBRequest_1 = new PBPay3PartyReceiptMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_1, source);
                                obj = PBRequest_1;
                            }
                            // receipt follows the same rule as source: a non-null string replaces
                            // the old value, and the flag is set regardless.
                            string newValue = source.ReadString();
                            if ((newValue != null)) {
                                obj.receipt = newValue;
                            }
                            obj.receiptSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBRequest PBRequest_2 = new PBPay3PartyReceiptMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_2, source);
                                obj = PBRequest_2;
                            }
                            // ReadInt64 decodes the full 64-bit varint, so a userId above
                            // int.MaxValue reads back as written by WriteInt64.
                            long valueUserId = source.ReadInt64();
                            obj.userId = valueUserId;
                            obj.userIdSpecified = true;
                            break;
                        }
                    default:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBRequest PBRequest_3 = new PBPay3PartyReceiptMessage.PBRequest();
                                ProtoReader.NoteObject(PBRequest_3, source);
                                obj = PBRequest_3;
                            }
                            source.AppendExtensionData(((IExtensible)(obj)));
                            break;
                        }
                }
            }
            if ((obj == null)) {
                PBPay3PartyReceiptMessage.PBRequest PBRequest_4 = new PBPay3PartyReceiptMessage.PBRequest();
                ProtoReader.NoteObject(PBRequest_4, source);
                obj = PBRequest_4;
            }
            return obj;
        }
        
        /// <summary>
        /// status (field 1, varint) is written whenever statusSpecified is set. message (field 2,
        /// string) is written only when it is also non-null. For example, status 0 with the flag
        /// set writes 0x08 0x00.
        /// </summary>
        private static void Write(PBPay3PartyReceiptMessage.PBResponse obj, ProtoWriter writer) {
            if ((obj.GetType() != typeof(PBPay3PartyReceiptMessage.PBResponse))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPay3PartyReceiptMessage.PBResponse), obj.GetType());
            }
            if (obj.statusSpecified) {
                int valueStatus = obj.status;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(valueStatus, writer);
            }
            if (obj.messageSpecified) {
                string valueMessage = obj.message;
                if ((valueMessage != null)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(valueMessage, writer);
                }
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }

        /// <summary>
        /// Reads status and message. Each keeps the last occurrence if repeated and marks its own
        /// Specified flag, so Write later emits exactly the fields that were received.
        /// </summary>
        private static PBPay3PartyReceiptMessage.PBResponse Read(PBPay3PartyReceiptMessage.PBResponse obj, ProtoReader source) {
            int tag;
            for (
            ; ((tag = source.ReadFieldHeader()) > 0); 
            ) {
                switch (tag) {
                    case 1:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBResponse PBResponse_ = new PBPay3PartyReceiptMessage.PBResponse();
                                ProtoReader.NoteObject(PBResponse_, source);
                                obj = PBResponse_;
                            }
                            int valueStatus = source.ReadInt32();
                            obj.status = valueStatus;
                            obj.statusSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBResponse PBResponse_1 = new PBPay3PartyReceiptMessage.PBResponse();
                                ProtoReader.NoteObject(PBResponse_1, source);
                                obj = PBResponse_1;
                            }
                            // A null result leaves any earlier message in place, and
                            // messageSpecified is set regardless.
                            string newValue = source.ReadString();
                            if ((newValue != null)) {
                                obj.message = newValue;
                            }
                            obj.messageSpecified = true;
                            break;
                        }
                    default:
                        {
                            // Unknown tags, for example a field 3, are stored rather than skipped,
                            // so they reappear when this response is written.
                            if ((obj == null)) {
                                PBPay3PartyReceiptMessage.PBResponse PBResponse_2 = new PBPay3PartyReceiptMessage.PBResponse();
                                ProtoReader.NoteObject(PBResponse_2, source);
                                obj = PBResponse_2;
                            }
                            source.AppendExtensionData(((IExtensible)(obj)));
                            break;
                        }
                }
            }
            // An empty input still yields a response, with both Specified flags false and no
            // extension data added.
            if ((obj == null)) {
                PBPay3PartyReceiptMessage.PBResponse PBResponse_3 = new PBPay3PartyReceiptMessage.PBResponse();
                ProtoReader.NoteObject(PBResponse_3, source);
                obj = PBResponse_3;
            }
            return obj;
        }
    }
}
