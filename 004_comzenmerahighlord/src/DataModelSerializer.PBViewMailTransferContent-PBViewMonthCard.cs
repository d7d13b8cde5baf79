/*
 * Converts mail transfer content, its key/value pairs, the pair storage wrapper and month-card
 * views between objects and the protocol buffer wire format, with one overloaded static Read or
 * Write per type on a partial protobuf-net TypeModel. Each Read loops over field headers until the
 * reader reports the end of the current message. It creates its target lazily on the first field,
 * sends nested messages to the matching Read overload between StartSubItem and EndSubItem, and
 * never returns null. Each Write accepts only the exact declared type and writes fields in
 * ascending number order, skipping optional scalars whose specified flag is clear. It ends by
 * replaying unknown fields that a Read kept as extension data. Pair nests through its valuePair
 * list, so the Pair Read and Write call themselves for nested pairs.
 */
namespace com.zenmera.highlord
{
    using pb = global::ProtoBuf;
    using scg = global::System.Collections.Generic;
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one PBViewMailTransferContent message from source into instance, or into a new
        /// object when instance is null, and returns it. Passing an existing object merges into it:
        /// scalars are overwritten, list entries are appended and nested users are read into their
        /// current objects.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent Read(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read; the switch below dispatches on it.
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-item is used up, which ends the loop. Each case must consume its whole payload
            // before continuing, or the next header read would start inside field data.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is made on the first field seen, not up front. NoteObject
                        // registers it with the reader at once, so nested reads that follow see
                        // it. The block repeats in every case because any field may arrive first.
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Scalars without a specified flag are assigned directly. If the same
                        // field appears twice, the later value wins, following protobuf's rule for
                        // non-repeated fields.
                        instance.id = source.ReadInt64();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // transferType and status (fields 2 and 3) are plain 32-bit varints with
                        // no specified flag, read the same way as id.
                        instance.transferType = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.status = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The current sender is passed to Read so that a second field 4 merges
                        // into the same user object instead of replacing it.
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple sender = instance.sender;
                        // StartSubItem reads the length prefix and limits the reader to that
                        // payload, so the nested Read's header loop stops at the end of the
                        // sub-message. The token must go back to EndSubItem to restore the outer
                        // limit before the next outer header is read.
                        global::ProtoBuf.SubItemToken senderSubItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple senderLocal = Read(sender, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(senderSubItemToken, source);
                        // Only a non-null result is assigned, so the existing sender is kept if
                        // the nested read yields nothing.
                        if (senderLocal != null)
                            instance.sender = senderLocal;
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // New entries from the wire are added after any entries the existing list
                        // already holds.
                        scg::List<global::com.zenmera.highlordserver.proto.view.PBViewReward> propertyList = instance.property ?? new scg::List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
                        // The field number is kept so that TryReadFieldHeader only consumes a
                        // following header with the same number. With three consecutive field-5
                        // entries the body runs three times; if the next header is field 6, it is
                        // left unread for the outer loop.
                        int propertyField = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken proptoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Casting null selects the PBViewReward overload of Read, so each
                            // entry becomes a fresh object rather than a merge into an earlier
                            // one.
                            global::com.zenmera.highlordserver.proto.view.PBViewReward proplocal = Read((global::com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(proptoken, source);
                            propertyList.Add(proplocal);
                        }
                        while (source.TryReadFieldHeader(propertyField));
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A null result leaves the current title as it is, but titleSpecified is
                        // set either way, recording that field 6 was seen.
                        string title = source.ReadString();
                        if (title != null)
                            instance.title = title;
                        instance.titleSpecified = true;
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // content (field 7) follows the same rule as title: assign only when
                        // non-null, and always raise the flag.
                        string content = source.ReadString();
                        if (content != null)
                            instance.content = content;
                        instance.contentSpecified = true;
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 8 carries Pair entries and is read like the property list: each
                        // occurrence is a length-delimited Pair read into a new object and added
                        // in wire order.
                        scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair> dataList = instance.data ?? new scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair>();
                        int dataField = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken datatoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The Pair overload is chosen by the cast; for nested pairs that
                            // overload calls itself through valuePair.
                            global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair datalocal = Read((global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(datatoken, source);
                            dataList.Add(datalocal);
                        }
                        while (source.TryReadFieldHeader(dataField));
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // sendtime is a signed 64-bit varint with no specified flag, read like id
                        // in field 1.
                        instance.sendtime = source.ReadInt64();
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // attackUser (field 10) and defenceUser (field 11) merge the same way as
                        // sender. Each uses its own sub-item token, so the reader limits nest and
                        // unwind in order.
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple attackUser = instance.attackUser;
                        global::ProtoBuf.SubItemToken attackUserSubItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple attackUserLocal = Read(attackUser, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(attackUserSubItemToken, source);
                        if (attackUserLocal != null)
                            instance.attackUser = attackUserLocal;
                        continue;
                    case 11:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple defenceUser = instance.defenceUser;
                        global::ProtoBuf.SubItemToken defenceUserSubItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple defenceUserLocal = Read(defenceUser, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(defenceUserSubItemToken, source);
                        if (defenceUserLocal != null)
                            instance.defenceUser = defenceUserLocal;
                        continue;
                    case 12:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fields 12 to 14 repeat the string rule of fields 6 and 7: assign only a
                        // non-null value, and always set the specified flag.
                        string titleId = source.ReadString();
                        if (titleId != null)
                            instance.titleId = titleId;
                        instance.titleIdSpecified = true;
                        continue;
                    case 13:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string contentId = source.ReadString();
                        if (contentId != null)
                            instance.contentId = contentId;
                        instance.contentIdSpecified = true;
                        continue;
                    case 14:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string senderName = source.ReadString();
                        if (senderName != null)
                            instance.senderName = senderName;
                        instance.senderNameSpecified = true;
                        continue;
                    // A field number not listed above is not discarded. AppendExtensionData stores
                    // its raw bytes on the object, where the Write overloads that call
                    // ProtoWriter.AppendExtensionData can emit them again.
                    default:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Reached when the message had no fields at all, for example a zero-length sub-item.
            // An empty object is still created and registered, so the caller never gets null.
            if (instance == null)
            {
                instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes one Pair to dest: key always, optional scalars only when flagged, then the int
        /// list, nested summary, playback, rewards, user view and nested pairs, and finally the
        /// preserved unknown fields. instance must be non-null, because its runtime type is read
        /// first.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact Pair type is accepted. A derived instance throws through
            // ThrowUnexpectedSubtype instead of being written as a plain Pair.
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair), instance.GetType());
            {
                // key has no specified flag and is always written. A key of 0 still costs a
                // one-byte header and a one-byte varint, two bytes in all.
                int val = instance.key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Each optional value is emitted only when its flag is set. A set flag with a value of
            // 0 still writes the field, and a clear flag with a non-zero value writes nothing. The
            // Pair Read sets the flag for every such field it sees, so flags survive a round trip.
            if (instance.valueIntSpecified)
            {
                int val = instance.valueInt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.valueLongSpecified)
            {
                long val = instance.valueLong;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.valueDoubleSpecified)
            {
                double val = instance.valueDouble;
                // The double goes out as 8 fixed bytes (Fixed64) and, below, the float as 4
                // (Fixed32). These match ReadDouble and ReadSingle in the Pair Read; the wire type
                // here must agree with what that reader expects.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteDouble(val, dest);
            }
            if (instance.valueFloatSpecified)
            {
                float val = instance.valueFloat;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
            if (instance.valueStringSpecified)
            {
                string val = instance.valueString;
                // A specified but null string writes nothing, so a fresh Read of the output leaves
                // valueStringSpecified false.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // The ints are written unpacked, with one field-7 header per element; the Pair
                // Read accepts this form as well as the packed one. A null list and an empty list
                // both write nothing, so both read back as an absent field 7.
                scg::List<int> list = instance.valueIntArray;
                if (list != null)
                {
                    global::System.Collections.Generic.List<int>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        int elem = en.Current;
                        // For the list [4, 5] this emits header 7, varint 4, header 7, varint 5.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(elem, dest);
                    }
                }
                if (instance.summary != null)
                {
                    global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage val = instance.summary;
                    // Nested messages use the String (length-delimited) wire type. StartSubItem
                    // and EndSubItem bracket the nested Write so its byte length can be written as
                    // the prefix, and every StartSubItem needs its matching EndSubItem.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // playback (field 9) is skipped when null and otherwise written as a sub-message
                // through its own Write overload.
                if (instance.playback != null)
                {
                    global::VALRORIO.Data.PlaybackData val = instance.playback;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Each reward is written as a separate field-10 entry, which the do/while loop in
                // Read turns back into one appended PBViewReward per occurrence.
                scg::List<global::com.zenmera.highlordserver.proto.view.PBViewReward> rewardList = instance.reward;
                if (rewardList != null)
                {
                    global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator en = rewardList.GetEnumerator();
                    while (en.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewReward val = en.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // userSimpleView goes out as field 11 only when present, using the same sub-item
                // bracketing as summary.
                if (instance.userSimpleView != null)
                {
                    global::com.zenmera.highlordserver.proto.view.PBViewUserSimple val = instance.userSimpleView;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                // Nested pairs use field 15, since Pair uses no fields 12 to 14. Write calls
                // itself for each one, so the depth of the output follows the nesting of the
                // object graph.
                scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair> valuePairList = instance.valuePair;
                if (valuePairList != null)
                {
                    global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair>.Enumerator en = valuePairList.GetEnumerator();
                    while (en.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair val = en.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // Unknown fields kept by an earlier Read are appended last, after all known
                // fields.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
        /// <summary>
        /// Reads or merges one Pair. Each optional field it sees sets its specified flag, which is
        /// how Write later decides what to emit. It follows the same lazy-creation and never-null
        /// rules as the other Read overloads.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair Read(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // key carries no flag, so a missing field 1 leaves whatever key the
                        // instance already had.
                        instance.key = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Both the value and its flag are set, so an explicit 0 on the wire is
                        // recorded as present.
                        instance.valueInt = source.ReadInt32();
                        instance.valueIntSpecified = true;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // valueLong, valueDouble and valueFloat follow the same pattern, each
                        // using the reader call that matches its wire encoding.
                        instance.valueLong = source.ReadInt64();
                        instance.valueLongSpecified = true;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.valueDouble = source.ReadDouble();
                        instance.valueDoubleSpecified = true;
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.valueFloat = source.ReadSingle();
                        instance.valueFloatSpecified = true;
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A null result keeps the existing valueString, but the flag is still set
                        // because field 6 was present.
                        string valueString = source.ReadString();
                        if (valueString != null)
                            instance.valueString = valueString;
                        instance.valueStringSpecified = true;
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 7 accepts both encodings into the same list, so a mix of packed
                        // and unpacked occurrences appends every element in wire order.
                        scg::List<int> valueIntArrayList = instance.valueIntArray ?? new scg::List<int>();
                        global::ProtoBuf.WireType valueIntArrayWireType = source.WireType;
                        // A Variant wire type means one unpacked element per header, gathered by a
                        // do/while like the other repeated fields. A String wire type means a
                        // length-delimited block of packed varints.
                        if (valueIntArrayWireType != global::ProtoBuf.WireType.String)
                        {
                            int valueIntArrayField = source.FieldNumber;
                            do
                            {
                                valueIntArrayList.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(valueIntArrayField));
                        }
                        else
                        {
                            // In the packed branch the sub-item limits reading to the block, and
                            // HasSubValue stays true while bytes remain. A block holding the
                            // varints 1, 2, 3 adds three elements, and an empty block adds none.
                            global::ProtoBuf.SubItemToken valueIntArraystoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                valueIntArrayList.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(valueIntArraystoken, source);
                        }
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // summary, playback and userSimpleView merge into their existing objects,
                        // in the same way as the nested users of PBViewMailTransferContent.
                        global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary = instance.summary;
                        global::ProtoBuf.SubItemToken summarySubItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summaryLocal = Read(summary, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(summarySubItemToken, source);
                        if (summaryLocal != null)
                            instance.summary = summaryLocal;
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::VALRORIO.Data.PlaybackData playback = instance.playback;
                        global::ProtoBuf.SubItemToken playbackSubItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VALRORIO.Data.PlaybackData playbackLocal = Read(playback, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(playbackSubItemToken, source);
                        if (playbackLocal != null)
                            instance.playback = playbackLocal;
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Each field-10 occurrence becomes a new PBViewReward added after the
                        // existing entries.
                        scg::List<global::com.zenmera.highlordserver.proto.view.PBViewReward> rewardList = instance.reward ?? new scg::List<global::com.zenmera.highlordserver.proto.view.PBViewReward>();
                        int rewardField = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken rewardtoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.view.PBViewReward rewardlocal = Read((global::com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(rewardtoken, source);
                            rewardList.Add(rewardlocal);
                        }
                        while (source.TryReadFieldHeader(rewardField));
                        continue;
                    case 11:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple userSimpleView = instance.userSimpleView;
                        global::ProtoBuf.SubItemToken userSimpleViewSubItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple userSimpleViewLocal = Read(userSimpleView, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(userSimpleViewSubItemToken, source);
                        if (userSimpleViewLocal != null)
                            instance.userSimpleView = userSimpleViewLocal;
                        continue;
                    case 15:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair> valuePairList = instance.valuePair ?? new scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair>();
                        // Consecutive field-15 headers are consumed by the do/while below; any
                        // other header ends it and returns control to the outer switch.
                        int valuePairField = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken valuePairtoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Nested pairs are read by this same method with a null instance, so
                            // each level of nesting adds one recursive call and its own sub-item
                            // limit.
                            global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair valuePairlocal = Read((global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(valuePairtoken, source);
                            valuePairList.Add(valuePairlocal);
                        }
                        while (source.TryReadFieldHeader(valuePairField));
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are kept as extension data and written back by the
                        // Pair Write.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty Pair payload still produces a registered object with default values and
            // every flag clear.
            if (instance == null)
            {
                instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a StorageContent, whose only known field is a list of Pair under field 1. Each
        /// Pair is its own length-delimited entry. A null or empty list leaves only the extension
        /// data in the output.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent), instance.GetType());
            {
                scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair> dataList = instance.data;
                if (dataList != null)
                {
                    global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair>.Enumerator en = dataList.GetEnumerator();
                    while (en.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair val = en.Current;
                        // Each entry gets its own field-1 header, matching the do/while in the
                        // StorageContent Read that collects consecutive field-1 entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
        /// <summary>
        /// Reads a StorageContent. Field 1 entries are appended as fresh Pairs through the Pair
        /// overload, other fields go to extension data, and an empty payload still returns an empty
        /// object.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent Read(global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair> dataList = instance.data ?? new scg::List<global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair>();
                        // For a payload with two field-1 Pairs, the first is read after the outer
                        // header, TryReadFieldHeader(1) consumes the second header, and the loop
                        // ends when the payload runs out.
                        int dataField = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken datatoken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair datalocal = Read((global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.Pair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(datatoken, source);
                            dataList.Add(datalocal);
                        }
                        while (source.TryReadFieldHeader(dataField));
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new global::com.zenmera.highlordserver.proto.view.PBViewMailTransferContent.StorageContent();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// PBViewMonthCard has one known field. surplusDays is written as field 1 only when
        /// surplusDaysSpecified is set, so a card with the flag clear serializes to its extension
        /// data alone.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewMonthCard instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewMonthCard))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewMonthCard), instance.GetType());
            {
                if (instance.surplusDaysSpecified)
                {
                    int val = instance.surplusDays;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
        /// <summary>
        /// Reading field 1 sets both surplusDays and its flag, so a card written with the flag set
        /// reads back with it set, even when the value is 0.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewMonthCard Read(global::com.zenmera.highlordserver.proto.view.PBViewMonthCard instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMonthCard();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.surplusDays = source.ReadInt32();
                        instance.surplusDaysSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new global::com.zenmera.highlordserver.proto.view.PBViewMonthCard();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields are kept on the card and written back after surplusDays
                        // by Write.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // A zero-length card message still yields a new object, with surplusDays at its
            // default and the flag clear.
            if (instance == null)
            {
                instance = new global::com.zenmera.highlordserver.proto.view.PBViewMonthCard();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
