/*
 * Converts several protocol-buffer messages to and from the protobuf-net wire format: the
 * check-version response, the collect-taxes envelope with its request and response parts, and the
 * common request block. Each Read overload loops over field headers until the reader reports the
 * end of the current message. It creates its target object on the first field it meets, then
 * stores each known field and sets the matching Specified flag. Each Write overload checks the
 * runtime type, emits only the fields that are flagged as present (and non-null where they are
 * references), then re-emits any unknown fields kept from an earlier read. Nested messages are
 * written and read between paired StartSubItem/EndSubItem calls, and the matching overload is
 * chosen by the static type of the argument.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges the fields of a PBCheckVersionMessage.PBResponse into baseObject, or into a new
        /// instance if baseObject is null, and returns that instance. Fields that are absent from
        /// the stream keep their previous values and Specified flags. For example, a stream holding
        /// only fields 1 and 3 sets mustUpgrade, url, mustUpgradeSpecified and urlSpecified, and
        /// leaves every other member untouched.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse baseObject, ProtoBuf.ProtoReader reader_)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream, or at the end of the sub-item
            // that the caller opened with StartSubItem, so the loop stops at the message boundary.
            // A positive value is the field number, and the reader keeps the wire type for the
            // value read that follows.
            while ((num = reader_.ReadFieldHeader()) > 0)
            {
                // Shared by the three boolean fields (1, 2 and 6), because each case assigns it
                // before use.
                bool bool_;
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when a field actually arrives, and is
                            // registered with the reader through NoteObject before any member is
                            // assigned. Every case repeats this block because any field number may
                            // come first.
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // Only the varint is decoded here; the Specified flag is set even when
                            // the value is false, so an explicit false stays distinct from a field
                            // that never arrived.
                            bool_ = reader_.ReadBoolean();
                            baseObject.mustUpgrade = bool_;
                            baseObject.mustUpgradeSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            bool_ = reader_.ReadBoolean();
                            baseObject.needUpgrade = bool_;
                            baseObject.needUpgradeSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            // If ReadString yields null, url keeps its earlier value, but
                            // urlSpecified is still set to true below.
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.url = string_;
                            }
                            baseObject.urlSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.bundleUrl = string_;
                            }
                            baseObject.bundleUrlSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // Field 5 is read as a signed 32-bit varint, so a value whose 64-bit
                            // varint does not fit in an int is subject to the reader's overflow
                            // handling.
                            int int_ = reader_.ReadInt32();
                            baseObject.type = int_;
                            baseObject.typeSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            bool_ = reader_.ReadBoolean();
                            baseObject.clearCache = bool_;
                            baseObject.clearCacheSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            // Fields 7, 8 and 9 follow the same pattern as field 3: a null string
                            // leaves the member as it was, but its Specified flag is still raised.
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.backupBundleUrl = string_;
                            }
                            baseObject.backupBundleUrlSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.pchecksum = string_;
                            }
                            baseObject.pchecksumSpecified = true;
                            break;
                        }
                    case 9:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.basechecksum = string_;
                            }
                            baseObject.basechecksumSpecified = true;
                            break;
                        }
                    // Any field number other than 1 to 9 is kept as extension data on the object
                    // instead of being dropped, so a later Write can emit it again. This is why
                    // the object has to exist before the call.
                    default:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            reader_.AppendExtensionData(baseObject);
                            break;
                        }
                }
            }
            // A message with no fields at all still produces a fresh, registered instance, so this
            // method never returns null, even for an empty payload.
            if (baseObject == null)
            {
                var val = new com.zenmera.highlordserver.proto.rpc.PBCheckVersionMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                baseObject = val;
            }
            return baseObject;
        }

        /// <summary>
        /// Writes a PBCollectTaxesMessage as up to four length-delimited sub-messages, numbered 1
        /// to 4, followed by any retained unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage object_, ProtoBuf.ProtoWriter writer_)
        {
            // Only the exact type is accepted. An instance of a derived class makes
            // ThrowUnexpectedSubtype raise instead of being written with a partial set of fields.
            if (object_.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage), object_.GetType());
            }
            // A null part is skipped, so its field number does not appear at all. A non-null part
            // is written under WireType.String, which makes it length-prefixed.
            com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest request = object_.request;
            if (request != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer_);
                // StartSubItem returns a token that must be passed back to EndSubItem after the
                // nested Write. The pair is what fixes the sub-message's length prefix, so calls
                // must not be added between them for other fields.
                var token_ = ProtoBuf.ProtoWriter.StartSubItem(request, writer_);
                // This resolves to the PBRequest overload because of the static type of request.
                Write(request, writer_);
                ProtoBuf.ProtoWriter.EndSubItem(token_, writer_);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = object_.commonRequest;
            if (commonRequest != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer_);
                var token_ = ProtoBuf.ProtoWriter.StartSubItem(commonRequest, writer_);
                // This resolves to the PBCommonRequest overload, whose Specified checks decide
                // which of its eight fields appear inside this sub-item.
                Write(commonRequest, writer_);
                ProtoBuf.ProtoWriter.EndSubItem(token_, writer_);
            }
            com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse response = object_.response;
            if (response != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer_);
                var token_ = ProtoBuf.ProtoWriter.StartSubItem(response, writer_);
                Write(response, writer_);
                ProtoBuf.ProtoWriter.EndSubItem(token_, writer_);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = object_.commonResponse;
            if (commonResponse != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer_);
                var token_ = ProtoBuf.ProtoWriter.StartSubItem(commonResponse, writer_);
                // This resolves to the Write(PBCommonResponse) overload, picked by the static type
                // of commonResponse.
                Write(commonResponse, writer_);
                ProtoBuf.ProtoWriter.EndSubItem(token_, writer_);
            }
            // Unknown fields gathered by an earlier Read are written after all known fields, so
            // they survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(object_, writer_);
        }

        /// <summary>
        /// Reads a PBCollectTaxesMessage, merging into baseObject when one is supplied. Each nested
        /// part is read into the object's existing member, so a part that arrives twice is merged
        /// instead of replaced.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage Read(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage baseObject, ProtoBuf.ProtoReader reader_)
        {
            int num;
            while ((num = reader_.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // StartSubItem limits the reader to the sub-message's length, so the
                            // nested Read loop stops at its end. EndSubItem then restores the
                            // outer limit, so the two calls must stay paired around the Read.
                            var token_ = ProtoBuf.ProtoReader.StartSubItem(reader_);
                            // Passing baseObject.request (possibly null) lets the nested Read
                            // either fill the existing request or create a new one.
                            com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest request_ = Read(baseObject.request, reader_);
                            ProtoBuf.ProtoReader.EndSubItem(token_, reader_);
                            com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest request;
                            // The result is stored only when it is non-null; otherwise the member
                            // keeps whatever it held.
                            if ((request = request_) != null)
                            {
                                baseObject.request = request;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            var token_ = ProtoBuf.ProtoReader.StartSubItem(reader_);
                            // The same merge applies to the common request: a second field-2
                            // occurrence adds to the PBCommonRequest already read.
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest_ = Read(baseObject.commonRequest, reader_);
                            ProtoBuf.ProtoReader.EndSubItem(token_, reader_);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest;
                            if ((commonRequest = commonRequest_) != null)
                            {
                                baseObject.commonRequest = commonRequest;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            var token_ = ProtoBuf.ProtoReader.StartSubItem(reader_);
                            com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse response_ = Read(baseObject.response, reader_);
                            ProtoBuf.ProtoReader.EndSubItem(token_, reader_);
                            com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse response;
                            if ((response = response_) != null)
                            {
                                baseObject.response = response;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            var token_ = ProtoBuf.ProtoReader.StartSubItem(reader_);
                            // Calls the Read(PBCommonResponse) overload. This case is the only
                            // route into baseObject.commonResponse on the read side.
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse_ = Read(baseObject.commonResponse, reader_);
                            ProtoBuf.ProtoReader.EndSubItem(token_, reader_);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse;
                            if ((commonResponse = commonResponse_) != null)
                            {
                                baseObject.commonResponse = commonResponse;
                            }
                            break;
                        }
                    default:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // Field numbers other than 1 to 4 are kept as extension data on the
                            // envelope.
                            reader_.AppendExtensionData(baseObject);
                            break;
                        }
                }
            }
            // An empty envelope still yields a new, registered instance whose four parts stay
            // null.
            if (baseObject == null)
            {
                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage();
                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                baseObject = val;
            }
            return baseObject;
        }

        /// <summary>
        /// Writes the request part with two optional varint fields, each emitted only when its
        /// Specified flag is set. For example, key = 5 with collectTimes not specified gives the
        /// header byte 0x08 ((1 &lt;&lt; 3) | 0 for a varint) followed by 0x05, and nothing for
        /// field 2.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest object_, ProtoBuf.ProtoWriter writer_)
        {
            if (object_.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest), object_.GetType());
            }
            if (object_.keySpecified)
            {
                // The value is copied into a local, and then the header and the value are written.
                // The header must come first because the reader pairs each value with the header
                // before it.
                long num_ = object_.key;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer_);
                ProtoBuf.ProtoWriter.WriteInt64(num_, writer_);
            }
            if (object_.collectTimesSpecified)
            {
                // As a plain int32 varint, a negative collectTimes is sign-extended to 64 bits and
                // takes ten bytes on the wire.
                int num_ = object_.collectTimes;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer_);
                ProtoBuf.ProtoWriter.WriteInt32(num_, writer_);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(object_, writer_);
        }

        /// <summary>
        /// Reads the request part, setting key from field 1 and collectTimes from field 2, and
        /// keeping any other field as extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest baseObject, ProtoBuf.ProtoReader reader_)
        {
            int num;
            while ((num = reader_.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // key is read as a 64-bit varint, matching WriteInt64 in the Write
                            // overload above.
                            long int64_ = reader_.ReadInt64();
                            baseObject.key = int64_;
                            // The Specified flag is raised on read, so writing this request back
                            // out emits key again.
                            baseObject.keySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // Mirrors WriteInt32 above, so a value written as a sign-extended
                            // negative varint reads back as the same negative int.
                            int int_ = reader_.ReadInt32();
                            baseObject.collectTimes = int_;
                            baseObject.collectTimesSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            reader_.AppendExtensionData(baseObject);
                            break;
                        }
                }
            }
            // As in the other Read overloads, an empty sub-message still yields a non-null
            // request.
            if (baseObject == null)
            {
                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                baseObject = val;
            }
            return baseObject;
        }

        /// <summary>
        /// The collect-taxes response has no known fields, so writing it only re-emits extension
        /// data. An instance read from an empty payload therefore writes as an empty sub-message.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse object_, ProtoBuf.ProtoWriter writer_)
        {
            if (object_.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse), object_.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(object_, writer_);
        }

        /// <summary>
        /// With no known field numbers, every incoming field is stored as extension data. The
        /// instance is created on the first field, or after the loop when there are none.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse baseObject, ProtoBuf.ProtoReader reader_)
        {
            int num;
            while ((num = reader_.ReadFieldHeader()) > 0)
            {
                if (baseObject == null)
                {
                    var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse();
                    ProtoBuf.ProtoReader.NoteObject(val, reader_);
                    baseObject = val;
                }
                // No switch is needed here because each field number takes the same path.
                reader_.AppendExtensionData(baseObject);
            }
            if (baseObject == null)
            {
                var val = new com.zenmera.highlordserver.proto.rpc.PBCollectTaxesMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                baseObject = val;
            }
            return baseObject;
        }

        /// <summary>
        /// Writes the common request block of eight optional fields. Strings and byte arrays are
        /// emitted only when their Specified flag is set and the value is non-null; numeric fields
        /// need only the flag. For example, token = "ab" gives the header byte 0x0A ((1 &lt;&lt; 3)
        /// | 2 for length-delimited), then the length 0x02, then the two UTF-8 bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBCommonRequest object_, ProtoBuf.ProtoWriter writer_)
        {
            if (object_.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBCommonRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBCommonRequest), object_.GetType());
            }
            if (object_.tokenSpecified)
            {
                string string_ = object_.token;
                // A flagged but null string is skipped silently, so the reader sees the field as
                // absent and leaves its flag as it was.
                if (string_ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer_);
                    ProtoBuf.ProtoWriter.WriteString(string_, writer_);
                }
            }
            if (object_.versionSpecified)
            {
                string string_ = object_.version;
                if (string_ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer_);
                    ProtoBuf.ProtoWriter.WriteString(string_, writer_);
                }
            }
            if (object_.userIdSpecified)
            {
                long num_ = object_.userId;
                // userId is written as a 64-bit varint. A negative value takes the full ten bytes,
                // the same as any int64 varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer_);
                ProtoBuf.ProtoWriter.WriteInt64(num_, writer_);
            }
            if (object_.clientTypeSpecified)
            {
                string string_ = object_.clientType;
                if (string_ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer_);
                    ProtoBuf.ProtoWriter.WriteString(string_, writer_);
                }
            }
            if (object_.channelSpecified)
            {
                string string_ = object_.channel;
                if (string_ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer_);
                    ProtoBuf.ProtoWriter.WriteString(string_, writer_);
                }
            }
            if (object_.md5Specified)
            {
                // md5 is written as raw length-prefixed bytes, the same wire type as a string but
                // with no text encoding.
                byte[] bytes_ = object_.md5;
                if (bytes_ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer_);
                    ProtoBuf.ProtoWriter.WriteBytes(bytes_, writer_);
                }
            }
            if (object_.confVersionSpecified)
            {
                // confVersion is field 7, written as a 32-bit varint. It is the only int32 in this
                // block.
                int num_ = object_.confVersion;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer_);
                ProtoBuf.ProtoWriter.WriteInt32(num_, writer_);
            }
            if (object_.instanceMd5Specified)
            {
                // instanceMd5 follows the md5 rule: it is written only when its flag is set and
                // the array is non-null.
                byte[] bytes_ = object_.instanceMd5;
                if (bytes_ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer_);
                    ProtoBuf.ProtoWriter.WriteBytes(bytes_, writer_);
                }
            }
            // Retained unknown fields follow the eight known ones, so field order on the wire can
            // differ from the order in which they were first received.
            ProtoBuf.ProtoWriter.AppendExtensionData(object_, writer_);
        }

        /// <summary>
        /// Reads the common request block, setting each of the eight members and its Specified
        /// flag. Unknown field numbers go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBCommonRequest Read(com.zenmera.highlordserver.proto.rpc.PBCommonRequest baseObject, ProtoBuf.ProtoReader reader_)
        {
            int num;
            while ((num = reader_.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            // A null string leaves token unchanged, but tokenSpecified is still
                            // set. The other string fields (2, 4 and 5) follow the same rule.
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.token = string_;
                            }
                            baseObject.tokenSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.version = string_;
                            }
                            baseObject.versionSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // userId is read as a 64-bit varint, the counterpart of WriteInt64
                            // above.
                            long int64_ = reader_.ReadInt64();
                            baseObject.userId = int64_;
                            baseObject.userIdSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.clientType = string_;
                            }
                            baseObject.clientTypeSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            string string_;
                            if ((string_ = reader_.ReadString()) != null)
                            {
                                baseObject.channel = string_;
                            }
                            baseObject.channelSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            byte[] bytes_;
                            // AppendBytes receives the current md5, so a second occurrence of
                            // field 6 is added to the end of the existing bytes instead of
                            // replacing them. For example, an existing 2-byte array and an
                            // incoming 3-byte field give a 5-byte array.
                            if ((bytes_ = ProtoBuf.ProtoReader.AppendBytes(baseObject.md5, reader_)) != null)
                            {
                                baseObject.md5 = bytes_;
                            }
                            baseObject.md5Specified = true;
                            break;
                        }
                    case 7:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // confVersion is decoded as a 32-bit varint, the counterpart of
                            // WriteInt32 in the Write overload.
                            int int_ = reader_.ReadInt32();
                            baseObject.confVersion = int_;
                            baseObject.confVersionSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            byte[] bytes_;
                            // instanceMd5 is appended the same way as md5, so repeated field-8
                            // occurrences are joined.
                            if ((bytes_ = ProtoBuf.ProtoReader.AppendBytes(baseObject.instanceMd5, reader_)) != null)
                            {
                                baseObject.instanceMd5 = bytes_;
                            }
                            baseObject.instanceMd5Specified = true;
                            break;
                        }
                    default:
                        {
                            if (baseObject == null)
                            {
                                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                                baseObject = val;
                            }
                            // Field numbers outside 1 to 8 are kept on the object as extension
                            // data.
                            reader_.AppendExtensionData(baseObject);
                            break;
                        }
                }
            }
            // A common request with no fields still comes back as a new, registered instance with
            // every Specified flag left as the constructor set it.
            if (baseObject == null)
            {
                var val = new com.zenmera.highlordserver.proto.rpc.PBCommonRequest();
                ProtoBuf.ProtoReader.NoteObject(val, reader_);
                baseObject = val;
            }
            return baseObject;
        }
    }
}
