/*
 * Reads and writes protobuf view messages through protobuf-net's low-level ProtoReader and
 * ProtoWriter. This part has both directions for PBViewItem and PBViewLayout, only a reader for
 * PBViewInstance and only a writer for PBViewMailTransferContent. Each Read loops over field
 * headers until the message ends. It creates its target lazily, overwrites scalars, appends to
 * lists and keeps unknown fields as extension data. Each Write rejects subtypes and emits fields
 * in ascending number order, gating optional ones on their Specified flags. It then appends stored
 * extension data, so unknown fields survive a round trip, and nested messages are framed by
 * StartSubItem/EndSubItem around a recursive Write.
 */
namespace com.zenmera.highlord {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class DataModelSerializer : TypeModel {
        /// <summary>
        /// Merges one PBViewInstance message into obj, or into a new instance when obj is null, and
        /// returns it. Scalar fields 3, 4, 5, 7, 8 and 9 overwrite the current value and set the
        /// matching Specified flag, so a later Write can tell a present field from an absent one.
        /// Int list fields 1, 2 and 6 accept both the packed and the unpacked encoding.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewInstance Read(com.zenmera.highlordserver.proto.view.PBViewInstance obj, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns the number of the next field, or zero when the current
            // message or sub-item runs out, which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    // Creation is put off until a field is actually present, and the same block
                    // repeats in every branch so that obj is non-null before any member is
                    // touched.
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        // NoteObject registers the freshly constructed instance with the reader
                        // before its fields are filled in.
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Elements are added after any the list read from historyNew already holds, in
                    // wire order.
                    List<int> list = obj.historyNew ?? new List<int>();
                    // A repeated int may arrive unpacked, with one key per varint, or packed, as
                    // one length-delimited blob (wire type String), and both forms are handled.
                    // For example, the bytes 08 05 08 07 take this branch and 0A 02 05 07 take the
                    // packed one, and either way 5 and then 7 are added.
                    if (reader.WireType != WireType.String) {
                        // The field number is saved so that the TryReadFieldHeader below consumes
                        // the next key only when it repeats this same field, leaving any other key
                        // for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        // This is a do-while because the header for the first element was already
                        // consumed by ReadFieldHeader, so at least one value is guaranteed.
                        do {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. With 0A 02 05 07 the limit is two bytes, so the loop below reads
                        // exactly 5 and 7.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        // EndSubItem must receive the matching token to restore the outer
                        // message's limit; without it the reader would stay confined to the blob's
                        // length.
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (field == 2) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // history, field 2, uses the same packed-or-unpacked pattern as field 1,
                    // appending to the list read from obj.history.
                    List<int> list2 = obj.history ?? new List<int>();
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list2.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list2.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (field == 3) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Scalars overwrite, so if field 3 appears twice the last occurrence wins, and
                    // lastLevelIdSpecified is set even when the value read is zero.
                    int lastLevelId = reader.ReadInt32();
                    obj.lastLevelId = lastLevelId;
                    obj.lastLevelIdSpecified = true;
                }
                else if (field == 4) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A payload of 0 gives false and 1 gives true. The Specified flag is set in
                    // both cases, which lets an explicit false be told apart from an absent field.
                    bool lastFinished = reader.ReadBoolean();
                    obj.lastFinished = lastFinished;
                    obj.lastFinishedSpecified = true;
                }
                else if (field == 5) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    bool hasStarData = reader.ReadBoolean();
                    obj.hasStarData = hasStarData;
                    obj.hasStarDataSpecified = true;
                }
                else if (field == 6) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // starData, field 6, is a third int list read the same two ways. The
                    // hasStarData flag from field 5 is not consulted here, so the list is filled
                    // whether or not that flag was sent.
                    List<int> list3 = obj.starData ?? new List<int>();
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list3.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list3.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (field == 7) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // sweepCoolDown is stored exactly as read, with no range check, so zero or
                    // negative values are kept.
                    int sweepCoolDown = reader.ReadInt32();
                    obj.sweepCoolDown = sweepCoolDown;
                    obj.sweepCoolDownSpecified = true;
                }
                else if (field == 8) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 8 and 9 mirror fields 3 and 4 for the elite level and follow the same
                    // last-value-wins rule.
                    int lastEliteLevelId = reader.ReadInt32();
                    obj.lastEliteLevelId = lastEliteLevelId;
                    obj.lastEliteLevelIdSpecified = true;
                }
                else if (field == 9) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    bool lastEliteFinished = reader.ReadBoolean();
                    obj.lastEliteFinished = lastEliteFinished;
                    obj.lastEliteFinishedSpecified = true;
                }
                else {
                    // Any field number other than 1 to 9 lands here.
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendExtensionData copies the unread field's raw bytes into obj's extension
                    // store instead of dropping them, and ProtoWriter.AppendExtensionData in a
                    // later Write of the same object emits them again.
                    reader.AppendExtensionData(obj);
                }
            }
            // An empty message never enters the loop, so this fallback still returns a fresh,
            // registered default instance rather than null.
            if (obj == null) {
                com.zenmera.highlordserver.proto.view.PBViewInstance created = new com.zenmera.highlordserver.proto.view.PBViewInstance();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes PBViewItem fields 1 to 9 in order, each only when its Specified flag is set, so
        /// an unset field costs no bytes and reads back with its flag still false.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewItem obj, ProtoWriter writer) {
            // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
            // because this method writes only PBViewItem's own fields.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewItem)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewItem), obj.GetType());
            }
            // id and userId use 64-bit varints and the other numeric fields use 32-bit ones. For
            // example, id 300 is written as the key byte 08 followed by AC 02.
            if (obj.idSpecified) {
                long id = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(id, writer);
            }
            if (obj.gidSpecified) {
                int gid = obj.gid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gid, writer);
            }
            if (obj.userIdSpecified) {
                long userId = obj.userId;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(userId, writer);
            }
            if (obj.countSpecified) {
                int count = obj.count;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(count, writer);
            }
            // A string needs both its flag and a non-null value; a set dataSpecified with a null
            // data produces no field 5 at all.
            if (obj.dataSpecified) {
                string data = obj.data;
                if (data != null) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(data, writer);
                }
            }
            if (obj.activeSpecified) {
                int active = obj.active;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(active, writer);
            }
            // endTime and leftTime are plain int32 varints, so under protobuf's encoding a
            // negative value takes ten bytes on the wire.
            if (obj.endTimeSpecified) {
                int endTime = obj.endTime;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(endTime, writer);
            }
            if (obj.leftTimeSpecified) {
                int leftTime = obj.leftTime;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(leftTime, writer);
            }
            if (obj.orderSpecified) {
                int order = obj.order;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(order, writer);
            }
            // Extension data holds the unknown fields kept by the matching Read. Appending it last
            // places it after the known fields 1 to 9.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirror of the writer above: each known field overwrites its member and sets its
        /// Specified flag, so reading and then writing reproduces the same set of present fields.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewItem Read(com.zenmera.highlordserver.proto.view.PBViewItem obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    long id = reader.ReadInt64();
                    obj.id = id;
                    obj.idSpecified = true;
                }
                else if (field == 2) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int gid = reader.ReadInt32();
                    obj.gid = gid;
                    obj.gidSpecified = true;
                }
                else if (field == 3) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    long userId = reader.ReadInt64();
                    obj.userId = userId;
                    obj.userIdSpecified = true;
                }
                else if (field == 4) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int count = reader.ReadInt32();
                    obj.count = count;
                    obj.countSpecified = true;
                }
                else if (field == 5) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null from ReadString leaves the existing data untouched, but dataSpecified
                    // is still set, which is why Write checks data for null again before emitting
                    // field 5.
                    string data = reader.ReadString();
                    if (data != null) {
                        obj.data = data;
                    }
                    obj.dataSpecified = true;
                }
                else if (field == 6) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int active = reader.ReadInt32();
                    obj.active = active;
                    obj.activeSpecified = true;
                }
                else if (field == 7) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int endTime = reader.ReadInt32();
                    obj.endTime = endTime;
                    obj.endTimeSpecified = true;
                }
                else if (field == 8) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int leftTime = reader.ReadInt32();
                    obj.leftTime = leftTime;
                    obj.leftTimeSpecified = true;
                }
                else if (field == 9) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int order = reader.ReadInt32();
                    obj.order = order;
                    obj.orderSpecified = true;
                }
                else {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Unknown fields are kept on obj rather than skipped, and this is what lets
                    // the Write path append them again.
                    reader.AppendExtensionData(obj);
                }
            }
            // As with PBViewInstance, a message with no fields still yields a new, registered
            // PBViewItem.
            if (obj == null) {
                com.zenmera.highlordserver.proto.view.PBViewItem created = new com.zenmera.highlordserver.proto.view.PBViewItem();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes both layout lists element by element and then the optional name. The lists are
        /// emitted unpacked, one key per element, which the matching Read accepts alongside the
        /// packed form.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewLayout obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewLayout)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewLayout), obj.GetType());
            }
            // A null or empty list writes no bytes for field 1; the list [3, 4] becomes 08 03 08
            // 04.
            List<int> warriorLayoutData = obj.warriorLayoutData;
            if (warriorLayoutData != null) {
                List<int>.Enumerator enumerator = warriorLayoutData.GetEnumerator();
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            // heroLayoutData holds 64-bit values written with WriteInt64. The list [1] becomes 10
            // 01, where 0x10 is field 2 with the varint wire type.
            List<long> heroLayoutData = obj.heroLayoutData;
            if (heroLayoutData != null) {
                List<long>.Enumerator enumerator2 = heroLayoutData.GetEnumerator();
                while (enumerator2.MoveNext()) {
                    long current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(current2, writer);
                }
            }
            // name is written only when nameSpecified is set and the string is non-null, as a
            // length-delimited field 3.
            if (obj.nameSpecified) {
                string name = obj.name;
                if (name != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            // Kept extension data goes out after field 3.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fills warriorLayoutData and heroLayoutData from fields 1 and 2 in either list encoding
        /// and reads the optional name from field 3. Other fields go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewLayout Read(com.zenmera.highlordserver.proto.view.PBViewLayout obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewLayout created = new com.zenmera.highlordserver.proto.view.PBViewLayout();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<int> list = obj.warriorLayoutData ?? new List<int>();
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (field == 2) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewLayout created = new com.zenmera.highlordserver.proto.view.PBViewLayout();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The 64-bit list follows the structure of field 1 but uses ReadInt64,
                    // matching WriteInt64 in the writer.
                    List<long> list2 = obj.heroLayoutData ?? new List<long>();
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list2.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list2.Add(reader.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (field == 3) {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewLayout created = new com.zenmera.highlordserver.proto.view.PBViewLayout();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null string leaves the current name in place, while nameSpecified is set
                    // regardless.
                    string name = reader.ReadString();
                    if (name != null) {
                        obj.name = name;
                    }
                    obj.nameSpecified = true;
                }
                else {
                    if (obj == null) {
                        com.zenmera.highlordserver.proto.view.PBViewLayout created = new com.zenmera.highlordserver.proto.view.PBViewLayout();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            // A message with no fields still returns a new, registered PBViewLayout rather than
            // null.
            if (obj == null) {
                com.zenmera.highlordserver.proto.view.PBViewLayout created = new com.zenmera.highlordserver.proto.view.PBViewLayout();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a mail transfer message. id, transferType, status and sendtime (fields 1, 2, 3
        /// and 9) have no Specified flag and are always written, even when zero. Nested messages
        /// and lists are written only when non-null, and strings only when flagged and non-null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent), obj.GetType());
            }
            // Because id is unconditional, an id of 0 still costs two bytes, 08 00.
            long id = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(id, writer);
            int transferType = obj.transferType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(transferType, writer);
            int status = obj.status;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(status, writer);
            // One token variable serves every nested item, since each StartSubItem is closed by
            // its EndSubItem before the next one opens.
            com.zenmera.highlordserver.proto.view.PBViewUserSimple sender = obj.sender;
            SubItemToken token;
            if (sender != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem opens a length-delimited frame for sender, the PBViewUserSimple
                // Write overload fills it, and EndSubItem completes the length. The three calls
                // must stay paired and in this order.
                token = ProtoWriter.StartSubItem(sender, writer);
                Write(sender, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Each PBViewReward becomes its own field-5 sub-message in list order, so a reader
            // that appends sees the rewards in the same sequence.
            List<com.zenmera.highlordserver.proto.view.PBViewReward> property = obj.property;
            if (property != null) {
                List<com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator enumerator = property.GetEnumerator();
                while (enumerator.MoveNext()) {
                    com.zenmera.highlordserver.proto.view.PBViewReward current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // title and content each need their flag set and a non-null value, and are written as
            // fields 6 and 7.
            if (obj.titleSpecified) {
                string title = obj.title;
                if (title != null) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(title, writer);
                }
            }
            if (obj.contentSpecified) {
                string content = obj.content;
                if (content != null) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(content, writer);
                }
            }
            // Each Pair in data is written as a field-8 sub-message through its own Write
            // overload, in list order.
            List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair> data = obj.data;
            if (data != null) {
                List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair>.Enumerator enumerator2 = data.GetEnumerator();
                while (enumerator2.MoveNext()) {
                    com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // sendtime comes after the data list because fields go out in number order, and like
            // id it has no presence flag.
            long sendtime = obj.sendtime;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt64(sendtime, writer);
            // attackUser and defenceUser use the same framing as sender under fields 10 and 11,
            // and a null user is simply left out.
            com.zenmera.highlordserver.proto.view.PBViewUserSimple attackUser = obj.attackUser;
            if (attackUser != null) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                token = ProtoWriter.StartSubItem(attackUser, writer);
                Write(attackUser, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.view.PBViewUserSimple defenceUser = obj.defenceUser;
            if (defenceUser != null) {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                token = ProtoWriter.StartSubItem(defenceUser, writer);
                Write(defenceUser, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // titleId, contentId and senderName follow the rule for title: flag set and value
            // non-null, as fields 12 to 14.
            if (obj.titleIdSpecified) {
                string titleId = obj.titleId;
                if (titleId != null) {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    ProtoWriter.WriteString(titleId, writer);
                }
            }
            if (obj.contentIdSpecified) {
                string contentId = obj.contentId;
                if (contentId != null) {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                    ProtoWriter.WriteString(contentId, writer);
                }
            }
            if (obj.senderNameSpecified) {
                string senderName = obj.senderName;
                if (senderName != null) {
                    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                    ProtoWriter.WriteString(senderName, writer);
                }
            }
            // Extension data kept on obj is appended after field 14.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
