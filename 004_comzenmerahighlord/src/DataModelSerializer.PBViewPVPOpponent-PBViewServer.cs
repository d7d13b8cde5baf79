/*
 * Hand-written protobuf-net code that turns several PVP, ranking, raid, reward and server view
 * messages into bytes and back, using ProtoWriter for output and ProtoReader for input. Each Read
 * loops over field headers until ReadFieldHeader returns zero. It creates its target object on the
 * first field it meets and registers it with NoteObject, and it stores unknown field numbers as
 * extension data. Each Write first rejects subclasses, then emits only fields whose Specified flag
 * is set, and ends by appending stored extension data so unknown fields survive a round trip.
 * Nested messages sit between StartSubItem and EndSubItem so that a child read or write stays
 * inside its own length prefix.
 */
namespace com.zenmera.highlord
{
    using global::System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;

    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Merges the fields of the current message into instance, or into a new object when
        /// instance is null, and returns it. An empty message still yields a fresh default object,
        /// so the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewPVPOpponent Read(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent instance, ProtoBuf.ProtoReader source)
        {
            // Declared outside the loop. Each field-4 occurrence overwrites it, so if the field
            // repeats, the last valid value wins.
            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb grabProb = default(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb);
            int field;
            // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
            // which ends the loop.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        // Creation waits until a field actually arrives. NoteObject registers the
                        // new object with the reader before any of its fields are filled in.
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The existing child is passed in so that incoming fields merge into it
                        // rather than replacing it. With a null child, the nested Read builds a
                        // new one.
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple userSimple = instance.userSimple;
                        // StartSubItem reads the length prefix and limits the nested Read to those
                        // bytes. EndSubItem must follow in this order, or the child's loop would
                        // run on into the parent's remaining fields.
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserSimple readUserSimple = Read(userSimple, source);
                        ProtoReader.EndSubItem(token, source);
                        if (readUserSimple != null)
                        {
                            instance.userSimple = readUserSimple;
                        }
                        continue;
                    }

                    case 2:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Same merge pattern as field 1, applied to the rank sub-message, whose
                        // Read appears further down in this file.
                        global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple pvpRank = instance.pvpRank;
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple readPvpRank = Read(pvpRank, source);
                        ProtoReader.EndSubItem(token, source);
                        if (readPvpRank != null)
                        {
                            instance.pvpRank = readPvpRank;
                        }
                        continue;
                    }

                    case 3:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Same merge pattern again, applied to the hero sub-message.
                        global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple heros = instance.heros;
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple readHeros = Read(heros, source);
                        ProtoReader.EndSubItem(token, source);
                        if (readHeros != null)
                        {
                            instance.heros = readHeros;
                        }
                        continue;
                    }

                    case 4:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The enum travels as a varint and is mapped case by case rather than
                        // cast, so only wire values 1 to 4 are accepted. For example, a varint 3
                        // becomes PRIORITY2.
                        int rawGrabProb = source.ReadInt32();
                        switch (rawGrabProb)
                        {
                            case 1:
                                grabProb = global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.NONE;
                                break;

                            case 2:
                                grabProb = global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY1;
                                break;

                            case 3:
                                grabProb = global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY2;
                                break;

                            case 4:
                                grabProb = global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY3;
                                break;

                            // Any other wire value, such as 0 or 5, throws through the reader, so
                            // the assignments below are not reached for it.
                            default:
                                source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb), rawGrabProb);
                                break;
                        }
                        // The Specified flag records that the field was present, following the
                        // convention the Write methods here test before they emit a field.
                        instance.grabProb = grabProb;
                        instance.grabProbSpecified = true;
                        continue;
                    }

                    // Field numbers other than 1 to 4 are kept as extension data on the instance
                    // rather than dropped. The break only leaves the switch, and the loop then
                    // reads the next header.
                    default:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Instance is still null here only when the message had no fields at all, for example
            // a zero-length sub-item, so a default object is returned.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes the grab-priority enum as field 1 using wire numbers 1 to 4, the inverse of the
        /// mapping in both Read methods. For PRIORITY1 the bytes are 08 02: the header is (1
        /// &lt;&lt; 3) | 0 = 8, then the value 2.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb val, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (val)
            {
                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.NONE:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    return;

                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY1:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    return;

                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY2:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    return;

                case global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY3:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    return;
            }
            // Reached only for an enum value outside the four named cases, such as one produced by
            // a cast; it throws instead of writing a value.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
        }

        /// <summary>
        /// Reads a bare enum varint. The val argument is ignored, so the result depends only on the
        /// wire value: 1 gives NONE and 4 gives PRIORITY3.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb Read(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb val, ProtoBuf.ProtoReader source)
        {
            int rawValue = source.ReadInt32();
            switch (rawValue)
            {
                case 1:
                    return global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.NONE;

                case 2:
                    return global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY1;

                case 3:
                    return global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY2;

                case 4:
                    return global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb.PRIORITY3;
            }
            source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb), rawValue);
            // C# requires a value on this path even though the call above throws.
            return default(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb);
        }

        /// <summary>
        /// Emits fields 1, 2, 4, 5 and 6 in ascending order. There is no field 3, so a value read
        /// under that number lands in extension data and comes back out through
        /// AppendExtensionData.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem item, ProtoBuf.ProtoWriter dest)
        {
            // The type must match exactly. A subclass instance throws, because this writer knows
            // only the base type's fields.
            if (item.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem), item.GetType());
            }
            // Only fields whose Specified flag is set go on the wire. An id of zero with
            // idSpecified true is still written, while an unflagged id is left out whatever its
            // value.
            if (item.idSpecified)
            {
                long id = item.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(id, dest);
            }
            if (item.nameSpecified)
            {
                string input = item.name;
                // A null name is skipped even when nameSpecified is true, since a length-delimited
                // string has no null form.
                if (input != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(input, dest);
                }
            }
            if (item.rankSpecified)
            {
                int rank = item.rank;
                // Rank is written as a varint. A negative int32 is sign-extended and takes ten
                // bytes on the wire, as the protobuf format requires.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
            }
            if (item.levelSpecified)
            {
                int level = item.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            }
            if (item.scoreSpecified)
            {
                int score = item.score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(score, dest);
            }
            // Appended last, so unknown fields captured by Read are written back after the known
            // ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
        }

        /// <summary>
        /// Mirrors the Write above: fields 1, 2 and 4 to 6 set a value and its Specified flag, and
        /// any other number, field 3 included, goes to extension data. A scalar field that appears
        /// twice simply overwrites, so the last occurrence wins.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem Read(global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem item, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        long id = source.ReadInt64();
                        item.id = id;
                        item.idSpecified = true;
                        continue;
                    }

                    case 2:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        // nameSpecified is set whenever field 2 appears; if ReadString yields
                        // null, name keeps its prior value.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            item.name = str;
                        }
                        item.nameSpecified = true;
                        continue;
                    }

                    // Field numbers jump from 2 to 4 here, matching the layout the writer emits.
                    case 4:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int rank = source.ReadInt32();
                        item.rank = rank;
                        item.rankSpecified = true;
                        continue;
                    }

                    case 5:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int level = source.ReadInt32();
                        item.level = level;
                        item.levelSpecified = true;
                        continue;
                    }

                    case 6:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int score = source.ReadInt32();
                        item.score = score;
                        item.scoreSpecified = true;
                        continue;
                    }

                    default:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        source.AppendExtensionData(item);
                        break;
                    }
                }
            }
            // An empty message still returns a new default item, so callers never receive null
            // from this method.
            if (item == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPRankItem();
                ProtoReader.NoteObject(created, source);
                item = created;
            }
            return item;
        }

        /// <summary>
        /// Writes uid, rank and score as fields 1 to 3, each a varint gated by its Specified flag.
        /// Example: with uid 7 and rank 2 set and score unset, the output is 08 07 10 02, where
        /// 0x10 is (2 &lt;&lt; 3) | 0.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple item, ProtoBuf.ProtoWriter dest)
        {
            if (item.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple), item.GetType());
            }
            if (item.uidSpecified)
            {
                long uid = item.uid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(uid, dest);
            }
            if (item.rankSpecified)
            {
                int rank = item.rank;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
            }
            if (item.scoreSpecified)
            {
                int score = item.score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(score, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
        }

        /// <summary>
        /// Counterpart of the writer above. The bytes 08 07 10 02 read back as uid 7 and rank 2
        /// with both flags true, and score with its flag stays as it was.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple Read(global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple instance, ProtoBuf.ProtoReader source)
        {
            // When a caller passes an existing instance, fields absent from the message keep their
            // old values and flags, so this acts as a merge rather than a reset.
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        long uid = source.ReadInt64();
                        instance.uid = uid;
                        instance.uidSpecified = true;
                        continue;
                    }

                    case 2:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        int rank = source.ReadInt32();
                        instance.rank = rank;
                        instance.rankSpecified = true;
                        continue;
                    }

                    case 3:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        int score = source.ReadInt32();
                        instance.score = score;
                        instance.scoreSpecified = true;
                        continue;
                    }

                    default:
                    {
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Reached with a null instance only for a message with no fields, which then comes
            // back as a fresh default object.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple created = new global::com.zenmera.highlordserver.proto.view.PBViewPVPSimple();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Writes each list element as its own length-delimited field-1 sub-message, with one
        /// header per element. A null list writes nothing except extension data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance item, ProtoBuf.ProtoWriter dest)
        {
            if (item.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance), item.GetType());
            }
            List<global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance> instances = item.instances;
            if (instances != null)
            {
                // Elements go out in list order, and the matching Read appends them in wire order,
                // so the sequence survives a round trip.
                using(List<global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance>.Enumerator enumerator = instances.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance raidInstance;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // StartSubItem opens a length-delimited scope for this element and
                        // EndSubItem closes it with the element's byte length. The two calls must
                        // bracket the nested Write exactly.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(raidInstance = enumerator.Current, dest);
                        Write(raidInstance, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
        }

        /// <summary>
        /// Reads field 1 as a run of sub-messages. Because this switch has no default case, every
        /// other field number falls through to the extension-data code below it.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance Read(global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance item, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance view = new global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance();
                            ProtoReader.NoteObject(view, source);
                            item = view;
                        }
                        // When item already holds a list, new elements are appended after its
                        // current entries.
                        List<global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance> instances = item.instances;
                        if (instances == null)
                        {
                            instances = new List<global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance>();
                        }
                        // The field number is saved because TryReadFieldHeader consumes the next
                        // header only when it carries this same number. Consecutive elements are
                        // therefore read in one tight loop, and a different number leaves its
                        // header for the outer ReadFieldHeader.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            // A null seed forces a fresh element for each occurrence, so repeated
                            // entries never merge into one another.
                            global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance raidInstance = Read((global::com.zenmera.highlordserver.proto.view.PBViewSingleRaidInstance)null, source);
                            ProtoReader.EndSubItem(token, source);
                            instances.Add(raidInstance);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                // Reached for every field number other than 1, because case 1 ends with continue;
                // this acts as the default branch.
                if (item == null)
                {
                    global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance created = new global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance();
                    ProtoReader.NoteObject(created, source);
                    item = created;
                }
                // Keeps the unknown field's bytes on item so the matching Write can emit them
                // again.
                source.AppendExtensionData(item);
            }
            if (item == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance created = new global::com.zenmera.highlordserver.proto.view.PBViewRaidInstance();
                ProtoReader.NoteObject(created, source);
                item = created;
            }
            return item;
        }

        /// <summary>
        /// Same layout as the PVP rank item, except that score is a 64-bit value under field 3 and
        /// a repeated int list is added under field 6.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewRankItem item, ProtoBuf.ProtoWriter dest)
        {
            if (item.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewRankItem))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewRankItem), item.GetType());
            }
            if (item.idSpecified)
            {
                long id = item.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(id, dest);
            }
            if (item.nameSpecified)
            {
                string input = item.name;
                if (input != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(input, dest);
                }
            }
            if (item.scoreSpecified)
            {
                // Score is a long here, unlike the int score of the PVP types, and goes out
                // through WriteInt64.
                long score = item.score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(score, dest);
            }
            if (item.rankSpecified)
            {
                int rank = item.rank;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
            }
            if (item.levelSpecified)
            {
                int level = item.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            }
            // scoreData is written unpacked, so every element gets its own field-6 Variant header.
            // For [5, 7] the bytes are 30 05 30 07, where the header is (6 << 3) | 0 = 48.
            List<int> scoreData = item.scoreData;
            if (scoreData != null)
            {
                using(List<int>.Enumerator enumerator = scoreData.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int value = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
        }

        /// <summary>
        /// Mirrors the writer, but accepts field 6 in both the packed and the unpacked encodings.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewRankItem Read(global::com.zenmera.highlordserver.proto.view.PBViewRankItem item, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        long id = source.ReadInt64();
                        item.id = id;
                        item.idSpecified = true;
                        continue;
                    }

                    case 2:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            item.name = str;
                        }
                        item.nameSpecified = true;
                        continue;
                    }

                    case 3:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        long score = source.ReadInt64();
                        item.score = score;
                        item.scoreSpecified = true;
                        continue;
                    }

                    case 4:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int rank = source.ReadInt32();
                        item.rank = rank;
                        item.rankSpecified = true;
                        continue;
                    }

                    case 5:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int level = source.ReadInt32();
                        item.level = level;
                        item.levelSpecified = true;
                        continue;
                    }

                    case 6:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        // When item already holds a list, the values read below are added after
                        // its current entries.
                        List<int> scoreData = item.scoreData;
                        if (scoreData == null)
                        {
                            scoreData = new List<int>();
                        }
                        // Protobuf lets a repeated varint arrive either unpacked, with one header
                        // per value, or packed into one length-delimited block. The wire type of
                        // the current header tells which form this is.
                        if (source.WireType != WireType.String)
                        {
                            // Unpacked path: reads the value under the header already consumed,
                            // then continues while the next header is field 6 again. The bytes 30
                            // 05 30 07 yield 5 and then 7.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                scoreData.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed path: the header is (6 << 3) | 2 = 50, followed by a length
                            // and then bare varints. The bytes 32 02 05 07 yield 5 and 7, the same
                            // list as the unpacked form; HasSubValue stops at the end of the
                            // block.
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                scoreData.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        continue;
                    }

                    default:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        source.AppendExtensionData(item);
                        break;
                    }
                }
            }
            if (item == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewRankItem created = new global::com.zenmera.highlordserver.proto.view.PBViewRankItem();
                ProtoReader.NoteObject(created, source);
                item = created;
            }
            return item;
        }

        /// <summary>
        /// Field 1 is written unconditionally, with no Specified flag, so it always appears on the
        /// wire even when zero. Count and level follow only when flagged; for example, type 0 alone
        /// still yields 08 00.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewReward item, ProtoBuf.ProtoWriter dest)
        {
            if (item.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewReward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewReward), item.GetType());
            }
            int type = item.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(type, dest);
            if (item.countSpecified)
            {
                int count = item.count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(count, dest);
            }
            if (item.levelSpecified)
            {
                int level = item.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
        }

        /// <summary>
        /// Mirrors the writer. Type has no Specified flag, so a message without field 1 leaves type
        /// at its prior or default value with nothing to mark it absent.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewReward Read(global::com.zenmera.highlordserver.proto.view.PBViewReward item, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewReward created = new global::com.zenmera.highlordserver.proto.view.PBViewReward();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        // Read as a plain int32 varint, the inverse of the unconditional write.
                        int type = source.ReadInt32();
                        item.type = type;
                        continue;
                    }

                    case 2:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewReward created = new global::com.zenmera.highlordserver.proto.view.PBViewReward();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int count = source.ReadInt32();
                        item.count = count;
                        item.countSpecified = true;
                        continue;
                    }

                    case 3:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewReward created = new global::com.zenmera.highlordserver.proto.view.PBViewReward();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        int level = source.ReadInt32();
                        item.level = level;
                        item.levelSpecified = true;
                        continue;
                    }

                    default:
                    {
                        if (item == null)
                        {
                            global::com.zenmera.highlordserver.proto.view.PBViewReward created = new global::com.zenmera.highlordserver.proto.view.PBViewReward();
                            ProtoReader.NoteObject(created, source);
                            item = created;
                        }
                        source.AppendExtensionData(item);
                        break;
                    }
                }
            }
            if (item == null)
            {
                global::com.zenmera.highlordserver.proto.view.PBViewReward created = new global::com.zenmera.highlordserver.proto.view.PBViewReward();
                ProtoReader.NoteObject(created, source);
                item = created;
            }
            return item;
        }

        /// <summary>
        /// Writes four string fields and two int fields under numbers 1 to 6, each gated by its
        /// Specified flag. A string field is also skipped when its value is null.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewServer item, ProtoBuf.ProtoWriter dest)
        {
            if (item.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewServer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewServer), item.GetType());
            }
            if (item.idSpecified)
            {
                // The id is a string here, not a number, so it goes out length-delimited: "ab"
                // becomes 0A 02 61 62, where 0x0A is (1 << 3) | 2.
                string input = item.id;
                if (input != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(input, dest);
                }
            }
            if (item.nameSpecified)
            {
                string name = item.name;
                if (name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(name, dest);
                }
            }
            if (item.urlSpecified)
            {
                string url = item.url;
                if (url != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(url, dest);
                }
            }
            // Status and serverId are int varints under fields 4 and 5, with header bytes 0x20 and
            // 0x28.
            if (item.statusSpecified)
            {
                int status = item.status;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(status, dest);
            }
            if (item.serverIdSpecified)
            {
                int serverId = item.serverId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(serverId, dest);
            }
            if (item.hostIdSpecified)
            {
                string hostId = item.hostId;
                if (hostId != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(hostId, dest);
                }
            }
            // Appended last, after the known fields, so unknown fields kept on the item are
            // written out again.
            ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
        }
    }
}
