/*
 * Converts protobuf messages to and from objects with protobuf-net's ProtoReader and ProtoWriter:
 * a price configuration record, a battle result with nested hero entries, and a battle summary.
 * Each Read walks field headers until the reader reports none left, creates the target object the
 * first time it needs it, stores known fields, and passes unmatched field numbers to the object's
 * extension data. Each Write emits known fields in ascending field order and then appends that
 * extension data. Optional scalars travel with a paired Specified flag that Read sets and Write
 * checks. The battle-result Write and Read call the hero Write and Read for each nested hero,
 * inside a length-delimited sub-item.
 */
namespace com.zenmera.highlord {
    using System;
    using System.Collections.Generic;

    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a price configuration and merges it into obj when one is passed in. A field
        /// present in the stream overwrites its member and sets its Specified flag; fields that are
        /// absent keep whatever obj already held. When obj is null, the instance is created in
        /// whichever branch runs first, and NoteObject hands it to the reader before any value is
        /// stored.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf Read(global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader yields the next field number, and a value of 0 or less ends the loop
            // at the end of this message or sub-item. A repeated scalar field number simply
            // overwrites the earlier value, so the last occurrence wins.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber == 1) {
                    // Every branch repeats this null check because the object is built only once a
                    // field is actually seen. The first branch to run creates it, and later
                    // branches find it already set.
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    int val = reader.ReadInt32();
                    obj.gid = val;
                    // The flag is set after the value, so gid counts as present even when the
                    // decoded value is 0. This is how a zero that was sent is told apart from an
                    // absent field.
                    obj.gidSpecified = true;
                } else if (fieldNumber == 2) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    int val = reader.ReadInt32();
                    obj.type = val;
                    obj.typeSpecified = true;
                } else if (fieldNumber == 3) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    string val = reader.ReadString();
                    // A null result from ReadString leaves any existing itemId untouched, yet the
                    // Specified flag below is still set.
                    if (((object)val) != null) obj.itemId = val;
                    obj.itemIdSpecified = true;
                } else if (fieldNumber == 4) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    int val = reader.ReadInt32();
                    obj.mojo = val;
                    obj.mojoSpecified = true;
                } else if (fieldNumber == 5) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    int val = reader.ReadInt32();
                    obj.firstTimeMojo = val;
                    obj.firstTimeMojoSpecified = true;
                } else if (fieldNumber == 7) {
                    // No branch handles field number 6. A field 6 in the stream therefore falls
                    // through to the final else and is kept as extension data instead of being
                    // stored on a member.
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    int val = reader.ReadInt32();
                    obj.eachTimeMojo = val;
                    obj.eachTimeMojoSpecified = true;
                } else if (fieldNumber == 8) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    // ReadSingle decodes a 32-bit float, so the price holds single precision; a
                    // price of 0.99, for example, is held as the nearest float and not as the
                    // exact decimal.
                    float val = reader.ReadSingle();
                    obj.usdPrice = val;
                    obj.usdPriceSpecified = true;
                } else if (fieldNumber == 9) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    // rmbPrice is decoded like usdPrice and has its own flag, so a price of 0.0
                    // can be told apart from a missing one.
                    float val = reader.ReadSingle();
                    obj.rmbPrice = val;
                    obj.rmbPriceSpecified = true;
                } else if (fieldNumber == 10) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    string val = reader.ReadString();
                    if (((object)val) != null) obj.nameId = val;
                    obj.nameIdSpecified = true;
                } else if (fieldNumber == 11) {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    // As with itemId, a null string keeps the earlier icon while iconSpecified is
                    // still set.
                    string val = reader.ReadString();
                    if (((object)val) != null) obj.icon = val;
                    obj.iconSpecified = true;
                } else {
                    // Any field number without a branch is copied raw into the object's extension
                    // data through IExtensible. The cast requires PBMojoPriceConf to implement
                    // that interface, or it throws.
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                }
            }
            // This line is reached when the stream held no fields at all, such as a zero-length
            // message. A default instance is still created and noted, so Read never returns null,
            // and no Specified flag is set by this method.
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf()), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a battle result in field order 1 to 9 and then appends its extension data. The
        /// exact-type check rejects subclasses through ThrowUnexpectedSubtype, and obj must be
        /// non-null because GetType is called on it first.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage obj, global::ProtoBuf.ProtoWriter writer)
        {if (((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage), ((object)obj).GetType());
            {
                // leftWin has no Specified flag and is always written, so even false costs two
                // bytes on the wire: 0x08, then 0x00.
                bool val = obj.leftWin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // A null list writes nothing, and an empty list also writes nothing, so a reader
            // cannot tell the two apart.
            if(obj.leftDead != null)
            {
                global::System.Collections.Generic.List<int> seq = obj.leftDead;
                
                foreach (int val in seq)
                {
                    // Repeated ints are written unpacked, with one header per element. A leftDead
                    // of [3, 7] becomes the bytes 0x10 0x03 0x10 0x07, where 0x10 is field 2 with
                    // the varint wire type.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    // WriteInt32 writes a plain varint, so a negative value such as -1 takes ten
                    // bytes and is not zigzag encoded.
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    
                }
            }
            if(obj.rightDead != null)
            {
                global::System.Collections.Generic.List<int> seq = obj.rightDead;
                
                foreach (int val in seq)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    // Field 3 uses the same unpacked layout with header byte 0x18, so [4] becomes
                    // 0x18 0x04.
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    
                }
            }
            if(obj.leftLive != null)
            {
                global::System.Collections.Generic.List<int> seq = obj.leftLive;
                
                foreach (int val in seq)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    
                }
            }
            if(obj.rightLive != null)
            {
                global::System.Collections.Generic.List<int> seq = obj.rightLive;
                
                foreach (int val in seq)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    
                }
            }
            // Wall counts are optional and written only when their flag is set, so a remaining
            // value of 0 goes out only if leftWallRemainSpecified says it is present.
            if(obj.leftWallRemainSpecified)
            {
                int val = obj.leftWallRemain;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            if(obj.rightWallRemainSpecified)
            {
                int val = obj.rightWallRemain;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            if(obj.leftLiveHeros != null)
            {
                global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero> seq = obj.leftLiveHeros;
                
                foreach (global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero val in seq)
                {
                    // Each hero goes out as its own field 8 entry, using the String wire type that
                    // protobuf uses for all length-prefixed data, nested messages included.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens the nested message and returns a token, and the hero's
                    // fields must be written between it and the matching EndSubItem, which closes
                    // the entry with its length. These three calls must stay in this order.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    // Overload resolution picks the hero Write below, because val is typed as
                    // PBBattleHero.
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if(obj.rightLiveHeros != null)
            {
                global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero> seq = obj.rightLiveHeros;
                
                foreach (global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero val in seq)
                {
                    // Right-side heroes use field 9 but are encoded exactly like the left-side
                    // list above.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured by Read are appended after all known fields, whatever their
            // field numbers.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a battle result. It accepts repeated int fields in both unpacked and packed
        /// form, and nested heroes as length-delimited sub-items. obj may be null, in which case
        /// the instance is created on the first field, or after the loop for an empty message.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage Read(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage obj, global::ProtoBuf.ProtoReader reader)
        {int fieldNumber;
            // The loop ends when ReadFieldHeader returns 0 or less, at the end of the input or of
            // the enclosing sub-item.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    // The boolean is stored directly with no Specified flag, matching the Write
                    // above, which always emits field 1.
                    obj.leftWin = reader.ReadBoolean();
                }
                else if(fieldNumber == 2)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    global::System.Collections.Generic.List<int> seq = obj.leftDead;
                    if(seq == null) seq = new global::System.Collections.Generic.List<int>();
                    // Any wire type other than String is taken as the unpacked form, where each
                    // element carries its own header. String means a packed block, a single
                    // length-prefixed run of varints, such as 0x12 0x02 0x03 0x07 for [3, 7].
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The field number is saved so the loop below continues only while the
                        // next header repeats this same field.
                        int fieldNumberWhenPacked = reader.FieldNumber;
                        do
                        {
                            // After each element, TryReadFieldHeader checks the next header: on a
                            // match it consumes it and loops, and otherwise it leaves the header
                            // for the outer while. For 0x10 0x03 0x10 0x07 this adds 3 and 7 in
                            // one pass through this branch.
                            seq.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumberWhenPacked));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and bounds the reader to that
                        // block. HasSubValue then returns true while bytes remain, so a packed
                        // block of length 0 adds nothing.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        // EndSubItem must get the same token before reading continues past the
                        // packed block.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if(fieldNumber == 3)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    // Field 3 uses the same packed-or-unpacked handling as field 2.
                    global::System.Collections.Generic.List<int> seq = obj.rightDead;
                    if(seq == null) seq = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumberWhenPacked = reader.FieldNumber;
                        do
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumberWhenPacked));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if(fieldNumber == 4)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    // Field 4 follows the same two-form handling; an unpacked element here starts
                    // with header byte 0x20.
                    global::System.Collections.Generic.List<int> seq = obj.leftLive;
                    if(seq == null) seq = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumberWhenPacked = reader.FieldNumber;
                        do
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumberWhenPacked));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if(fieldNumber == 5)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    global::System.Collections.Generic.List<int> seq = obj.rightLive;
                    if(seq == null) seq = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumberWhenPacked = reader.FieldNumber;
                        do
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumberWhenPacked));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if(fieldNumber == 6)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    // The Specified flag is set alongside the value so that the Write above emits
                    // the wall count again.
                    obj.leftWallRemain = reader.ReadInt32();
                    obj.leftWallRemainSpecified = true;
                }
                else if(fieldNumber == 7)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    obj.rightWallRemain = reader.ReadInt32();
                    obj.rightWallRemainSpecified = true;
                }
                else if(fieldNumber == 8)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero> seq = obj.leftLiveHeros;
                    if(seq == null) seq = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero>();
                    // The do/while consumes a run of consecutive field 8 entries in one pass. An
                    // entry for another field placed in between sends control back to the outer
                    // loop, which re-enters this branch at the next field 8.
                    do
                    {
                        global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero> _dofor_tmp0 = seq;
                        // Each entry is a length-delimited sub-message, so StartSubItem bounds the
                        // reader to that one hero before the nested Read runs.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Read is called with null, so each hero is a fresh instance built by the
                        // hero Read, which returns a non-null object even for an empty entry.
                        global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero _item0 = Read((global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The hero is added only after EndSubItem has closed its block.
                        _dofor_tmp0.Add(_item0);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if(fieldNumber == 9)
                {
                    // Field 9 mirrors field 8, for right-side heroes.
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero> seq = obj.rightLiveHeros;
                    if(seq == null) seq = new global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero>();
                    do
                    {
                        global::System.Collections.Generic.List<global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero> _dofor_tmp1 = seq;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero _item1 = Read((global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _dofor_tmp1.Add(_item1);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Any number outside 1 to 9 is kept as extension data for the Write above to
                    // append.
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                }
            }
            // An empty battle result still yields a new instance here instead of null.
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage()), reader);
            return obj;
        }
        /// <summary>
        /// Encodes one hero. Each of the five optional ints is written only when its Specified flag
        /// is set, in field order 1 to 5, and extension data follows. The exact-type check throws
        /// for subclasses, and obj must be non-null because GetType is called on it.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero obj, global::ProtoBuf.ProtoWriter writer)
        {if (((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero), ((object)obj).GetType());
            if(obj.gidSpecified)
            {
                int val = obj.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            // A hero whose only set flags are gidSpecified and currentHpSpecified writes just
            // fields 1 and 2: 0x08 with gid, then 0x10 with currentHp.
            if(obj.currentHpSpecified)
            {
                int val = obj.currentHp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            if(obj.maxHpSpecified)
            {
                int val = obj.maxHp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            if(obj.currentEnergySpecified)
            {
                int val = obj.currentEnergy;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            if(obj.maxEnergySpecified)
            {
                int val = obj.maxEnergy;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                
            }
            // Extension data follows the known fields inside the open sub-item, so it stays within
            // this hero's length-delimited entry.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes one hero's fields until the enclosing sub-item's limit is reached, where
        /// ReadFieldHeader returns 0. When called from the battle-result Read, obj is null and the
        /// hero is created on the first field.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero Read(global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero obj, global::ProtoBuf.ProtoReader reader)
        {int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
                    // Each value is stored and its flag is set, so the hero Write emits the fields
                    // that arrived.
                    obj.gid = reader.ReadInt32();
                    obj.gidSpecified = true;
                }
                else if(fieldNumber == 2)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
                    obj.currentHp = reader.ReadInt32();
                    obj.currentHpSpecified = true;
                }
                else if(fieldNumber == 3)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
                    obj.maxHp = reader.ReadInt32();
                    obj.maxHpSpecified = true;
                }
                else if(fieldNumber == 4)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
                    obj.currentEnergy = reader.ReadInt32();
                    obj.currentEnergySpecified = true;
                }
                else if(fieldNumber == 5)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
                    obj.maxEnergy = reader.ReadInt32();
                    obj.maxEnergySpecified = true;
                }
                else
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
                    // Unknown hero fields stay with this hero and not the enclosing battle result,
                    // because the reader is bounded to the hero's sub-item.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                }
            }
            // An empty hero entry of length 0 reaches this line with obj still null and gets a
            // default instance.
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleResultMessage.PBBattleHero()), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a battle summary in this order: leftWin always, the two dead-warrior lists
        /// unpacked, rookieProtect only when flagged, then extension data. An obj of a derived type
        /// throws through ThrowUnexpectedSubtype.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage obj, global::ProtoBuf.ProtoWriter writer)
        {if (((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage), ((object)obj).GetType());
            {
                // As in the battle result, leftWin is always sent, so an encoded summary is never
                // shorter than the two bytes 0x08 0x00 or 0x08 0x01.
                bool val = obj.leftWin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if(obj.leftWarriorDead != null)
            {
                global::System.Collections.Generic.List<int> seq = obj.leftWarriorDead;
                
                foreach (int val in seq)
                {
                    // Each dead warrior id gets its own field 2 header, so [5] writes 0x10 0x05.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    
                }
            }
            if(obj.rightWarriorDead != null)
            {
                global::System.Collections.Generic.List<int> seq = obj.rightWarriorDead;
                
                foreach (int val in seq)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    
                }
            }
            // rookieProtect is written only when flagged, which lets a false value still be sent
            // explicitly as 0x20 0x00.
            if(obj.rookieProtectSpecified)
            {
                bool val = obj.rookieProtect;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
                
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes a battle summary with the same pattern as the battle result: the instance is
        /// created on demand, int lists are read in packed or unpacked form, and unmatched fields
        /// go to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage Read(global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage obj, global::ProtoBuf.ProtoReader reader)
        {int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage()), reader);
                    obj.leftWin = reader.ReadBoolean();
                }
                else if(fieldNumber == 2)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage()), reader);
                    global::System.Collections.Generic.List<int> seq = obj.leftWarriorDead;
                    if(seq == null) seq = new global::System.Collections.Generic.List<int>();
                    // Packed blocks arrive with the String wire type; every other wire type is
                    // read as consecutive unpacked varints.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumberWhenPacked = reader.FieldNumber;
                        do
                        {
                            // For the unpacked bytes 0x10 0x05 0x10 0x09, this loop adds 5 and
                            // then 9 before returning to the outer while.
                            seq.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumberWhenPacked));
                    }
                    else
                    {
                        // The packed block 0x12 0x02 0x05 0x09 yields the same two values through
                        // the bounded sub-item loop.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if(fieldNumber == 3)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage()), reader);
                    global::System.Collections.Generic.List<int> seq = obj.rightWarriorDead;
                    if(seq == null) seq = new global::System.Collections.Generic.List<int>();
                    // Field 3 accepts both encodings, just like field 2.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumberWhenPacked = reader.FieldNumber;
                        do
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumberWhenPacked));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            seq.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if(fieldNumber == 4)
                {
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage()), reader);
                    // Both the value and its flag are set, so a false rookieProtect read from the
                    // stream is written back by the Write above.
                    obj.rookieProtect = reader.ReadBoolean();
                    obj.rookieProtectSpecified = true;
                }
                else
                {
                    // Any other field number is kept as raw extension data for the summary Write
                    // to append.
                    if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                }
            }
            // A zero-length summary still returns a new instance, and this method does not assign
            // leftWin in that case.
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage()), reader);
            return obj;
        }
    }
}
