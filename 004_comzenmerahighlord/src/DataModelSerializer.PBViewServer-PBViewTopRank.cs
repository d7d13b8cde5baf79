/*
 * Converts a set of view message types to and from the protobuf wire format through static Write
 * and Read methods on a partial TypeModel subclass. A Write method first checks the object's exact
 * type and then emits numbered fields in ascending order, most of them only when a matching
 * Specified flag is set. It ends by replaying any stored unknown fields. A Read method loops over
 * field headers until the reader returns zero, creating the target object when it is first needed,
 * setting values and Specified flags, and storing unrecognized fields as extension data. Together,
 * the flags and the extension data let a decoded object be written back with the same fields it
 * arrived with.
 */
namespace com.zenmera.highlord {
    using System;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    
    
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Decodes a server entry: fields 1, 2, 3 and 6 are strings, and fields 4 and 5 are 32-bit
        /// varints. The caller may pass null, and the object is then built when the first field
        /// header arrives. Or the caller may pass an existing object, which is filled in place, so
        /// fields absent from the stream keep their prior values. If a field number repeats, the
        /// later occurrence overwrites the earlier one.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewServer Read(com.zenmera.highlordserver.proto.view.PBViewServer instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
            // loop; valid protobuf field numbers start at 1.
            while ((num = source.ReadFieldHeader()) > 0) {
                string str;
                if ((num == 1)) {
                    // The object is created only once a field is actually present. NoteObject
                    // registers it with the reader before any values are set, so the reader's
                    // object tracking sees the same instance that is finally returned.
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    str = source.ReadString();
                    // A null result leaves the existing string untouched, yet the Specified flag
                    // below is still set, so the field counts as received.
                    if ((str != null)) {
                        instance.id = str;
                    }
                    // Set even when the read produced null, so idSpecified records that field 1
                    // appeared in the stream, not that id holds a non-null value.
                    instance.idSpecified = true;
                    continue;
                }
                if ((num == 2)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    str = source.ReadString();
                    if ((str != null)) {
                        instance.name = str;
                    }
                    instance.nameSpecified = true;
                    continue;
                }
                if ((num == 3)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    str = source.ReadString();
                    if ((str != null)) {
                        instance.url = str;
                    }
                    instance.urlSpecified = true;
                    continue;
                }
                // num2 holds the varint fields and str holds the string fields; every branch ends
                // with continue, so exactly one branch handles each header.
                int num2;
                if ((num == 4)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.status = num2;
                    instance.statusSpecified = true;
                    continue;
                }
                if ((num == 5)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.serverId = num2;
                    instance.serverIdSpecified = true;
                    continue;
                }
                if ((num == 6)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    str = source.ReadString();
                    if ((str != null)) {
                        instance.hostId = str;
                    }
                    instance.hostIdSpecified = true;
                    continue;
                }
                // Any field number outside 1 to 6 falls through to here. The instance must exist
                // first because the unknown field's bytes are attached to it as extension data
                // rather than being skipped.
                if ((object.ReferenceEquals(instance, null) == true)) {
                    com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                    global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                    instance = newObject;
                }
                // AppendExtensionData consumes the current field's bytes from the reader and keeps
                // them on the instance, so the loop moves on to the next header.
                source.AppendExtensionData(instance);
            }
            // An empty message with a null input still yields a fresh default object, so callers
            // never get null back.
            if ((object.ReferenceEquals(instance, null) == true)) {
                com.zenmera.highlordserver.proto.view.PBViewServer newObject = new com.zenmera.highlordserver.proto.view.PBViewServer();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                instance = newObject;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a single raid instance as up to three int32 varint fields (type, playCount and
        /// maxCount, numbered 1 to 3). Each is written only when its Specified flag is true.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact declared type is accepted; an object of a derived type throws through
            // ThrowUnexpectedSubtype before anything is written.
            if ((instance.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance), instance.GetType());
            }
            if (instance.typeSpecified) {
                int num1 = instance.type;
                // Field 1 with the Variant wire type gives the tag byte (1 << 3) | 0 = 8. A value
                // of 5 then follows as the single byte 5, while a negative int32 takes ten bytes
                // as a sign-extended varint.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            // Only the flag decides; a playCount of 0 with its flag set is still written as the
            // bytes 16 0.
            if (instance.playCountSpecified) {
                int num2 = instance.playCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            if (instance.maxCountSpecified) {
                int num3 = instance.maxCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            // Replays any unknown fields stored by Read, so a decoded object written back keeps
            // fields this code does not model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Mirrors the Write above: fields 1 to 3 each set a value and raise its Specified flag, so
        /// a later Write emits exactly the fields seen here, plus unknown ones through extension
        /// data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance Read(com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                int num2;
                if ((num == 1)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance newObject = new com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.type = num2;
                    // Setting typeSpecified here lets Write emit type again even when the received
                    // value is 0.
                    instance.typeSpecified = true;
                    continue;
                }
                if ((num == 2)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance newObject = new com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.playCount = num2;
                    instance.playCountSpecified = true;
                    continue;
                }
                if ((num == 3)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance newObject = new com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.maxCount = num2;
                    instance.maxCountSpecified = true;
                    continue;
                }
                // Unmatched field numbers are kept as extension data on the instance, which is
                // created first if needed.
                if ((object.ReferenceEquals(instance, null) == true)) {
                    com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance newObject = new com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance();
                    global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                    instance = newObject;
                }
                source.AppendExtensionData(instance);
            }
            // Guarantees a non-null result even for an empty message.
            if ((object.ReferenceEquals(instance, null) == true)) {
                com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance newObject = new com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                instance = newObject;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes soldier and level as varint fields 1 and 2, each gated on its Specified flag.
        /// With both flags false, only extension data, if any, is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewSoldierLevel instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewSoldierLevel))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewSoldierLevel), instance.GetType());
            }
            if (instance.soldierSpecified) {
                int num1 = instance.soldier;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            if (instance.levelSpecified) {
                int num2 = instance.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads soldier from field 1 and level from field 2 as int32 varints and sets each
        /// Specified flag. For example, the bytes 8 3 16 10 give soldier 3 and level 10, with both
        /// flags true.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewSoldierLevel Read(com.zenmera.highlordserver.proto.view.PBViewSoldierLevel instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                int num2;
                if ((num == 1)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSoldierLevel newObject = new com.zenmera.highlordserver.proto.view.PBViewSoldierLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.soldier = num2;
                    instance.soldierSpecified = true;
                    continue;
                }
                if ((num == 2)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSoldierLevel newObject = new com.zenmera.highlordserver.proto.view.PBViewSoldierLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.level = num2;
                    instance.levelSpecified = true;
                    continue;
                }
                // Other field numbers become extension data rather than being discarded.
                if ((object.ReferenceEquals(instance, null) == true)) {
                    com.zenmera.highlordserver.proto.view.PBViewSoldierLevel newObject = new com.zenmera.highlordserver.proto.view.PBViewSoldierLevel();
                    global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                    instance = newObject;
                }
                source.AppendExtensionData(instance);
            }
            if ((object.ReferenceEquals(instance, null) == true)) {
                com.zenmera.highlordserver.proto.view.PBViewSoldierLevel newObject = new com.zenmera.highlordserver.proto.view.PBViewSoldierLevel();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                instance = newObject;
            }
            return instance;
        }
        
        /// <summary>
        /// Unlike the flag-gated writers, gid and count are written on every call as fields 2 and
        /// 3. A default object of zeros still emits both, as the bytes 16 0 24 0.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewSoulFragment instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewSoulFragment))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewSoulFragment), instance.GetType());
            }
            int num1 = instance.gid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2 = instance.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads gid from field 2 and count from field 3; there are no Specified flags to set.
        /// Field 1 and any other number go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewSoulFragment Read(com.zenmera.highlordserver.proto.view.PBViewSoulFragment instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                int num2;
                if ((num == 2)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSoulFragment newObject = new com.zenmera.highlordserver.proto.view.PBViewSoulFragment();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.gid = num2;
                    continue;
                }
                if ((num == 3)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewSoulFragment newObject = new com.zenmera.highlordserver.proto.view.PBViewSoulFragment();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt32();
                    instance.count = num2;
                    continue;
                }
                if ((object.ReferenceEquals(instance, null) == true)) {
                    com.zenmera.highlordserver.proto.view.PBViewSoulFragment newObject = new com.zenmera.highlordserver.proto.view.PBViewSoulFragment();
                    global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                    instance = newObject;
                }
                source.AppendExtensionData(instance);
            }
            if ((object.ReferenceEquals(instance, null) == true)) {
                com.zenmera.highlordserver.proto.view.PBViewSoulFragment newObject = new com.zenmera.highlordserver.proto.view.PBViewSoulFragment();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                instance = newObject;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the history list in unpacked form, with one field-1 header and varint per
        /// element, so [3, 7] becomes 8 3 8 7. A null list or an empty list emits no history bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewStarChest instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewStarChest))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewStarChest), instance.GetType());
            }
            // Reading the list once into a local means the null check and the loop use the same
            // reference.
            System.Collections.Generic.List<int> list = instance.history;
            if ((list != null)) {
                foreach (int num in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Field 1 carries the repeated history values, and this reader accepts them in both
        /// unpacked and packed form. When history already holds a list, the values are appended
        /// after its existing entries rather than replacing them.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewStarChest Read(com.zenmera.highlordserver.proto.view.PBViewStarChest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if ((num == 1)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewStarChest newObject = new com.zenmera.highlordserver.proto.view.PBViewStarChest();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    System.Collections.Generic.List<int> list2 = instance.history;
                    if ((list2 == null)) {
                        list2 = new System.Collections.Generic.List<int>();
                    }
                    // A wire type other than String means unpacked encoding, where each element
                    // has its own header. TryReadFieldHeader consumes the next header only when it
                    // repeats the same field number. So consecutive entries such as 8 3 8 7 are
                    // read in this inner loop, and a header for a different field is left for the
                    // outer loop.
                    if ((source.WireType != global::ProtoBuf.WireType.String)) {
                        // The current field number is captured so the do-while can test whether
                        // the next header is another entry of the same field.
                        int fieldNumber = source.FieldNumber;
                        do {
                            num = source.ReadInt32();
                            list2.Add(num);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        // In packed encoding, a String wire type wraps all values in one
                        // length-delimited block; for example, 10 2 3 7 holds [3, 7]. StartSubItem
                        // limits reading to that block, and EndSubItem must receive the same token
                        // to return to the enclosing message.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue returns false once the block's declared length is used up,
                        // which ends the packed read.
                        while ((global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source) != false)) {
                            int num2 = source.ReadInt32();
                            list2.Add(num2);
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    }
                    continue;
                }
                if ((object.ReferenceEquals(instance, null) == true)) {
                    com.zenmera.highlordserver.proto.view.PBViewStarChest newObject = new com.zenmera.highlordserver.proto.view.PBViewStarChest();
                    global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                    instance = newObject;
                }
                source.AppendExtensionData(instance);
            }
            if ((object.ReferenceEquals(instance, null) == true)) {
                com.zenmera.highlordserver.proto.view.PBViewStarChest newObject = new com.zenmera.highlordserver.proto.view.PBViewStarChest();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                instance = newObject;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes an entry with userId and score as 64-bit varints in fields 1 and 4, level and
        /// rank as 32-bit varints in fields 2 and 5, and name as a string in field 3, emitted in
        /// ascending field order.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewTopRank instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewTopRank))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewTopRank), instance.GetType());
            }
            // Each Specified flag gates its field, so a default object with no flags set writes
            // only extension data.
            if (instance.userIdSpecified) {
                long num1 = instance.userId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
            }
            if (instance.levelSpecified) {
                int num2 = instance.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            // The name needs both its flag and a non-null value. A set flag with a null name
            // writes nothing for field 3, so the flag alone does not guarantee output.
            if (instance.nameSpecified) {
                string text1 = instance.name;
                if ((text1 != null)) {
                    // Field 3 with the String wire type gives the tag (3 << 3) | 2 = 26, followed
                    // by the UTF-8 byte length and the bytes, so "ab" becomes 26 2 97 98.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(text1, dest);
                }
            }
            if (instance.scoreSpecified) {
                long num3 = instance.score;
                // WriteInt64 lets score go beyond the int32 range. A score of 300 encodes as tag
                // 32 followed by the varint bytes 172 2, since the low seven bits give 44 + 128
                // and the remainder is 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
            }
            if (instance.rankSpecified) {
                int num4 = instance.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
            // Unknown fields kept by Read are appended after field 5, so they follow the known
            // fields in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes the five fields of an entry and sets each Specified flag, so a later Write of
        /// the same object reproduces the fields received. num2 is reused for both 64-bit fields
        /// and num3 for both 32-bit fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewTopRank Read(com.zenmera.highlordserver.proto.view.PBViewTopRank instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                long num2;
                if ((num == 1)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    // ReadInt64 pairs with the WriteInt64 used for userId, since a 32-bit read
                    // could not hold values beyond the int range.
                    num2 = source.ReadInt64();
                    instance.userId = num2;
                    instance.userIdSpecified = true;
                    continue;
                }
                int num3;
                if ((num == 2)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num3 = source.ReadInt32();
                    instance.level = num3;
                    instance.levelSpecified = true;
                    continue;
                }
                if ((num == 3)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    string str = source.ReadString();
                    // A null result keeps the current name, but nameSpecified is still set.
                    if ((str != null)) {
                        instance.name = str;
                    }
                    instance.nameSpecified = true;
                    continue;
                }
                if ((num == 4)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num2 = source.ReadInt64();
                    instance.score = num2;
                    instance.scoreSpecified = true;
                    continue;
                }
                if ((num == 5)) {
                    if ((object.ReferenceEquals(instance, null) == true)) {
                        com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                        instance = newObject;
                    }
                    num3 = source.ReadInt32();
                    instance.rank = num3;
                    instance.rankSpecified = true;
                    continue;
                }
                // Unknown field numbers are stored as extension data so that Write can append them
                // after field 5.
                if ((object.ReferenceEquals(instance, null) == true)) {
                    com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                    global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                    instance = newObject;
                }
                source.AppendExtensionData(instance);
            }
            // Returns a default object for an empty message when no instance was passed in.
            if ((object.ReferenceEquals(instance, null) == true)) {
                com.zenmera.highlordserver.proto.view.PBViewTopRank newObject = new com.zenmera.highlordserver.proto.view.PBViewTopRank();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, source);
                instance = newObject;
            }
            return instance;
        }
    }
}
