/*
 * Writes PBRaidInstancePrepareMessage, PBRecoverAccountMessage and PBRecruitHeroMessage in the
 * protocol buffers wire format through protobuf-net's ProtoWriter, and reads the first two, with
 * their nested PBRequest and PBResponse types, through ProtoReader. The three outer messages share
 * one layout: request, commonRequest, response and commonResponse as length-delimited fields 1 to
 * 4, each written only when non-null. Each Write overload emits fields in ascending field-number
 * order, passes nested objects to the matching Write overload between StartSubItem and EndSubItem,
 * and then re-emits unknown fields kept from an earlier read. Each Read overload loops over field
 * headers, merges nested fields into any object already present, creates its target only when
 * needed, and never returns null. Optional integer and string fields are paired with a Specified
 * flag that decides whether they are written and is set whenever they are read.
 */
namespace com.zenmera.highlord {
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Serializes one PBRaidInstancePrepareMessage. Overload resolution on the static type of
        /// each field picks the nested Write call, so the four blocks below reach four different
        /// methods. The argument must be non-null, because GetType is called on it at once; the
        /// outer callers in this file pass a field only after checking it against null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage a, ProtoBuf.ProtoWriter b) {
            // Only the exact declared type is accepted. A subclass instance makes
            // ThrowUnexpectedSubtype throw instead of being written without its extra members.
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage), ((object)a).GetType());
            {
                com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest c = a.request;
                if (c != null) {
                    // The header is the varint (field << 3) | wire type, so field 1 with
                    // WireType.String (2) is the single byte 0x0A. String here means
                    // length-delimited, which is how embedded messages are carried.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    // StartSubItem and EndSubItem must stay paired around the nested Write, with
                    // the token returned here handed back to EndSubItem. EndSubItem fills in the
                    // byte length of everything written in between. For a request with type 5 and
                    // version 2, the nested bytes are 08 05 10 02, so the field is emitted as 0A
                    // 04 08 05 10 02.
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                // PBCommonRequest goes out as field 2 with header byte 0x12 through its own Write
                // overload. The same field number and type appear in the other two outer messages
                // in this file.
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest c = a.commonRequest;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse c = a.response;
                if (c != null) {
                    // The response is field 3 with header byte 0x1A. A null response is left out
                    // entirely, and a reader then leaves its own response field untouched.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse c = a.commonResponse;
                if (c != null) {
                    // commonResponse is field 4 with header byte 0x22.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            // Writes back any fields with unrecognized numbers that Read stored on this object,
            // placing them after the known fields. A message from a peer with extra fields
            // therefore keeps them when it is read and written again.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Deserializes into a or into a new instance when a is null. If a is passed in, values
        /// from the stream are merged into it rather than replacing it. The return value is the
        /// object to use, because a may have been created inside this method.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage Read(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage a, ProtoBuf.ProtoReader b) {
            // ReadFieldHeader returns 0 at the end of the current stream or sub-item, which ends
            // the loop. Fields may arrive in any order and may repeat; each occurrence is handled
            // in turn.
            for (int fieldNumber; (fieldNumber = b.ReadFieldHeader()) > 0;) {
                switch (fieldNumber) {
                case 1: {
                        // The target is created on the first field, whatever its number, so an
                        // empty input still reaches the fallback after the loop.
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage();
                            // NoteObject registers the new instance with the reader before its
                            // contents are read, so the reader can track it while nested objects
                            // are being built.
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        // The current request, possibly null, is passed into the nested Read so a
                        // repeated field 1 merges into the existing object instead of discarding
                        // it. With bytes 0A 02 08 05 0A 02 10 02, type ends as 5 and version as 2
                        // on the same request.
                        com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest c_ = a.request;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested loop then stops at the end of the sub-message, and
                        // EndSubItem checks that exactly that length was consumed.
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // The field is assigned only when the nested Read produced a value, so an
                        // existing request is never overwritten with null.
                        if (c__ != null) a.request = c__;
                        break;
                    }
                case 2: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest c_ = a.commonRequest;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // Same merge-then-assign rule for commonRequest. It is read by the
                        // PBCommonRequest overload of Read.
                        if (c__ != null) a.commonRequest = c__;
                        break;
                    }
                case 3: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse c_ = a.response;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // A response that already exists on a is updated in place by the nested
                        // Read, and the assignment only matters when it was null.
                        if (c__ != null) a.response = c__;
                        break;
                    }
                case 4: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse c_ = a.commonResponse;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        if (c__ != null) a.commonResponse = c__;
                        break;
                    }
                // Any field number other than 1 to 4 lands here. This includes a field number that
                // is known but arrives with an unexpected wire type, which the typed reads above
                // would otherwise have to handle.
                default: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        // AppendExtensionData consumes the whole field from the reader and keeps
                        // its raw bytes on a. Without consuming it, the next ReadFieldHeader would
                        // start in the middle of the field's payload. The kept bytes are what
                        // Write later passes to ProtoWriter.AppendExtensionData.
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // Reached when the input held no fields at all, for example a zero-length sub-message.
            // A fresh default instance is returned so callers never get null.
            if (a == null) {
                com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage();
                ProtoBuf.ProtoReader.NoteObject(b_, b);
                a = b_;
            }
            return a;
        }
        /// <summary>
        /// Serializes the raid prepare request: type, version and difficulty as varint fields 1, 2
        /// and 3. Each is written only when its Specified flag is true, so a value of 0 is still
        /// sent if it was marked as set, and an unset value is never sent.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest a, ProtoBuf.ProtoWriter b) {
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest), ((object)a).GetType());
            // Example: type 5 with typeSpecified true gives header 0x08 followed by 0x05. A
            // negative int32 is sign-extended and always takes ten bytes as a varint.
            if (a.typeSpecified) {
                int c = a.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            if (a.versionSpecified) {
                int c = a.version;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            // difficulty uses header byte 0x18, field 3 with WireType.Variant (0).
            if (a.difficultySpecified) {
                int c = a.difficulty;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            // Unknown fields stored on this request by an earlier Read are written after
            // difficulty.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads the three varint fields. Because each case assigns the value directly, a field
        /// repeated in the stream ends with its last value, so 08 01 08 04 yields type 4.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest a, ProtoBuf.ProtoReader b) {
            for (int fieldNumber; (fieldNumber = b.ReadFieldHeader()) > 0;) {
                switch (fieldNumber) {
                case 1: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        int c_ = b.ReadInt32();
                        a.type = c_;
                        // The flag is set even when the value read is 0, so the next Write sends
                        // the field again instead of dropping it.
                        a.typeSpecified = true;
                        break;
                    }
                case 2: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        // ReadInt32 reads a varint and keeps its low 32 bits as a signed int.
                        int c_ = b.ReadInt32();
                        a.version = c_;
                        a.versionSpecified = true;
                        break;
                    }
                case 3: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        int c_ = b.ReadInt32();
                        a.difficulty = c_;
                        a.difficultySpecified = true;
                        break;
                    }
                // Fields other than 1 to 3 are kept as extension data, so a request with an added
                // field round-trips unchanged.
                default: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty request body, as in the outer bytes 0A 00, still yields a non-null
            // PBRequest with no flags set.
            if (a == null) {
                com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(b_, b);
                a = b_;
            }
            return a;
        }
        /// <summary>
        /// Serializes the raid prepare response. playback is a nested message in field 1, written
        /// only when non-null. version is varint field 2, written only when versionSpecified is
        /// true.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse a, ProtoBuf.ProtoWriter b) {
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse), ((object)a).GetType());
            {
                // playback is written by the VALRORIO.Data.PlaybackData overload of Write, framed
                // as a length-delimited sub-item like the outer fields.
                VALRORIO.Data.PlaybackData c = a.playback;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            // version is gated by its flag rather than by a null check, because int cannot be
            // null. A response whose version was never set carries no field 2.
            if (a.versionSpecified) {
                int c = a.version;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads a raid prepare response. A nested playback is merged into any existing one, and
        /// version is overwritten by each occurrence of field 2.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse a, ProtoBuf.ProtoReader b) {
            for (int fieldNumber; (fieldNumber = b.ReadFieldHeader()) > 0;) {
                switch (fieldNumber) {
                case 1: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        // The current playback is passed to the nested Read so that repeated or
                        // split field 1 data merges into one object.
                        VALRORIO.Data.PlaybackData c_ = a.playback;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        VALRORIO.Data.PlaybackData c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // The guard keeps an existing playback when the nested Read yields null.
                        if (c__ != null) a.playback = c__;
                        break;
                    }
                case 2: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        int c_ = b.ReadInt32();
                        a.version = c_;
                        // The flag records that version came from the stream, which makes the next
                        // Write include it.
                        a.versionSpecified = true;
                        break;
                    }
                // Unknown fields, including a field 1 or 2 that uses another wire type, are
                // preserved as extension data.
                default: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // Empty input yields a default response with playback null and versionSpecified false.
            if (a == null) {
                com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRaidInstancePrepareMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(b_, b);
                a = b_;
            }
            return a;
        }
        /// <summary>
        /// Serializes PBRecoverAccountMessage with the same four-field layout and header bytes
        /// 0x0A, 0x12, 0x1A and 0x22 as the raid prepare message. The nested request and response
        /// use the PBRecoverAccountMessage overloads, while the common fields use the shared
        /// PBCommonRequest and PBCommonResponse ones.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage a, ProtoBuf.ProtoWriter b) {
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage), ((object)a).GetType());
            {
                // Each field is read into a local once, and that same reference is null-checked
                // and written.
                com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest c = a.request;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest c = a.commonRequest;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse c = a.response;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse c = a.commonResponse;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            // Unknown fields kept from an earlier read are written last.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads PBRecoverAccountMessage by the same rules as the raid prepare Read: nested
        /// messages are merged into existing fields, unknown numbers become extension data, and the
        /// result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage Read(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage a, ProtoBuf.ProtoReader b) {
            for (int fieldNumber; (fieldNumber = b.ReadFieldHeader()) > 0;) {
                switch (fieldNumber) {
                case 1: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        // An existing request is handed to the nested Read for merging, and the
                        // framing below limits that Read to this field's bytes.
                        com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest c_ = a.request;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        if (c__ != null) a.request = c__;
                        break;
                    }
                case 2: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest c_ = a.commonRequest;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        if (c__ != null) a.commonRequest = c__;
                        break;
                    }
                case 3: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse c_ = a.response;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // Assigned only when non-null, so an earlier response survives.
                        if (c__ != null) a.response = c__;
                        break;
                    }
                case 4: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse c_ = a.commonResponse;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse c__ = Read(c_, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        if (c__ != null) a.commonResponse = c__;
                        break;
                    }
                // Any field number besides 1 to 4 is consumed and stored on the object as
                // extension data.
                default: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // With no fields in the input, a default message with all four fields null is
            // returned.
            if (a == null) {
                com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage();
                ProtoBuf.ProtoReader.NoteObject(b_, b);
                a = b_;
            }
            return a;
        }
        /// <summary>
        /// Serializes the recover account request, whose only known field is email, number 3.
        /// Fields 1 and 2 are not written by this method.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest a, ProtoBuf.ProtoWriter b) {
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest), ((object)a).GetType());
            // Both checks must pass. With emailSpecified true and email null, nothing is written.
            // Example: email "abc" gives header 0x1A, length 0x03 and the three UTF-8 bytes, so 1A
            // 03 61 62 63.
            if (a.emailSpecified) {
                string c = a.email;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(c, b);
                }
            }
            // Extension data is written after email, so any fields 1 or 2 stored by an earlier
            // Read are emitted here.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads the recover account request. Only field 3 is decoded; every other number, fields 1
        /// and 2 included, goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest a, ProtoBuf.ProtoReader b) {
            for (int fieldNumber; (fieldNumber = b.ReadFieldHeader()) > 0;) {
                switch (fieldNumber) {
                case 3: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        // ReadString reads a length-prefixed UTF-8 string. A later field 3
                        // replaces an earlier one.
                        string c_ = b.ReadString();
                        // The null guard leaves the previous email in place if no string came
                        // back, yet emailSpecified is still set on the next line.
                        if (c_ != null) a.email = c_;
                        a.emailSpecified = true;
                        break;
                    }
                // Field numbers other than 3 are kept as raw bytes for the next Write.
                default: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty request body returns a default instance with emailSpecified false.
            if (a == null) {
                com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(b_, b);
                a = b_;
            }
            return a;
        }
        /// <summary>
        /// Serializes the recover account response: result as varint field 1 with header 0x08,
        /// written only when resultSpecified is true, followed by any extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse a, ProtoBuf.ProtoWriter b) {
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse), ((object)a).GetType());
            // A result of 0 is written as 08 00 when the flag is set. It is left out when the flag
            // is false, whatever its value.
            if (a.resultSpecified) {
                int c = a.result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads result from field 1, with the last occurrence winning, and marks it as specified.
        /// Other numbers are kept as extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse a, ProtoBuf.ProtoReader b) {
            for (int fieldNumber; (fieldNumber = b.ReadFieldHeader()) > 0;) {
                switch (fieldNumber) {
                case 1: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        int c_ = b.ReadInt32();
                        a.result = c_;
                        // Setting the flag makes a decoded result of 0 distinguishable from one
                        // that was never received.
                        a.resultSpecified = true;
                        break;
                    }
                default: {
                        if (a == null) {
                            com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(b_, b);
                            a = b_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // Input with no fields yields a default response whose result is not marked as
            // specified.
            if (a == null) {
                com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse b_ = new com.zenmera.highlordserver.proto.rpc.PBRecoverAccountMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(b_, b);
                a = b_;
            }
            return a;
        }
        /// <summary>
        /// Serializes PBRecruitHeroMessage with the same four length-delimited fields as the two
        /// messages above. The nested request and response use the PBRecruitHeroMessage overloads
        /// and the common fields use the shared ones.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage a, ProtoBuf.ProtoWriter b) {
            // The exact-type check rejects subclasses, as in the other Write overloads.
            if (((object)a).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage), ((object)a).GetType());
            {
                com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBRequest c = a.request;
                if (c != null) {
                    // Header 0x0A, field 1, length-delimited. Its length is filled in by
                    // EndSubItem once the nested request has been written.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBCommonRequest c = a.commonRequest;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBRecruitHeroMessage.PBResponse c = a.response;
                if (c != null) {
                    // The response is field 3 and is left out when null, so a message holding only
                    // a request and commonRequest carries only fields 1 and 2.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            {
                com.zenmera.highlordserver.proto.rpc.PBCommonResponse c = a.commonResponse;
                if (c != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(c, b);
                    Write(c, b);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, b);
                }
            }
            // Any unknown fields stored on the message are written after field 4.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
