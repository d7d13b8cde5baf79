/*
 * Converts hero configuration records to and from the protocol buffers wire format, using
 * protobuf-net's ProtoReader and ProtoWriter inside a TypeModel subclass whose members are split
 * across partial files. Each Read loops over field headers until the reader reports zero and
 * dispatches on the field number through a nested chain of comparisons. It creates the target
 * object on the first field it sees, registers it with the reader, and stores any field number it
 * does not recognise as extension data. Each Write first rejects subclasses, then emits only the
 * fields whose Specified flag is set, in ascending field-number order, and finishes by appending
 * the retained extension data. In this part, PBHeroConf has a Read, PBHeroSkillConf has a Write,
 * and PBHeroLevelConf and PBHeroNameConf have both.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Fills a PBHeroConf from the reader's current message or sub-message. The obj argument is
        /// either an instance to merge into or null; when it is null, an instance is created on the
        /// first field seen, or just before returning if the message is empty, so the result is
        /// never null. Fields may arrive in any order and may repeat: scalar fields keep the last
        /// value read and repeated fields append. Field numbers with no branch, such as 2, 17 to
        /// 19, 33 and 44 to 51, are stored as extension data rather than skipped.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBHeroConf Read(com.zenmera.highlordserver.proto.config.PBHeroConf obj, ProtoReader source)
        {
            // Holds the field number of the header just read. The loop condition both assigns and
            // tests it, so each branch starts with the reader positioned at that field's payload
            // and with source.WireType describing how the payload is encoded.
            int num;

            // ReadFieldHeader returns 0 when the message or the current sub-item has no bytes
            // left, and that ends the loop. Any positive value is a field number. Every branch
            // below, including the extension branch, consumes that field's payload before control
            // returns here, so the next call reads a header and not the middle of a value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Dispatch uses nested inequality tests rather than a switch. Each else handles
                // exactly the number its own if ruled out, so the handler for field 1 sits at the
                // bottom of this outermost if, and the innermost pair handles field 52 and then
                // everything else. A new field needs a new level of the same shape, placed so that
                // its else contains the assignment.
                if (num != 1)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (num != 13)
                                                            {
                                                                if (num != 14)
                                                                {
                                                                    if (num != 15)
                                                                    {
                                                                        if (num != 16)
                                                                        {
                                                                            if (num != 20)
                                                                            {
                                                                                if (num != 21)
                                                                                {
                                                                                    if (num != 22)
                                                                                    {
                                                                                        if (num != 23)
                                                                                        {
                                                                                            if (num != 24)
                                                                                            {
                                                                                                if (num != 25)
                                                                                                {
                                                                                                    if (num != 26)
                                                                                                    {
                                                                                                        if (num != 27)
                                                                                                        {
                                                                                                            if (num != 28)
                                                                                                            {
                                                                                                                if (num != 29)
                                                                                                                {
                                                                                                                    if (num != 30)
                                                                                                                    {
                                                                                                                        if (num != 31)
                                                                                                                        {
                                                                                                                            if (num != 32)
                                                                                                                            {
                                                                                                                                if (num != 34)
                                                                                                                                {
                                                                                                                                    if (num != 35)
                                                                                                                                    {
                                                                                                                                        if (num != 36)
                                                                                                                                        {
                                                                                                                                            if (num != 37)
                                                                                                                                            {
                                                                                                                                                if (num != 38)
                                                                                                                                                {
                                                                                                                                                    if (num != 39)
                                                                                                                                                    {
                                                                                                                                                        if (num != 40)
                                                                                                                                                        {
                                                                                                                                                            if (num != 41)
                                                                                                                                                            {
                                                                                                                                                                if (num != 42)
                                                                                                                                                                {
                                                                                                                                                                    if (num != 43)
                                                                                                                                                                    {
                                                                                                                                                                        if (num != 52)
                                                                                                                                                                        {
                                                                                                                                                                            // Reached only for a field number that none of the
                                                                                                                                                                            // comparisons matched. The object is still created
                                                                                                                                                                            // here so that the unknown field has an instance to
                                                                                                                                                                            // be stored on; an otherwise empty message with one
                                                                                                                                                                            // unknown field therefore yields an instance
                                                                                                                                                                            // carrying only extension data.
                                                                                                                                                                            if (obj == null)
                                                                                                                                                                            {
                                                                                                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                                                // NoteObject tells the reader about the new instance
                                                                                                                                                                                // right after construction and before any value or
                                                                                                                                                                                // nested message is read into it. protobuf-net uses
                                                                                                                                                                                // this when it tracks objects by reference. Every
                                                                                                                                                                                // creation path in these Read methods repeats the
                                                                                                                                                                                // same three steps: construct, note, assign to obj.
                                                                                                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                                                                                                obj = created;
                                                                                                                                                                            }
                                                                                                                                                                            // Moves the raw bytes of the current unrecognised
                                                                                                                                                                            // field into obj's extension storage and consumes
                                                                                                                                                                            // its payload. The reader therefore advances past
                                                                                                                                                                            // the field without this code needing to know its
                                                                                                                                                                            // wire type, and the data stays attached to obj
                                                                                                                                                                            // instead of being discarded.
                                                                                                                                                                            source.AppendExtensionData(obj);
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            if (obj == null)
                                                                                                                                                                            {
                                                                                                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                                                                                                obj = created;
                                                                                                                                                                            }
                                                                                                                                                                            // Field 52 is read as a varint int32. As with every
                                                                                                                                                                            // scalar in this method, a second occurrence of the
                                                                                                                                                                            // same field number overwrites the first, so the
                                                                                                                                                                            // last value on the wire wins.
                                                                                                                                                                            obj.upgrade = source.ReadInt32();
                                                                                                                                                                            // The Specified flag records presence separately
                                                                                                                                                                            // from the value, so an explicit 0 on the wire is
                                                                                                                                                                            // different from an absent field. The Write methods
                                                                                                                                                                            // in this class test flags of this kind to decide
                                                                                                                                                                            // whether to emit a field, so a Read that set the
                                                                                                                                                                            // value without the flag would lose the field on the
                                                                                                                                                                            // next write.
                                                                                                                                                                            obj.upgradeSpecified = true;
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        if (obj == null)
                                                                                                                                                                        {
                                                                                                                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                                            ProtoReader.NoteObject(created, source);
                                                                                                                                                                            obj = created;
                                                                                                                                                                        }
                                                                                                                                                                        // Field 43. The number jumps from 43 to 52 in this
                                                                                                                                                                        // chain, so headers for 44 to 51 fall through to the
                                                                                                                                                                        // extension branch above.
                                                                                                                                                                        obj.skillPointCount = source.ReadInt32();
                                                                                                                                                                        obj.skillPointCountSpecified = true;
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    if (obj == null)
                                                                                                                                                                    {
                                                                                                                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                                        ProtoReader.NoteObject(created, source);
                                                                                                                                                                        obj = created;
                                                                                                                                                                    }
                                                                                                                                                                    // Field 42, a plain varint int32. Its header needs
                                                                                                                                                                    // two bytes, because any field number of 16 or more
                                                                                                                                                                    // shifted left by three exceeds 127. Here (42<<3)|0
                                                                                                                                                                    // = 336, which encodes as 0xD0 0x02.
                                                                                                                                                                    obj.type = source.ReadInt32();
                                                                                                                                                                    obj.typeSpecified = true;
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                if (obj == null)
                                                                                                                                                                {
                                                                                                                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                                    ProtoReader.NoteObject(created, source);
                                                                                                                                                                    obj = created;
                                                                                                                                                                }

                                                                                                                                                                // Field 41 is a repeated embedded message. Entries
                                                                                                                                                                // are added to the list currently held by obj; when
                                                                                                                                                                // obj holds none, a new local list receives the
                                                                                                                                                                // entries read in this pass.
                                                                                                                                                                List<com.zenmera.highlordserver.proto.config.PBConfReward> otherEvolveCosts = obj.otherEvolveCosts;
                                                                                                                                                                if (otherEvolveCosts == null)
                                                                                                                                                                {
                                                                                                                                                                    otherEvolveCosts = new List<com.zenmera.highlordserver.proto.config.PBConfReward>();
                                                                                                                                                                }

                                                                                                                                                                // Captures field 41 so that the do-while below can
                                                                                                                                                                // consume a run of consecutive entries with the same
                                                                                                                                                                // number in one pass. TryReadFieldHeader consumes
                                                                                                                                                                // the next header only when it carries this number;
                                                                                                                                                                // any other header, or the end of the message, is
                                                                                                                                                                // left for the outer loop to read.
                                                                                                                                                                int fieldNumber = source.FieldNumber;
                                                                                                                                                                do
                                                                                                                                                                {
                                                                                                                                                                    // Each entry is length-delimited. StartSubItem reads
                                                                                                                                                                    // the length prefix and limits the reader to that
                                                                                                                                                                    // many bytes, and it returns a token that must be
                                                                                                                                                                    // handed back to EndSubItem. Nested sub-items must
                                                                                                                                                                    // be closed in the reverse order they were opened.
                                                                                                                                                                    SubItemToken token = ProtoReader.StartSubItem(source);
                                                                                                                                                                    // Calls the PBConfReward overload of Read with null,
                                                                                                                                                                    // so every entry is a freshly created instance even
                                                                                                                                                                    // if obj already held rewards. Inside that call,
                                                                                                                                                                    // ReadFieldHeader returns 0 at the sub-item
                                                                                                                                                                    // boundary, which stops the nested loop exactly at
                                                                                                                                                                    // the end of this entry.
                                                                                                                                                                    com.zenmera.highlordserver.proto.config.PBConfReward reward = Read((com.zenmera.highlordserver.proto.config.PBConfReward)null, source);
                                                                                                                                                                    // Closes the limit opened by StartSubItem and
                                                                                                                                                                    // restores the enclosing message's bounds. It must
                                                                                                                                                                    // come after the nested Read and before the next
                                                                                                                                                                    // TryReadFieldHeader; otherwise the following header
                                                                                                                                                                    // would be read against the wrong boundary.
                                                                                                                                                                    ProtoReader.EndSubItem(token, source);
                                                                                                                                                                    // Entries are added in wire order, so list positions
                                                                                                                                                                    // follow the order in which the rewards were
                                                                                                                                                                    // encoded. A second run of field 41 later in the
                                                                                                                                                                    // message, after other fields, goes through this
                                                                                                                                                                    // branch again and appends to whatever list obj
                                                                                                                                                                    // holds at that point.
                                                                                                                                                                    otherEvolveCosts.Add(reward);
                                                                                                                                                                }
                                                                                                                                                                while (source.TryReadFieldHeader(fieldNumber));
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            if (obj == null)
                                                                                                                                                            {
                                                                                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                                                                                obj = created;
                                                                                                                                                            }
                                                                                                                                                            // Field 40 is length-delimited text. ReadString
                                                                                                                                                            // consumes the length prefix and then that many
                                                                                                                                                            // bytes, decoded as UTF-8. For example, the
                                                                                                                                                            // two-character text "ab" arrives after its header
                                                                                                                                                            // as 0x02 0x61 0x62.
                                                                                                                                                            string intensifyId = source.ReadString();
                                                                                                                                                            // The field is assigned only when ReadString returns
                                                                                                                                                            // non-null, while the presence flag below is set in
                                                                                                                                                            // either case.
                                                                                                                                                            if (intensifyId != null)
                                                                                                                                                            {
                                                                                                                                                                obj.intensifyId = intensifyId;
                                                                                                                                                            }
                                                                                                                                                            obj.intensifyIdSpecified = true;
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        if (obj == null)
                                                                                                                                                        {
                                                                                                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                            ProtoReader.NoteObject(created, source);
                                                                                                                                                            obj = created;
                                                                                                                                                        }

                                                                                                                                                        // Field 39 is a repeated int32 that may arrive in
                                                                                                                                                        // either of the two encodings protobuf allows for
                                                                                                                                                        // repeated scalars; the wire-type test below chooses
                                                                                                                                                        // between them. Elements go into the list obj holds,
                                                                                                                                                        // or into a new local list when obj holds none.
                                                                                                                                                        List<int> combineId = obj.combineId;
                                                                                                                                                        if (combineId == null)
                                                                                                                                                        {
                                                                                                                                                            combineId = new List<int>();
                                                                                                                                                        }

                                                                                                                                                        // Wire type String, meaning length-delimited, on a
                                                                                                                                                        // repeated scalar indicates packed encoding: one
                                                                                                                                                        // header, a byte count, then the varints back to
                                                                                                                                                        // back. Any other wire type indicates the unpacked
                                                                                                                                                        // form, with one header per element. Handling both
                                                                                                                                                        // means data written either way decodes to the same
                                                                                                                                                        // sequence of values.
                                                                                                                                                        if (source.WireType != WireType.String)
                                                                                                                                                        {
                                                                                                                                                            // Unpacked form: the current header already belongs
                                                                                                                                                            // to the first element, so the do-while reads a
                                                                                                                                                            // value before it checks for another header with the
                                                                                                                                                            // same number.
                                                                                                                                                            int fieldNumber = source.FieldNumber;
                                                                                                                                                            do
                                                                                                                                                            {
                                                                                                                                                                // Each pass adds one element. For example, the
                                                                                                                                                                // values 7 and 300 unpacked under field 39 arrive as
                                                                                                                                                                // 0xB8 0x02 0x07 and then 0xB8 0x02 0xAC 0x02. The
                                                                                                                                                                // header (39<<3)|0 = 312 takes two varint bytes, 300
                                                                                                                                                                // takes two as well, and the loop adds 7 and then
                                                                                                                                                                // 300.
                                                                                                                                                                combineId.Add(source.ReadInt32());
                                                                                                                                                            }
                                                                                                                                                            while (source.TryReadFieldHeader(fieldNumber));
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Packed form: the length prefix that StartSubItem
                                                                                                                                                            // reads bounds the whole block of values, so the
                                                                                                                                                            // loop below stops at the block's end and not at the
                                                                                                                                                            // end of the message.
                                                                                                                                                            SubItemToken token = ProtoReader.StartSubItem(source);
                                                                                                                                                            // HasSubValue returns true while bytes remain before
                                                                                                                                                            // the block's end and treats each element as a
                                                                                                                                                            // varint. For example, packed [7, 300] under field
                                                                                                                                                            // 39 is the header 0xBA 0x02, since (39<<3)|2 = 314,
                                                                                                                                                            // then the length 0x03, then 0x07 0xAC 0x02, giving
                                                                                                                                                            // two additions. An empty block adds nothing.
                                                                                                                                                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                                                                                                                                            {
                                                                                                                                                                combineId.Add(source.ReadInt32());
                                                                                                                                                            }
                                                                                                                                                            // Restores the enclosing message's bounds after the
                                                                                                                                                            // packed block. It must run after the loop has
                                                                                                                                                            // consumed every byte of the block, or the outer
                                                                                                                                                            // ReadFieldHeader would start inside it.
                                                                                                                                                            ProtoReader.EndSubItem(token, source);
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if (obj == null)
                                                                                                                                                    {
                                                                                                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                        ProtoReader.NoteObject(created, source);
                                                                                                                                                        obj = created;
                                                                                                                                                    }
                                                                                                                                                    // Field 38, a varint int32. Last value wins when the
                                                                                                                                                    // field repeats, and its presence is recorded
                                                                                                                                                    // separately in the flag set next.
                                                                                                                                                    obj.lvPowerRankF = source.ReadInt32();
                                                                                                                                                    obj.lvPowerRankFSpecified = true;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if (obj == null)
                                                                                                                                                {
                                                                                                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                    ProtoReader.NoteObject(created, source);
                                                                                                                                                    obj = created;
                                                                                                                                                }
                                                                                                                                                // Field 37, handled exactly like field 38: a varint
                                                                                                                                                // int32 followed by the presence flag, and later
                                                                                                                                                // occurrences overwrite earlier ones.
                                                                                                                                                obj.basePowerRank = source.ReadInt32();
                                                                                                                                                obj.basePowerRankSpecified = true;
                                                                                                                                            }

                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if (obj == null)
                                                                                                                                            {
                                                                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                                                                obj = created;
                                                                                                                                            }
                                                                                                                                            // Field 36 is length-delimited UTF-8 text, read the
                                                                                                                                            // same way as field 40. The assignment below depends
                                                                                                                                            // on ReadString returning non-null, and the flag is
                                                                                                                                            // set regardless.
                                                                                                                                            string descId = source.ReadString();
                                                                                                                                            if (descId != null)
                                                                                                                                            {
                                                                                                                                                obj.descId = descId;
                                                                                                                                            }
                                                                                                                                            obj.descIdSpecified = true;
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if (obj == null)
                                                                                                                                        {
                                                                                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                            ProtoReader.NoteObject(created, source);
                                                                                                                                            obj = created;
                                                                                                                                        }
                                                                                                                                        // Field 35, a varint int32. A negative value is
                                                                                                                                        // sign-extended to 64 bits on the wire, so it
                                                                                                                                        // occupies ten payload bytes; ReadInt32 reads it
                                                                                                                                        // back to the original 32-bit value.
                                                                                                                                        obj.gold = source.ReadInt32();
                                                                                                                                        obj.goldSpecified = true;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if (obj == null)
                                                                                                                                    {
                                                                                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                        ProtoReader.NoteObject(created, source);
                                                                                                                                        obj = created;
                                                                                                                                    }
                                                                                                                                    // Field 34 is the only floating-point field in this
                                                                                                                                    // method. ReadSingle expects a 32-bit IEEE 754
                                                                                                                                    // value, normally carried with the fixed32 wire type
                                                                                                                                    // as four little-endian bytes rather than as a
                                                                                                                                    // varint. For example, 1.5f arrives as 0x00 0x00
                                                                                                                                    // 0xC0 0x3F after its header.
                                                                                                                                    obj.expFactor = source.ReadSingle();
                                                                                                                                    obj.expFactorSpecified = true;
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (obj == null)
                                                                                                                                {
                                                                                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                    ProtoReader.NoteObject(created, source);
                                                                                                                                    obj = created;
                                                                                                                                }

                                                                                                                                // Field 32, a repeated int32 read with the same
                                                                                                                                // packed-or-unpacked choice as fields 31 and 39. The
                                                                                                                                // number jumps from 32 to 34, so field 33 reaches
                                                                                                                                // the extension branch.
                                                                                                                                List<int> compositeId = obj.compositeId;
                                                                                                                                if (compositeId == null)
                                                                                                                                {
                                                                                                                                    compositeId = new List<int>();
                                                                                                                                }

                                                                                                                                // Same encoding test as for field 39: a
                                                                                                                                // length-delimited wire type means packed, anything
                                                                                                                                // else means one header per element.
                                                                                                                                if (source.WireType != WireType.String)
                                                                                                                                {
                                                                                                                                    int fieldNumber = source.FieldNumber;
                                                                                                                                    do
                                                                                                                                    {
                                                                                                                                        compositeId.Add(source.ReadInt32());
                                                                                                                                    }
                                                                                                                                    while (source.TryReadFieldHeader(fieldNumber));
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Packed block for field 32. The block must be
                                                                                                                                    // closed with the same token once HasSubValue
                                                                                                                                    // reports no bytes left.
                                                                                                                                    SubItemToken token = ProtoReader.StartSubItem(source);
                                                                                                                                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                                                                                                                                    {
                                                                                                                                        compositeId.Add(source.ReadInt32());
                                                                                                                                    }
                                                                                                                                    ProtoReader.EndSubItem(token, source);
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (obj == null)
                                                                                                                            {
                                                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                                                obj = created;
                                                                                                                            }

                                                                                                                            // Field 31, the first repeated int32 list in the
                                                                                                                            // chain. Packed [3, 270] would arrive as 0xFA 0x01
                                                                                                                            // (that is (31<<3)|2 = 250), the length 0x03, then
                                                                                                                            // 0x03 0x8E 0x02. Unpacked, each element has its own
                                                                                                                            // header 0xF8 0x01.
                                                                                                                            List<int> teamid = obj.teamid;
                                                                                                                            if (teamid == null)
                                                                                                                            {
                                                                                                                                teamid = new List<int>();
                                                                                                                            }

                                                                                                                            // Chooses the decoding for field 31 from the wire
                                                                                                                            // type of the header just read. Each run of the
                                                                                                                            // field decides independently, so a packed run
                                                                                                                            // followed by an unpacked run still appends both.
                                                                                                                            if (source.WireType != WireType.String)
                                                                                                                            {
                                                                                                                                int fieldNumber = source.FieldNumber;
                                                                                                                                do
                                                                                                                                {
                                                                                                                                    teamid.Add(source.ReadInt32());
                                                                                                                                }
                                                                                                                                while (source.TryReadFieldHeader(fieldNumber));
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Packed block for field 31; each varint in the
                                                                                                                                // block becomes one list element, in order, until
                                                                                                                                // the block's length is used up.
                                                                                                                                SubItemToken token = ProtoReader.StartSubItem(source);
                                                                                                                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                                                                                                                {
                                                                                                                                    teamid.Add(source.ReadInt32());
                                                                                                                                }
                                                                                                                                ProtoReader.EndSubItem(token, source);
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (obj == null)
                                                                                                                        {
                                                                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                            ProtoReader.NoteObject(created, source);
                                                                                                                            obj = created;
                                                                                                                        }
                                                                                                                        // Field 30, a varint int32. Like every scalar
                                                                                                                        // branch, it creates obj on demand and records
                                                                                                                        // presence in the matching flag.
                                                                                                                        obj.evolveSfCount = source.ReadInt32();
                                                                                                                        obj.evolveSfCountSpecified = true;
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (obj == null)
                                                                                                                    {
                                                                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                        ProtoReader.NoteObject(created, source);
                                                                                                                        obj = created;
                                                                                                                    }
                                                                                                                    // Field 29. Reading order in the message does not
                                                                                                                    // matter: this branch can run before or after any
                                                                                                                    // other field has been read into the same instance.
                                                                                                                    obj.evolveLevel = source.ReadInt32();
                                                                                                                    obj.evolveLevelSpecified = true;
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (obj == null)
                                                                                                                {
                                                                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                    ProtoReader.NoteObject(created, source);
                                                                                                                    obj = created;
                                                                                                                }
                                                                                                                // Field 28, a varint int32. The value 28 shifted
                                                                                                                // left by three gives the two-byte header 0xE0 0x01.
                                                                                                                obj.costHonor = source.ReadInt32();
                                                                                                                obj.costHonorSpecified = true;
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (obj == null)
                                                                                                            {
                                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                                obj = created;
                                                                                                            }
                                                                                                            // Field 27, a varint int32, with last value winning
                                                                                                            // on repetition.
                                                                                                            obj.sfId = source.ReadInt32();
                                                                                                            obj.sfIdSpecified = true;
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (obj == null)
                                                                                                        {
                                                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                            ProtoReader.NoteObject(created, source);
                                                                                                            obj = created;
                                                                                                        }
                                                                                                        // Field 26, a varint int32. If obj was passed in
                                                                                                        // with a value already set, that value is replaced
                                                                                                        // only when this field actually appears in the
                                                                                                        // input.
                                                                                                        obj.altar = source.ReadInt32();
                                                                                                        obj.altarSpecified = true;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (obj == null)
                                                                                                    {
                                                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                        ProtoReader.NoteObject(created, source);
                                                                                                        obj = created;
                                                                                                    }
                                                                                                    // Field 25, read as a varint int32 and marked
                                                                                                    // present.
                                                                                                    obj.energyReduce = source.ReadInt32();
                                                                                                    obj.energyReduceSpecified = true;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (obj == null)
                                                                                                {
                                                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                    ProtoReader.NoteObject(created, source);
                                                                                                    obj = created;
                                                                                                }
                                                                                                // Field 24, read as a varint int32 and marked
                                                                                                // present. Values from 0 to 127 occupy a single
                                                                                                // payload byte.
                                                                                                obj.energyRestorePerKill = source.ReadInt32();
                                                                                                obj.energyRestorePerKillSpecified = true;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (obj == null)
                                                                                            {
                                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                                ProtoReader.NoteObject(created, source);
                                                                                                obj = created;
                                                                                            }
                                                                                            // Field 23, a varint int32. A value of 300, for
                                                                                            // example, occupies the two payload bytes 0xAC 0x02.
                                                                                            obj.energyRestorePerSec = source.ReadInt32();
                                                                                            obj.energyRestorePerSecSpecified = true;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (obj == null)
                                                                                        {
                                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                            ProtoReader.NoteObject(created, source);
                                                                                            obj = created;
                                                                                        }
                                                                                        // Field 22, a varint int32, read and flagged like
                                                                                        // its neighbours in the chain.
                                                                                        obj.maxEnergy = source.ReadInt32();
                                                                                        obj.maxEnergySpecified = true;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (obj == null)
                                                                                    {
                                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                        ProtoReader.NoteObject(created, source);
                                                                                        obj = created;
                                                                                    }
                                                                                    // Field 21, a varint int32, read and flagged like
                                                                                    // its neighbours in the chain.
                                                                                    obj.energyInitial = source.ReadInt32();
                                                                                    obj.energyInitialSpecified = true;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (obj == null)
                                                                                {
                                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                    ProtoReader.NoteObject(created, source);
                                                                                    obj = created;
                                                                                }
                                                                                // Field 20. The chain jumps from 16 to 20, so fields
                                                                                // 17, 18 and 19 reach the extension branch and are
                                                                                // stored on obj as unknown data.
                                                                                obj.killToHeal = source.ReadInt32();
                                                                                obj.killToHealSpecified = true;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (obj == null)
                                                                            {
                                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                                ProtoReader.NoteObject(created, source);
                                                                                obj = created;
                                                                            }
                                                                            // Field 16 is the lowest number in this method that
                                                                            // needs a two-byte header: (16<<3)|0 = 128 encodes
                                                                            // as 0x80 0x01.
                                                                            obj.magicArmorGrow = source.ReadInt32();
                                                                            obj.magicArmorGrowSpecified = true;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (obj == null)
                                                                        {
                                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                            ProtoReader.NoteObject(created, source);
                                                                            obj = created;
                                                                        }
                                                                        // Field 15 still fits a one-byte header, (15<<3)|0 =
                                                                        // 120 = 0x78, followed by the varint payload.
                                                                        obj.baseMagicArmor = source.ReadInt32();
                                                                        obj.baseMagicArmorSpecified = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (obj == null)
                                                                    {
                                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                        ProtoReader.NoteObject(created, source);
                                                                        obj = created;
                                                                    }
                                                                    // Field 14, a varint int32 with header byte 0x70.
                                                                    obj.physicalArmorGrow = source.ReadInt32();
                                                                    obj.physicalArmorGrowSpecified = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (obj == null)
                                                                {
                                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                    ProtoReader.NoteObject(created, source);
                                                                    obj = created;
                                                                }
                                                                // Field 13, a varint int32 with header byte 0x68.
                                                                obj.basePhysicalArmor = source.ReadInt32();
                                                                obj.basePhysicalArmorSpecified = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (obj == null)
                                                            {
                                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                                ProtoReader.NoteObject(created, source);
                                                                obj = created;
                                                            }
                                                            // Field 12, a varint int32 with header byte 0x60.
                                                            obj.apGrow = source.ReadInt32();
                                                            obj.apGrowSpecified = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (obj == null)
                                                        {
                                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                            ProtoReader.NoteObject(created, source);
                                                            obj = created;
                                                        }
                                                        // Field 11, a varint int32 with header byte 0x58.
                                                        obj.baseAp = source.ReadInt32();
                                                        obj.baseApSpecified = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                        ProtoReader.NoteObject(created, source);
                                                        obj = created;
                                                    }
                                                    // Field 10, a varint int32 with header byte 0x50.
                                                    obj.attackGrow = source.ReadInt32();
                                                    obj.attackGrowSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                    ProtoReader.NoteObject(created, source);
                                                    obj = created;
                                                }
                                                // Field 9, a varint int32 with header byte 0x48.
                                                obj.baseAttack = source.ReadInt32();
                                                obj.baseAttackSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                                ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            // Field 8, a varint int32 with header byte 0x40.
                                            obj.hpGrow = source.ReadInt32();
                                            obj.hpGrowSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                            ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // Field 7, a varint int32 with header byte 0x38. For
                                        // example, 0x38 0x64 sets the value to 100.
                                        obj.baseHp = source.ReadInt32();
                                        obj.baseHpSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                        ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // Field 6, a varint int32 with header byte 0x30.
                                    obj.xpParam2 = source.ReadInt32();
                                    obj.xpParam2Specified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                    ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // Field 5, a varint int32 with header byte 0x28.
                                obj.xpParam1 = source.ReadInt32();
                                obj.xpParam1Specified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                                ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 4, a varint int32 with header byte 0x20.
                            obj.levelUpXp = source.ReadInt32();
                            obj.levelUpXpSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 3, a varint int32 with header byte 0x18. There is no branch for
                        // field 2, so a header 0x10 goes to extension data.
                        obj.maxLevel = source.ReadInt32();
                        obj.maxLevelSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 1, a varint int32 with header byte 0x08. For example, the bytes 0x08
                    // 0x03 set the value to 3 and mark it present.
                    obj.quality = source.ReadInt32();
                    obj.qualitySpecified = true;
                }
            }

            // An empty message, or one whose bytes are all consumed without reaching any branch,
            // never creates an instance inside the loop. This block still produces a new,
            // registered instance with nothing read into it, so callers never receive null.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.config.PBHeroConf created = new com.zenmera.highlordserver.proto.config.PBHeroConf();
                ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // When obj was passed in non-null, the same instance comes back, and any field absent
            // from the input keeps the value it had before the call.
            return obj;
        }

        /// <summary>
        /// Writes a PBHeroLevelConf as up to two varint fields, level as field 1 and xp as field 2,
        /// followed by retained extension data. obj must not be null, because the first statement
        /// calls GetType on it. The output is the layout the matching Read below parses.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBHeroLevelConf obj, ProtoWriter dest)
        {
            // Exact type check: an instance of any subclass goes to ThrowUnexpectedSubtype, which
            // raises an exception, because only PBHeroLevelConf's own fields are written here.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBHeroLevelConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBHeroLevelConf), obj.GetType());
            }

            // Presence depends on levelSpecified, not on the value. A level of 0 is written when
            // the flag is set, and any level is skipped when the flag is clear.
            if (obj.levelSpecified)
            {
                int num = obj.level;
                // The header for field 1 with the Variant wire type is the single byte (1<<3)|0 =
                // 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // For level 5, the field costs two bytes, 0x08 0x05. A negative level is
                // sign-extended to 64 bits and takes ten payload bytes.
                ProtoWriter.WriteInt32(num, dest);
            }

            // Same presence rule for xp: the flag, not the value, decides whether field 2 appears.
            if (obj.xpSpecified)
            {
                int num = obj.xp;
                // The header for field 2 is 0x10. For example, xp 300 is written as 0x10 0xAC
                // 0x02.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // After the known fields, re-emits any unknown fields stored on obj, such as those
            // captured by the matching Read's extension branch. They therefore appear after fields
            // 1 and 2 in the output, whatever their original position was.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a PBHeroLevelConf, the counterpart of the Write above: field 1 goes to level,
        /// field 2 to xp, and every other number goes to extension data. As with the other Read
        /// methods, obj may be null or an instance to merge into, and the result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBHeroLevelConf Read(com.zenmera.highlordserver.proto.config.PBHeroLevelConf obj, ProtoReader source)
        {
            int num;

            // Runs until ReadFieldHeader returns 0 at the end of the message or sub-item. For
            // example, the input 0x08 0x05 0x10 0xAC 0x02 takes two passes and leaves level 5 and
            // xp 300.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is handled in the outer else, field 2 in the inner else, and any other
                // number in the innermost block.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        // Reached for an unknown field number. obj is created first so that the
                        // field's bytes have an instance to be attached to.
                        if (obj == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBHeroLevelConf created = new com.zenmera.highlordserver.proto.config.PBHeroLevelConf();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Consumes the unknown field's payload into obj's extension storage. The
                        // Write above appends it again through ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBHeroLevelConf created = new com.zenmera.highlordserver.proto.config.PBHeroLevelConf();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 2 as a varint int32. A repeated occurrence overwrites the earlier
                        // value.
                        obj.xp = source.ReadInt32();
                        obj.xpSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.config.PBHeroLevelConf created = new com.zenmera.highlordserver.proto.config.PBHeroLevelConf();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 1 as a varint int32, marked present so the Write above emits it even
                    // when it is 0.
                    obj.level = source.ReadInt32();
                    obj.levelSpecified = true;
                }
            }

            // Empty input still yields a registered instance, so the return value is never null.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.config.PBHeroLevelConf created = new com.zenmera.highlordserver.proto.config.PBHeroLevelConf();
                ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Returns either the caller's instance, updated with the fields present, or the one
            // created during reading.
            return obj;
        }

        /// <summary>
        /// Writes a PBHeroNameConf in field order: nameId as a 64-bit varint (field 1), gid as a
        /// 32-bit varint (field 2), isHero as a varint boolean (field 3), then each first name
        /// (field 4) and each second name (field 5) as separate length-delimited strings, and
        /// finally any extension data. obj must not be null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBHeroNameConf obj, ProtoWriter dest)
        {
            // Rejects any subclass instance through ThrowUnexpectedSubtype, because only the
            // fields declared on PBHeroNameConf are written.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBHeroNameConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBHeroNameConf), obj.GetType());
            }

            // nameId is a 64-bit value and is written only when its flag is set, whatever its
            // value.
            if (obj.nameIdSpecified)
            {
                long num = obj.nameId;
                // Field 1 uses the Variant wire type, giving the header byte 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteInt64 encodes the value as a varint. Values up to 127 take one byte, while
                // a negative value takes ten.
                ProtoWriter.WriteInt64(num, dest);
            }

            // gid becomes field 2 with header 0x10, written as a 32-bit varint only when its flag
            // is set.
            if (obj.gidSpecified)
            {
                int num = obj.gid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // isHero becomes field 3 and is written only when its flag is set, so an explicit
            // false is emitted when the flag says it is present.
            if (obj.isHeroSpecified)
            {
                bool num = obj.isHero;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                // Booleans travel as a one-byte varint: true gives 0x18 0x01 and false gives 0x18
                // 0x00.
                ProtoWriter.WriteBoolean(num, dest);
            }

            // Repeated strings are written unpacked, one header per element, since strings cannot
            // be packed. A null list writes nothing, and so does an empty list, so the reader
            // cannot tell the two apart.
            List<string> firstNameList = obj.firstNameList;
            if (firstNameList != null)
            {
                // Uses List's struct enumerator directly. Changing the list while this loop runs
                // makes MoveNext throw InvalidOperationException.
                List<string>.Enumerator enumerator = firstNameList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    // The header for field 4 with the String wire type is (4<<3)|2 = 0x22. For
                    // example, "ab" is written as 0x22 0x02 0x61 0x62, that is, header, byte
                    // length, then the UTF-8 bytes.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }

            // Second-name list, handled the same way as the first: it is skipped when null, and
            // each element gets its own header, in list order.
            List<string> secondNameList = obj.secondNameList;
            if (secondNameList != null)
            {
                List<string>.Enumerator enumerator = secondNameList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    // The header for field 5 is (5<<3)|2 = 0x2A. Element order on the wire matches
                    // list order, which is the order the Read below appends them.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }

            // Appends any unknown fields retained on obj after all five known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a PBHeroNameConf, the counterpart of the Write above. Fields 1 to 3 are scalars
        /// where the last value wins, fields 4 and 5 are repeated strings that append, and any
        /// other number goes to extension data. obj may be null or an instance to merge into; the
        /// result is never null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBHeroNameConf Read(com.zenmera.highlordserver.proto.config.PBHeroNameConf obj, ProtoReader source)
        {
            int num;

            // Loops until the reader reports the end of the message or sub-item with a field
            // number of 0.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    // Reached for any number other than 1 to 5. The instance is
                                    // created first so that the unknown field can be attached to
                                    // it.
                                    if (obj == null)
                                    {
                                        com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                                        ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // Consumes the unknown field's payload into obj's extension
                                    // storage, so the Write above can re-emit it.
                                    source.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                                        ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }

                                    // Field 5 appends to the second-name list obj holds; when obj
                                    // holds none, a new local list receives the names read in this
                                    // pass.
                                    List<string> secondNameList = obj.secondNameList;
                                    if (secondNameList == null)
                                    {
                                        secondNameList = new List<string>();
                                    }

                                    // Captures field 5 so that the do-while keeps reading
                                    // consecutive second names. A different header stops the run,
                                    // and TryReadFieldHeader leaves that header for the outer
                                    // loop.
                                    int fieldNumber = source.FieldNumber;
                                    do
                                    {
                                        // Each element is one length-delimited UTF-8 string. Three
                                        // consecutive 0x2A-headed entries are all consumed in this
                                        // one pass.
                                        secondNameList.Add(source.ReadString());
                                    }
                                    while (source.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                                    ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }

                                // Field 4, with the same run-reading pattern as field 5, adding to
                                // the first-name list obj holds or to a new local list when it
                                // holds none.
                                List<string> firstNameList = obj.firstNameList;
                                if (firstNameList == null)
                                {
                                    firstNameList = new List<string>();
                                }

                                // Captures field 4 so that consecutive first names are read in one
                                // pass; the header of any other field is left for the outer loop.
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    // Strings are appended in wire order, matching the order the
                                    // Write above emitted them.
                                    firstNameList.Add(source.ReadString());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                                ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 3 read as a varint boolean and marked present, so false read
                            // from the wire is still written back out.
                            obj.isHero = source.ReadBoolean();
                            obj.isHeroSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 2 read as a varint int32 into gid.
                        obj.gid = source.ReadInt32();
                        obj.gidSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 1 read as a 64-bit varint into nameId. Values outside the 32-bit range
                    // round-trip here because both directions use the 64-bit calls.
                    obj.nameId = source.ReadInt64();
                    obj.nameIdSpecified = true;
                }
            }

            // An empty message still yields a new, registered instance, so callers never receive
            // null.
            if (obj == null)
            {
                com.zenmera.highlordserver.proto.config.PBHeroNameConf created = new com.zenmera.highlordserver.proto.config.PBHeroNameConf();
                ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Returns the caller's instance updated in place, or the instance created while
            // reading.
            return obj;
        }

        /// <summary>
        /// Writes a PBHeroSkillConf: four 32-bit varint scalars as fields 1 to 4, each gated by its
        /// Specified flag, then two repeated int32 lists as fields 14 and 15 written unpacked, and
        /// finally any extension data. obj must not be null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBHeroSkillConf obj, ProtoWriter dest)
        {
            // Any subclass instance is rejected with an exception, because only this type's
            // declared fields are written.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBHeroSkillConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBHeroSkillConf), obj.GetType());
            }

            // gid becomes field 1 with header 0x08, written only when gidSpecified is set.
            if (obj.gidSpecified)
            {
                int num = obj.gid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // skill0 becomes field 2 with header 0x10. A value of 0 is written when its flag is
            // set.
            if (obj.skill0Specified)
            {
                int num = obj.skill0;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // skill0Lv becomes field 3 with header 0x18. For example, level 2 is written as 0x18
            // 0x02.
            if (obj.skill0LvSpecified)
            {
                int num = obj.skill0Lv;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // maxStar becomes field 4 with header 0x20.
            if (obj.maxStarSpecified)
            {
                int num = obj.maxStar;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }

            // The field numbers jump from 4 to 14, and nothing is written for 5 to 13. A null list
            // is skipped, and an empty list also writes nothing.
            List<int> passiveSkill = obj.passiveSkill;
            if (passiveSkill != null)
            {
                List<int>.Enumerator enumerator = passiveSkill.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Each element gets its own header, (14<<3)|0 = 0x70, so [9, 300] is written
                    // as 0x70 0x09 0x70 0xAC 0x02. The per-element header costs one byte for every
                    // value.
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }

            // skillinfo becomes field 15, with the same null handling and the same unpacked layout
            // as passiveSkill.
            List<int> skillinfo = obj.skillinfo;
            if (skillinfo != null)
            {
                List<int>.Enumerator enumerator = skillinfo.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // The header for field 15 is (15<<3)|0 = 0x78, the last field number that fits
                    // in a single header byte.
                    ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }

            // Unknown fields retained on obj are appended after fields 14 and 15, so the known
            // fields always come first in the output.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
