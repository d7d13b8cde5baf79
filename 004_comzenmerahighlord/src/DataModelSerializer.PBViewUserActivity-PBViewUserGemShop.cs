/*
 * Converts protobuf view messages to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as hand-written members of a TypeModel. Each Write rejects
 * subclasses, emits known fields in ascending field-number order and then re-emits any stored
 * unknown fields. Each Read loops over field headers until its message or sub-message ends,
 * creating the target object on the first field when none was passed in. Optional scalars travel
 * with a companion Specified flag: Write skips a field whose flag is false, and Read sets the flag
 * whenever the field arrives. Nested messages and lists of messages recurse into the matching Read
 * or Write overload, inside StartSubItem/EndSubItem pairs.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one PBUserActivityEntry from the reader's current message or sub-message and
        /// returns it, merging into the passed instance when it is not null. When called with null,
        /// as the field 10 branch does for nested entries, a fresh entry is built, so an entry can
        /// contain entries to any depth the input carries. A field that arrives twice overwrites
        /// its scalar value, because the last value read wins.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry Read(com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry instance, ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 once the enclosing sub-item or stream is exhausted, so
            // this loop reads exactly the fields of one message; any non-zero result is the field
            // number of the next key.
            while ((uint) (field = source.ReadFieldHeader()) > 0U)
            {
                if (field == 1)
                {
                    // The entry is only allocated once a field is actually present, and NoteObject
                    // records it with the reader for protobuf-net's object-reference tracking
                    // before any of its fields are filled in. Every branch repeats this guard
                    // because any field may be the first one on the wire.
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // A null result leaves any existing key untouched, so merging into a passed-in
                    // instance keeps the earlier key in that case.
                    string key = source.ReadString();
                    if (key != null)
                        instance.key = key;
                }
                else if (field == 2)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Setting valueIntSpecified alongside the value lets a later writer tell an
                    // explicit 0 apart from a field that was never sent.
                    int value = source.ReadInt32();
                    instance.valueInt = value;
                    instance.valueIntSpecified = true;
                }
                else if (field == 3)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // ReadInt64 decodes the full 64-bit range; the Specified flag is raised even
                    // when the decoded value equals the type default.
                    long value = source.ReadInt64();
                    instance.valueLong = value;
                    instance.valueLongSpecified = true;
                }
                else if (field == 4)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Double and float fields are read by the reader according to the wire type in
                    // the header, and each raises its own Specified flag.
                    double value = source.ReadDouble();
                    instance.valueDouble = value;
                    instance.valueDoubleSpecified = true;
                }
                else if (field == 5)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    float value = source.ReadSingle();
                    instance.valueFloat = value;
                    instance.valueFloatSpecified = true;
                }
                else if (field == 6)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Unlike the key in field 1, valueStringSpecified is set to true here even
                    // when ReadString returned null and the old value was kept.
                    string valueString = source.ReadString();
                    if (valueString != null)
                        instance.valueString = valueString;
                    instance.valueStringSpecified = true;
                }
                else if (field == 7)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // The list taken from the instance, or a new empty one when it is null,
                    // receives every integer decoded for field 7 by either of the two branches
                    // below.
                    System.Collections.Generic.List<int> valueIntArray = instance.valueIntArray;
                    if (valueIntArray == null)
                        valueIntArray = new System.Collections.Generic.List<int>();
                    // A repeated integer can arrive unpacked, one Variant key per value, or
                    // packed, one length-delimited block of varints under wire type String; both
                    // forms are accepted whatever form the writer used.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The field number is captured so TryReadFieldHeader only consumes the
                        // next key when it is this same field again; for example values 3, 4, 5
                        // written as three consecutive field 7 keys are read in one pass, and a
                        // different key is left for the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            int value = source.ReadInt32();
                            valueIntArray.Add(value);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // In the packed form the values share one length prefix; StartSubItem
                        // limits reading to that length, so for a block of length 3 holding bytes
                        // 01 02 03 the loop adds 1, 2 and 3.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether bytes remain inside the packed block, and
                        // checks that a Variant can be read from it.
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            int value = source.ReadInt32();
                            valueIntArray.Add(value);
                        }
                        // EndSubItem must pair with the StartSubItem above using its token,
                        // restoring the outer message's limit before the next header is read.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                else if (field == 8)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Byte arrays are length-delimited and never packed, so only the
                    // one-key-per-element form is handled for field 8.
                    System.Collections.Generic.List<byte[]> valueByteArray = instance.valueByteArray;
                    if (valueByteArray == null)
                        valueByteArray = new System.Collections.Generic.List<byte[]>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Passing null to AppendBytes makes it allocate a new array holding
                        // exactly this element's bytes, so each list entry is a separate buffer; a
                        // zero-length field yields an empty array.
                        byte[] buffer = ProtoBuf.ProtoReader.AppendBytes((byte[]) null, source);
                        valueByteArray.Add(buffer);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 9)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    bool value = source.ReadBoolean();
                    instance.valueBoolean = value;
                    instance.valueBooleanSpecified = true;
                }
                else if (field == 10)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Field 10 repeats nested entry messages of this same type, each written as
                    // its own length-delimited sub-message.
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry> valueEntryArray = instance.valueEntryArray;
                    if (valueEntryArray == null)
                        valueEntryArray = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is bounded by its own StartSubItem so the recursive Read
                        // stops at the element's end rather than at the end of the parent.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the recursive call build a new entry for each
                        // element; the inner loop ends when ReadFieldHeader returns 0 at the
                        // sub-item boundary.
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry entry = com.zenmera.highlord.DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        valueEntryArray.Add(entry);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Any field number other than 1 to 10 lands here and is kept rather than
                    // dropped.
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // AppendExtensionData stores the raw field on the instance through
                    // IExtensible, so a Write of the same type can emit it again and unknown
                    // fields survive a read-and-write round trip.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
            }
            // An empty message never enters the loop body, so a default entry is created here; the
            // method therefore returns an object and not null even for zero-length input.
            if ((object) instance == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry _ = new com.zenmera.highlordserver.proto.view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry();
                ProtoBuf.ProtoReader.NoteObject((object) _, source);
                instance = _;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewUserAltar in the order sacrificePoint (1), techs (2), hasTechs (3), then
        /// stored unknown fields, writing into the current message or sub-item of dest.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserAltar instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a derived class makes
            // ThrowUnexpectedSubtype throw, and a null instance fails at the GetType call before
            // anything is written.
            if (!((object)instance).GetType().Equals(typeof(com.zenmera.highlordserver.proto.view.PBViewUserAltar)))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserAltar), ((object)instance).GetType());
            // With sacrificePointSpecified false the field is omitted entirely, so a reader sees
            // it as absent; with it true even 0 is written.
            if (instance.sacrificePointSpecified)
            {
                int value = instance.sacrificePoint;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // techs is written unpacked, one key per element, and a null or empty list writes
            // nothing, which a reader cannot tell apart.
            System.Collections.Generic.List<int> techs = instance.techs;
            if (techs != null)
            {
                using (System.Collections.Generic.List<int>.Enumerator enumerator = techs.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int value = enumerator.Current;
                        // The key for field 2 as Variant is (2 << 3) | 0 = 16, one byte; a value
                        // such as 300 then follows as the varint bytes AC 02, and a negative int
                        // is sign-extended to ten bytes.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                    }
                }
            }
            // hasTechs is only emitted when its Specified flag is set, independently of whether
            // the techs list holds any values.
            if (instance.hasTechsSpecified)
            {
                bool value = instance.hasTechs;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
            }
            // Unknown fields captured by an earlier Read are appended after the known ones so they
            // are not lost when the object is re-encoded.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
        /// <summary>
        /// Decodes a PBViewUserAltar from the current message or sub-item, merging into the passed
        /// instance when it is not null and otherwise creating one on the first field or at the
        /// end.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewUserAltar Read(com.zenmera.highlordserver.proto.view.PBViewUserAltar instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((uint) (field = source.ReadFieldHeader()) > 0U)
            {
                if (field == 1)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserAltar _ = new com.zenmera.highlordserver.proto.view.PBViewUserAltar();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // sacrificePoint and its Specified flag are set together so a later Write
                    // re-emits the field.
                    int value = source.ReadInt32();
                    instance.sacrificePoint = value;
                    instance.sacrificePointSpecified = true;
                }
                else if (field == 2)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserAltar _ = new com.zenmera.highlordserver.proto.view.PBViewUserAltar();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Field 2 values go into the list from the instance, or a new empty list when
                    // the instance has none yet.
                    System.Collections.Generic.List<int> techs = instance.techs;
                    if (techs == null)
                        techs = new System.Collections.Generic.List<int>();
                    // Wire type String means a packed block of varints; any other wire type is
                    // handled as one value per key, matching the unpacked form that Write
                    // produces.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The captured field number lets consecutive field 2 keys be consumed in a
                        // single pass before control returns to the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            int value = source.ReadInt32();
                            techs.Add(value);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The packed block is read inside a sub-item so the loop stops exactly at
                        // the block's declared length.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            int value = source.ReadInt32();
                            techs.Add(value);
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                else if (field == 3)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserAltar _ = new com.zenmera.highlordserver.proto.view.PBViewUserAltar();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // hasTechs is a bool sent as a varint; the reader decodes it and the Specified
                    // flag is raised even when the value is false.
                    bool value = source.ReadBoolean();
                    instance.hasTechs = value;
                    instance.hasTechsSpecified = true;
                }
                else
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserAltar _ = new com.zenmera.highlordserver.proto.view.PBViewUserAltar();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Fields other than 1 to 3 are stored as extension data instead of being
                    // skipped.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
            }
            // An altar message with no fields still yields a new, registered instance rather than
            // null.
            if ((object) instance == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewUserAltar _ = new com.zenmera.highlordserver.proto.view.PBViewUserAltar();
                ProtoBuf.ProtoReader.NoteObject((object) _, source);
                instance = _;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewUserBag as its capacity (field 1) followed by each item as a nested
        /// PBViewUserBagItem message (field 2), then stored unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserBag instance, ProtoBuf.ProtoWriter dest)
        {
            if (!((object)instance).GetType().Equals(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBag)))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBag), ((object)instance).GetType());
            // capacity has no Specified flag, so it is always written, including 0; a default bag
            // therefore still produces the two bytes 08 00.
            int capacity = instance.capacity;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(capacity, dest);
            // A null items list is skipped, so a bag with no list and a bag with an empty list
            // encode identically.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBagItem> items = instance.items;
            if (items != null)
            {
                using (System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBagItem>.Enumerator enumerator = items.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBagItem item = enumerator.Current;
                        // Each item is a length-delimited sub-message, so its key uses wire type
                        // String: (2 << 3) | 2 = 18.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region for the item; the length is
                        // only known once EndSubItem closes it, so the two calls must stay paired
                        // around the nested Write.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                        // The nested call dispatches by overload to the PBViewUserBagItem writer,
                        // which also rejects derived item types and writes all three item fields.
                        com.zenmera.highlord.DataModelSerializer.Write(item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Unknown fields of the bag itself come after its items.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
        /// <summary>
        /// Decodes a PBViewUserBag, reading capacity directly and each item through the
        /// PBViewUserBagItem reader inside its own sub-item.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewUserBag Read(com.zenmera.highlordserver.proto.view.PBViewUserBag instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((uint) (field = source.ReadFieldHeader()) > 0U)
            {
                if (field == 1)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBag _ = new com.zenmera.highlordserver.proto.view.PBViewUserBag();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // With no Specified flag, a missing field 1 simply leaves capacity at whatever
                    // the instance already held.
                    int value = source.ReadInt32();
                    instance.capacity = value;
                }
                else if (field == 2)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBag _ = new com.zenmera.highlordserver.proto.view.PBViewUserBag();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBagItem> items = instance.items;
                    if (items == null)
                        items = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBagItem>();
                    // Consecutive field 2 keys are consumed in this inner loop; any other key is
                    // left for ReadFieldHeader in the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each iteration adds one item to the list taken from the instance or
                        // created above.
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserBagItem> target = items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Reading each item with a null instance gives every list element its own
                        // new object, created even for a zero-length item message.
                        com.zenmera.highlordserver.proto.view.PBViewUserBagItem item = com.zenmera.highlord.DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewUserBagItem) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBag _ = new com.zenmera.highlordserver.proto.view.PBViewUserBag();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Fields other than 1 and 2 are kept as extension data on the bag.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
            }
            // An empty bag message still produces an instance, so callers receive an object rather
            // than null.
            if ((object) instance == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewUserBag _ = new com.zenmera.highlordserver.proto.view.PBViewUserBag();
                ProtoBuf.ProtoReader.NoteObject((object) _, source);
                instance = _;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewUserBagItem as id (field 1), gid (field 2) and count (field 3); none of
        /// these has a Specified flag, so all three are written every time, even when zero.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserBagItem instance, ProtoBuf.ProtoWriter dest)
        {
            if (!((object)instance).GetType().Equals(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBagItem)))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBagItem), ((object)instance).GetType());
            // id is written as a 64-bit varint; for example id 1 with gid 2 and count 3 encodes as
            // 08 01 10 02 18 03.
            long id = instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(id, dest);
            int gid = instance.gid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
            int count = instance.count;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(count, dest);
            // Unknown fields captured on the item are appended last, after the three known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
        /// <summary>
        /// Decodes a PBViewUserBagItem; each of the three known fields simply overwrites its
        /// property, and absent fields keep the instance's existing values.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewUserBagItem Read(com.zenmera.highlordserver.proto.view.PBViewUserBagItem instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((uint) (field = source.ReadFieldHeader()) > 0U)
            {
                if (field == 1)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBagItem _ = new com.zenmera.highlordserver.proto.view.PBViewUserBagItem();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // The 64-bit read matches the WriteInt64 used for id, so ids beyond the int
                    // range round-trip intact.
                    long value = source.ReadInt64();
                    instance.id = value;
                }
                else if (field == 2)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBagItem _ = new com.zenmera.highlordserver.proto.view.PBViewUserBagItem();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    int value = source.ReadInt32();
                    instance.gid = value;
                }
                else if (field == 3)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBagItem _ = new com.zenmera.highlordserver.proto.view.PBViewUserBagItem();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    int value = source.ReadInt32();
                    instance.count = value;
                }
                else
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBagItem _ = new com.zenmera.highlordserver.proto.view.PBViewUserBagItem();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Unknown item fields are preserved through IExtensible for the next Write.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
            }
            // A zero-length item message ends up here and yields a default item.
            if ((object) instance == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewUserBagItem _ = new com.zenmera.highlordserver.proto.view.PBViewUserBagItem();
                ProtoBuf.ProtoReader.NoteObject((object) _, source);
                instance = _;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewUserBuyRecord; each of its four int fields is gated by its own Specified
        /// flag, so a record with no flags set writes only its extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord instance, ProtoBuf.ProtoWriter dest)
        {
            if (!((object)instance).GetType().Equals(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord)))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord), ((object)instance).GetType());
            // gid goes first as field 1, and a false gidSpecified omits it entirely even when gid
            // holds a value.
            if (instance.gidSpecified)
            {
                int value = instance.gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.levelSpecified)
            {
                int value = instance.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // dailyCount and totalCount are independent optional fields; setting one flag does not
            // cause the other to be written.
            if (instance.dailyCountSpecified)
            {
                int value = instance.dailyCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.totalCountSpecified)
            {
                int value = instance.totalCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // Stored unknown fields are written after the four known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
        /// <summary>
        /// Decodes a PBViewUserBuyRecord, setting each field's Specified flag as it arrives so that
        /// re-encoding the result writes exactly the fields that were read.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord Read(com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((uint) (field = source.ReadFieldHeader()) > 0U)
            {
                if (field == 1)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord _ = new com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Reading gid also raises gidSpecified, which is what makes the Write above
                    // emit it again.
                    int value = source.ReadInt32();
                    instance.gid = value;
                    instance.gidSpecified = true;
                }
                else if (field == 2)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord _ = new com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    int value = source.ReadInt32();
                    instance.level = value;
                    instance.levelSpecified = true;
                }
                else if (field == 3)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord _ = new com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // The field 3 and field 4 branches mirror each other, differing only in which
                    // property and flag they set.
                    int value = source.ReadInt32();
                    instance.dailyCount = value;
                    instance.dailyCountSpecified = true;
                }
                else if (field == 4)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord _ = new com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    int value = source.ReadInt32();
                    instance.totalCount = value;
                    instance.totalCountSpecified = true;
                }
                else
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord _ = new com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Field numbers above 4 or otherwise unrecognised are kept as extension data.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
            }
            // An empty message gives a record with every Specified flag still false.
            if ((object) instance == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord _ = new com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord();
                ProtoBuf.ProtoReader.NoteObject((object) _, source);
                instance = _;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewUserDailyTask; userId (64-bit) and the three int fields taskGid,
        /// finishCount and status are each written only when their Specified flag is true.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserDailyTask instance, ProtoBuf.ProtoWriter dest)
        {
            if (!((object)instance).GetType().Equals(typeof(com.zenmera.highlordserver.proto.view.PBViewUserDailyTask)))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserDailyTask), ((object)instance).GetType());
            // userId is the only 64-bit field in this message, written with WriteInt64 as field 1.
            if (instance.userIdSpecified)
            {
                long value = instance.userId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(value, dest);
            }
            if (instance.taskGidSpecified)
            {
                int value = instance.taskGid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.finishCountSpecified)
            {
                int value = instance.finishCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // status is written as a plain int32 varint; no mapping of its values is applied here.
            if (instance.statusSpecified)
            {
                int value = instance.status;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // Unknown fields follow the known ones, preserving them across a read-and-write cycle.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
        /// <summary>
        /// Decodes a PBViewUserDailyTask, merging into a passed instance when one is given and
        /// raising each field's Specified flag on arrival.
        /// </summary>
        private static com.zenmera.highlordserver.proto.view.PBViewUserDailyTask Read(com.zenmera.highlordserver.proto.view.PBViewUserDailyTask instance, ProtoBuf.ProtoReader source)
        {
            int field;
            while ((uint) (field = source.ReadFieldHeader()) > 0U)
            {
                if (field == 1)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserDailyTask _ = new com.zenmera.highlordserver.proto.view.PBViewUserDailyTask();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // The 64-bit read pairs with the WriteInt64 used for userId.
                    long value = source.ReadInt64();
                    instance.userId = value;
                    instance.userIdSpecified = true;
                }
                else if (field == 2)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserDailyTask _ = new com.zenmera.highlordserver.proto.view.PBViewUserDailyTask();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    int value = source.ReadInt32();
                    instance.taskGid = value;
                    instance.taskGidSpecified = true;
                }
                else if (field == 3)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserDailyTask _ = new com.zenmera.highlordserver.proto.view.PBViewUserDailyTask();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    int value = source.ReadInt32();
                    instance.finishCount = value;
                    instance.finishCountSpecified = true;
                }
                else if (field == 4)
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserDailyTask _ = new com.zenmera.highlordserver.proto.view.PBViewUserDailyTask();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // status is stored as read, with no range check; any int32 value is accepted.
                    int value = source.ReadInt32();
                    instance.status = value;
                    instance.statusSpecified = true;
                }
                else
                {
                    if ((object) instance == null)
                    {
                        com.zenmera.highlordserver.proto.view.PBViewUserDailyTask _ = new com.zenmera.highlordserver.proto.view.PBViewUserDailyTask();
                        ProtoBuf.ProtoReader.NoteObject((object) _, source);
                        instance = _;
                    }
                    // Unrecognised fields are retained as extension data on the task.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
            }
            // An empty message still yields a registered task object with no fields specified.
            if ((object) instance == null)
            {
                com.zenmera.highlordserver.proto.view.PBViewUserDailyTask _ = new com.zenmera.highlordserver.proto.view.PBViewUserDailyTask();
                ProtoBuf.ProtoReader.NoteObject((object) _, source);
                instance = _;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewUserGemShop: leftRefreshTime (1), the shopItem list (2), the buyItem
        /// list (3), then refreshCount (4), leftGetFreeCountTime (5) and gemCoin (6), followed by
        /// stored unknown fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserGemShop instance, ProtoBuf.ProtoWriter dest)
        {
            if (!((object)instance).GetType().Equals(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGemShop)))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGemShop), ((object)instance).GetType());
            // leftRefreshTime is only written when its Specified flag is set, like the other three
            // scalar fields of this message.
            if (instance.leftRefreshTimeSpecified)
            {
                int value = instance.leftRefreshTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // shopItem is written unpacked, one field 2 key per value; a null list writes nothing,
            // so for example [4, 9] becomes 10 04 10 09.
            System.Collections.Generic.List<int> shopItem = instance.shopItem;
            if (shopItem != null)
            {
                using (System.Collections.Generic.List<int>.Enumerator enumerator = shopItem.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int value = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                    }
                }
            }
            // buyItem follows the same unpacked scheme under field 3, whose key byte is (3 << 3) |
            // 0 = 24, and it is written after every shopItem value.
            System.Collections.Generic.List<int> buyItem = instance.buyItem;
            if (buyItem != null)
            {
                using (System.Collections.Generic.List<int>.Enumerator enumerator = buyItem.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int value = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                    }
                }
            }
            // refreshCount, leftGetFreeCountTime and gemCoin are optional ints written in field
            // order 4, 5 and 6, each skipped when its flag is false.
            if (instance.refreshCountSpecified)
            {
                int value = instance.refreshCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.leftGetFreeCountTimeSpecified)
            {
                int value = instance.leftGetFreeCountTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            if (instance.gemCoinSpecified)
            {
                int value = instance.gemCoin;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            // Unknown fields are appended last so data from fields this model does not declare is
            // carried forward unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
        }
    }
}
