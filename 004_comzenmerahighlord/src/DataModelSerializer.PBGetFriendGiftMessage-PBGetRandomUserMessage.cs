/*
 * Hand-written protobuf-net read and write routines for three RPC message types and their nested
 * request and response types, chosen by overload on the parameter type. Each outer message uses
 * the same layout: field 1 request, field 2 commonRequest, field 3 response and field 4
 * commonResponse, each sent as a length-delimited sub-message. Write methods emit the non-null
 * fields in field order and then any stored unknown fields. Read methods loop over field headers,
 * dispatch on the field number, create the target object lazily, and keep unrecognised fields as
 * extension data so a read-then-write round trip preserves them. The nested types are read and
 * written through the same overload set, with every sub-message bracketed by a
 * StartSubItem/EndSubItem pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord {
    public sealed partial class DataModelSerializer : TypeModel {
        /// <summary>
        /// Builds or fills a PBGetFriendGiftMessage from the reader, merging into the passed
        /// instance when one is given and allocating one otherwise. For example, a stream holding
        /// field 3 and then field 1 runs the response branch and then the request branch, reusing
        /// the same object. A stream with no fields still returns a new, empty object rather than
        /// null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage instance, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends
            // the loop; each positive value is the field number of the header just read.
            while ((num = source.ReadFieldHeader()) > 0) {
                SubItemToken token;
                // The nested ifs act as a switch on the field number: 1, 2, 3 and 4 are known
                // sub-messages, and any other number falls through to extension data.
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                // The instance is created only when a field arrives, and
                                // NoteObject registers it with the reader before its contents are
                                // read, which the reader needs for reference tracking.
                                if (instance == null) {
                                    com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value2 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage();
                                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                                    instance = value2;
                                }
                                // An unknown field is stored raw on the instance instead of being
                                // discarded, so Write can emit it again through
                                // ProtoWriter.AppendExtensionData.
                                source.AppendExtensionData(instance);
                            } else {
                                if (instance == null) {
                                    com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value3 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage();
                                    ProtoBuf.ProtoReader.NoteObject(value3, source);
                                    instance = value3;
                                }
                                // The current commonResponse is handed to the nested Read, so a
                                // repeated field 4 merges into the existing object instead of
                                // replacing it; this follows protobuf merge rules for singular
                                // message fields.
                                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = instance.commonResponse;
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes. The matching EndSubItem must run after the
                                // nested Read to check that the limit was reached and to restore
                                // the outer limit; skipping it would leave the reader stuck inside
                                // the sub-message.
                                token = ProtoBuf.ProtoReader.StartSubItem(source);
                                value4 = Read(value4, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value5 = value4;
                                // The field is assigned only when the nested Read yields an
                                // object, so an existing value is never overwritten with null.
                                if (value5 != null) {
                                    instance.commonResponse = value5;
                                }
                            }
                        } else {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value6 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage();
                                ProtoBuf.ProtoReader.NoteObject(value6, source);
                                instance = value6;
                            }
                            // Field 3 follows the same merge-into-existing pattern as field 4,
                            // using the PBResponse overload of Read further down.
                            com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse value7 = instance.response;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            value7 = Read(value7, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse value8 = value7;
                            if (value8 != null) {
                                instance.response = value8;
                            }
                        }
                    } else {
                        if (instance == null) {
                            com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value9 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage();
                            ProtoBuf.ProtoReader.NoteObject(value9, source);
                            instance = value9;
                        }
                        // Field 2 carries the shared request header and is merged the same way
                        // through the PBCommonRequest overload of Read.
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value10 = instance.commonRequest;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        value10 = Read(value10, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value11 = value10;
                        if (value11 != null) {
                            instance.commonRequest = value11;
                        }
                    }
                } else {
                    if (instance == null) {
                        com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value12 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage();
                        ProtoBuf.ProtoReader.NoteObject(value12, source);
                        instance = value12;
                    }
                    // Field 1 is merged through the PBGetFriendGiftMessage.PBRequest overload,
                    // which stores everything it reads as extension data.
                    com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest value13 = instance.request;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    value13 = Read(value13, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest value14 = value13;
                    if (value14 != null) {
                        instance.request = value14;
                    }
                }
            }
            // Runs when the stream held no fields and no instance was supplied, so callers always
            // get a non-null message back.
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage value15 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage();
                ProtoBuf.ProtoReader.NoteObject(value15, source);
                instance = value15;
            }
            return instance;
        }
        /// <summary>
        /// PBRequest has no declared fields, so writing it only checks the exact type and then
        /// emits whatever unknown fields it kept. A request that was created locally and never read
        /// from a stream therefore writes an empty sub-message.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest obj, ProtoBuf.ProtoWriter dest) {
            // Only the exact declared type is accepted; ThrowUnexpectedSubtype fails when obj is a
            // derived type, because this serializer knows nothing about extra fields on
            // subclasses.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field number is unknown to PBRequest, so each header read goes straight into
        /// extension data. Given an empty sub-message and a null instance, it still returns a fresh
        /// object, which the caller then assigns to the request field.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest value2 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                // AppendExtensionData consumes the field body that follows the header; without it
                // the next ReadFieldHeader would misread the remaining bytes.
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest value3 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            return instance;
        }
        /// <summary>
        /// Like the request type, PBResponse here has no declared fields, so its serialized form
        /// consists only of preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a friend-gift response by keeping all of its fields as extension data, allocating
        /// the instance on the first field or at the end if the sub-message is empty.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse value2 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse value3 = new com.zenmera.highlordserver.proto.rpc.PBGetFriendGiftMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            return instance;
        }
        /// <summary>
        /// Writes PBGetPVPTopRankMessage as up to four length-delimited fields in ascending order,
        /// 1 to 4, skipping any that are null, and then appends unknown fields. A message with all
        /// four fields null and no extension data writes zero bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest value = obj.request;
            if (value != null) {
                // WireType.String is the length-delimited wire type, used here for a nested
                // message rather than for text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves space for the length prefix, the nested Write fills the
                // body, and EndSubItem writes the final length. The three calls must stay paired
                // in this order.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest value2 = obj.commonRequest;
            // One token variable serves fields 2 to 4; this works because each StartSubItem is
            // closed by its EndSubItem before the next field starts.
            SubItemToken token2;
            if (value2 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                token2 = ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
                Write(value2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse value3 = obj.response;
            if (value3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                token2 = ProtoBuf.ProtoWriter.StartSubItem(value3, dest);
                Write(value3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = obj.commonResponse;
            if (value4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                token2 = ProtoBuf.ProtoWriter.StartSubItem(value4, dest);
                Write(value4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            // Unknown fields kept from an earlier read are written after the known ones, so they
            // survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads PBGetPVPTopRankMessage with the same field map and merge rules as the friend-gift
        /// reader: 1 request, 2 commonRequest, 3 response, 4 commonResponse, anything else kept as
        /// extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                SubItemToken token;
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                if (instance == null) {
                                    com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value2 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage();
                                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                                    instance = value2;
                                }
                                source.AppendExtensionData(instance);
                            } else {
                                if (instance == null) {
                                    com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value3 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage();
                                    ProtoBuf.ProtoReader.NoteObject(value3, source);
                                    instance = value3;
                                }
                                // Passing the existing commonResponse lets several field-4
                                // occurrences in one stream merge into a single object.
                                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = instance.commonResponse;
                                token = ProtoBuf.ProtoReader.StartSubItem(source);
                                value4 = Read(value4, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value5 = value4;
                                if (value5 != null) {
                                    instance.commonResponse = value5;
                                }
                            }
                        } else {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value6 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage();
                                ProtoBuf.ProtoReader.NoteObject(value6, source);
                                instance = value6;
                            }
                            // The PBResponse overload called here is the one that parses the
                            // repeated topRankItems field.
                            com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse value7 = instance.response;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            value7 = Read(value7, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse value8 = value7;
                            if (value8 != null) {
                                instance.response = value8;
                            }
                        }
                    } else {
                        if (instance == null) {
                            com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value9 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage();
                            ProtoBuf.ProtoReader.NoteObject(value9, source);
                            instance = value9;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value10 = instance.commonRequest;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        value10 = Read(value10, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value11 = value10;
                        if (value11 != null) {
                            instance.commonRequest = value11;
                        }
                    }
                } else {
                    if (instance == null) {
                        com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value12 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage();
                        ProtoBuf.ProtoReader.NoteObject(value12, source);
                        instance = value12;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest value13 = instance.request;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    value13 = Read(value13, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest value14 = value13;
                    if (value14 != null) {
                        instance.request = value14;
                    }
                }
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage value15 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage();
                ProtoBuf.ProtoReader.NoteObject(value15, source);
                instance = value15;
            }
            return instance;
        }
        /// <summary>
        /// The PVP request has no declared fields; after the exact-type check, only preserved
        /// unknown fields are written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// All fields of the PVP request are treated as unknown and stored as extension data; an
        /// empty sub-message yields a new empty request.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest value2 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest value3 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            return instance;
        }
        /// <summary>
        /// Writes each entry of topRankItems as its own field-1 sub-message, which is the unpacked
        /// encoding of a repeated message field. A null list and an empty list both write no field
        /// 1 at all, so a reader cannot tell them apart.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse), obj.GetType());
            }
            var topRankItems = obj.topRankItems;
            if (topRankItems != null) {
                // The enumerator is walked directly, so list order is preserved on the wire; for
                // three items the output is three consecutive field-1 entries.
                var enumerator = topRankItems.GetEnumerator();
                while (enumerator.MoveNext()) {
                    com.zenmera.highlordserver.proto.view.PBViewPVPRankItem rankItem = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rankItem, dest);
                    // Each item goes through the PBViewPVPRankItem overload of Write inside its
                    // own length-delimited sub-item.
                    Write(rankItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the PVP response, where field 1 is a repeated PBViewPVPRankItem and any other
        /// field is kept as extension data. For fields 1, 1, 5, 1, the first two items are read in
        /// one pass of the inner loop, field 5 goes to extension data, and the last item starts a
        /// new pass.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num != 1) {
                    if (instance == null) {
                        com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse value2 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse();
                        ProtoBuf.ProtoReader.NoteObject(value2, source);
                        instance = value2;
                    }
                    source.AppendExtensionData(instance);
                } else {
                    if (instance == null) {
                        com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse value3 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse();
                        ProtoBuf.ProtoReader.NoteObject(value3, source);
                        instance = value3;
                    }
                    // Starts from the list already on the instance, so items read from the stream
                    // are added after any existing entries.
                    List<com.zenmera.highlordserver.proto.view.PBViewPVPRankItem> value4 = instance.topRankItems;
                    if (value4 == null) {
                        value4 = new List<com.zenmera.highlordserver.proto.view.PBViewPVPRankItem>();
                    }
                    // The current field number, which is 1 here, is saved so the inner loop can
                    // keep consuming headers only while they repeat that same field.
                    int num2 = source.FieldNumber;
                    // The do/while reads the first item unconditionally because its header has
                    // already been consumed by the outer loop's ReadFieldHeader.
                    do {
                        List<com.zenmera.highlordserver.proto.view.PBViewPVPRankItem> items = value4;
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null instance is passed, so each element is built as a new object;
                        // repeated entries are never merged into one another.
                        com.zenmera.highlordserver.proto.view.PBViewPVPRankItem item = Read((com.zenmera.highlordserver.proto.view.PBViewPVPRankItem)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                }
            }
            // An empty response sub-message still produces an object, leaving topRankItems as it
            // was on the new instance.
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse value7 = new com.zenmera.highlordserver.proto.rpc.PBGetPVPTopRankMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(value7, source);
                instance = value7;
            }
            return instance;
        }
        /// <summary>
        /// Writes PBGetRandomUserMessage with the same four-field layout as the other outer
        /// messages, in field order 1 to 4, skipping null fields and then appending unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage), obj.GetType());
            }
            com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest value = obj.request;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest value2 = obj.commonRequest;
            SubItemToken token2;
            if (value2 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                token2 = ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
                Write(value2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse value3 = obj.response;
            if (value3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                token2 = ProtoBuf.ProtoWriter.StartSubItem(value3, dest);
                Write(value3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = obj.commonResponse;
            if (value4 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                token2 = ProtoBuf.ProtoWriter.StartSubItem(value4, dest);
                Write(value4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads PBGetRandomUserMessage with the same dispatch as the other outer readers. Known
        /// sub-messages are merged into existing values, and the message is created lazily or at
        /// the end when the stream holds no fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                SubItemToken token;
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                if (instance == null) {
                                    com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value2 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage();
                                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                                    instance = value2;
                                }
                                source.AppendExtensionData(instance);
                            } else {
                                if (instance == null) {
                                    com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value3 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage();
                                    ProtoBuf.ProtoReader.NoteObject(value3, source);
                                    instance = value3;
                                }
                                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value4 = instance.commonResponse;
                                token = ProtoBuf.ProtoReader.StartSubItem(source);
                                value4 = Read(value4, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                com.zenmera.highlordserver.proto.rpc.PBCommonResponse value5 = value4;
                                if (value5 != null) {
                                    instance.commonResponse = value5;
                                }
                            }
                        } else {
                            if (instance == null) {
                                com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value6 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage();
                                ProtoBuf.ProtoReader.NoteObject(value6, source);
                                instance = value6;
                            }
                            // The response is read through the PBGetRandomUserMessage.PBResponse
                            // overload; only its Write counterpart appears in this set of
                            // routines.
                            com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse value7 = instance.response;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            value7 = Read(value7, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse value8 = value7;
                            if (value8 != null) {
                                instance.response = value8;
                            }
                        }
                    } else {
                        if (instance == null) {
                            com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value9 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage();
                            ProtoBuf.ProtoReader.NoteObject(value9, source);
                            instance = value9;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value10 = instance.commonRequest;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        value10 = Read(value10, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest value11 = value10;
                        if (value11 != null) {
                            instance.commonRequest = value11;
                        }
                    }
                } else {
                    if (instance == null) {
                        com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value12 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage();
                        ProtoBuf.ProtoReader.NoteObject(value12, source);
                        instance = value12;
                    }
                    com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest value13 = instance.request;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    value13 = Read(value13, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest value14 = value13;
                    if (value14 != null) {
                        instance.request = value14;
                    }
                }
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage value15 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage();
                ProtoBuf.ProtoReader.NoteObject(value15, source);
                instance = value15;
            }
            return instance;
        }
        /// <summary>
        /// The random-user request has no declared fields, so after the exact-type check it only
        /// writes its preserved unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field of the random-user request goes into extension data, and a new instance is
        /// returned even for an empty sub-message.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (instance == null) {
                    com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest value2 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest();
                    ProtoBuf.ProtoReader.NoteObject(value2, source);
                    instance = value2;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest value3 = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(value3, source);
                instance = value3;
            }
            return instance;
        }
        /// <summary>
        /// Writes each entry of users as a separate field-1 sub-message in list order; a null or
        /// empty list contributes no bytes before the extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse obj, ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse), obj.GetType());
            }
            var users = obj.users;
            if (users != null) {
                var enumerator = users.GetEnumerator();
                while (enumerator.MoveNext()) {
                    com.zenmera.highlordserver.proto.view.PBViewUserSimple user = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user, dest);
                    // Each user is written through the PBViewUserSimple overload of Write,
                    // bracketed so that EndSubItem can write its length prefix.
                    Write(user, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // As in every Write here, unknown fields are appended last, after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
