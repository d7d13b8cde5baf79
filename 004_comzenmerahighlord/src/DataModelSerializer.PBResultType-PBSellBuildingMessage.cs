/*
 * Serializes RPC messages with protobuf-net's low-level ProtoWriter and ProtoReader. It covers the
 * PBResultType enum and the sacrifice-hero, select-hero and sell-building messages. Each type has
 * a Write/Read overload pair, and calls for nested members are resolved by argument type. Every
 * envelope message holds up to four optional nested messages: request, common request, response
 * and common response, at fields 1 to 4. Each is written as a length-delimited sub-item and read
 * back by recursing into the matching overload between StartSubItem and EndSubItem. Reads merge
 * into an existing instance or create one lazily, and they keep unrecognised fields as extension
 * data that the matching Write emits again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Writes the enum as field 1, a varint, using a fixed number for each member: win is 0,
        /// lose is 1 and unfinished is 2. Any other value is sent to ThrowEnumException instead of
        /// being written; for example, an int such as 5 cast to the enum. The field header is
        /// written before the switch runs.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBResultType value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case com.zenmera.highlordserver.proto.rpc.PBResultType.win: ProtoWriter.WriteInt32(0, dest); break;
                case com.zenmera.highlordserver.proto.rpc.PBResultType.lose: ProtoWriter.WriteInt32(1, dest); break;
                case com.zenmera.highlordserver.proto.rpc.PBResultType.unfinished: ProtoWriter.WriteInt32(2, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// Reads only the varint payload, with no field header, so the caller must already have
        /// consumed the header. The incoming value argument is never consulted, and the result
        /// depends only on the wire number. For example, a 1 on the wire yields lose whatever value
        /// was passed in. Numbers outside 0 to 2 are handed to ThrowEnumException.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBResultType Read(com.zenmera.highlordserver.proto.rpc.PBResultType value, ProtoReader source)
        {
            // Starts as the enum's default and is replaced only when the wire number matches one
            // of the three cases below.
            com.zenmera.highlordserver.proto.rpc.PBResultType newValue = default(com.zenmera.highlordserver.proto.rpc.PBResultType);
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case 0: newValue = com.zenmera.highlordserver.proto.rpc.PBResultType.win; break;
                case 1: newValue = com.zenmera.highlordserver.proto.rpc.PBResultType.lose; break;
                case 2: newValue = com.zenmera.highlordserver.proto.rpc.PBResultType.unfinished; break;
                default: source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBResultType), wireValue); break;
            }
            return newValue;
        }
        /// <summary>
        /// Accepts only an instance whose runtime type is exactly PBSacrificeHeroMessage. A
        /// subclass is passed to ThrowUnexpectedSubtype, because this method writes only the fields
        /// this one type declares.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage), value.GetType());
            // Each nested member is optional. A null member is skipped entirely, with no header
            // and no bytes, so a reader finds it absent. Non-null members are written as
            // length-delimited (WireType.String) fields, in the order 1, 2, 3, 4.
            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest tmpSubValue = value.request;
            if (tmpSubValue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so that the writer can
                // produce the length prefix for the nested bytes. The token returned here must go
                // back to EndSubItem on the same writer after the nested Write has finished.
                SubItemToken token = ProtoWriter.StartSubItem(tmpSubValue, writer);
                Write(tmpSubValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Field 2 delegates to the PBCommonRequest overload. Field 4 below does the same with
            // PBCommonResponse. The nesting pattern is the same for each.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue1 = value.commonRequest;
            if (tmpSubValue1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(tmpSubValue1, writer);
                Write(tmpSubValue1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse tmpSubValue2 = value.response;
            if (tmpSubValue2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpSubValue2, writer);
                Write(tmpSubValue2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue3 = value.commonResponse;
            if (tmpSubValue3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(tmpSubValue3, writer);
                Write(tmpSubValue3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
            // Re-emits fields that an earlier Read stored as extension data, placing them after
            // the known fields. A message that is read and written again therefore keeps content
            // this code has no case for.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Merge-style read: value may be null or an existing instance to update in place. The loop
        /// stops when ReadFieldHeader returns 0, which happens at the end of the enclosing sub-item
        /// or of the input.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage Read(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives. It is
                            // registered with NoteObject before any nested data is read into it.
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            // The current nested request, which may be null, is passed into the
                            // nested Read. A field 1 that appears twice therefore merges into the
                            // instance already there instead of replacing it. For example, the
                            // second occurrence's Read receives the PBRequest built by the first
                            // and appends to its lists.
                            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest tmpSubValue = value.request;
                            // StartSubItem limits the reader to the nested message's length, which
                            // is what stops the nested Read's header loop at the right place.
                            // EndSubItem then returns the reader to this message's remaining
                            // fields.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest tmpSubValue2 = tmpSubValue1;
                            // The member is assigned only when the nested Read gave a non-null
                            // result, so reading never clears a member that already exists.
                            if (tmpSubValue2 != null) value.request = tmpSubValue2;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue = value.commonRequest;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.commonRequest = tmpSubValue2;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse tmpSubValue = value.response;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.response = tmpSubValue2;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue = value.commonResponse;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.commonResponse = tmpSubValue2;
                            continue;
                        }
                }
                // Any field number other than 1 to 4 falls out of the switch and is stored as
                // extension data on the instance, created here if needed. Storing it also consumes
                // its payload, so the next ReadFieldHeader starts at the following field.
                if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                source.AppendExtensionData(value);
            }
            // When the loop never runs, for example for a zero-length nested message, the instance
            // is created here. The method therefore returns a non-null object even for empty
            // input.
            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
            return value;
        }
        /// <summary>
        /// Writes both repeated lists unpacked, with a separate header for every element. For
        /// example, heros [10, 20] becomes header 1, 10, header 1, 20. A null list and an empty
        /// list both produce no bytes.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest), value.GetType());
            List<long> tmpList = value.heros;
            if (tmpList != null)
            {
                foreach (long tmpItem in tmpList)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(tmpItem, writer);
                }
            }
            // All soulFragments elements are written as field 2 int32 varints after every heros
            // element, so the two lists never interleave in the output.
            List<int> tmpList1 = value.soulFragments;
            if (tmpList1 != null)
            {
                foreach (int tmpItem in tmpList1)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmpItem, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Accepts both wire encodings of a repeated number field. The choice depends on the wire
        /// type of the header that was just read, so data written packed by another encoder still
        /// reads correctly.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            // New elements are added after any elements already in the list, so
                            // reading into an existing instance extends heros instead of replacing
                            // it.
                            List<long> tmpValue = value.heros;
                            if (tmpValue == null) tmpValue = new List<long>();
                            // Unpacked form: one value is read, then TryReadFieldHeader consumes
                            // the next header only if it carries the same field number. For
                            // example, for the headers 1, 1, 2, two int64 values are added. The
                            // field 2 header stays unread for the outer loop's ReadFieldHeader.
                            if (source.WireType != WireType.String)
                            {
                                int fieldNumber = source.FieldNumber;
                                do tmpValue.Add(source.ReadInt64());
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed form: a single length-delimited block holds the varints
                                // back to back. HasSubValue stays true until the end of the block,
                                // so a block of three varints adds three elements under one
                                // header.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) tmpValue.Add(source.ReadInt64());
                                ProtoReader.EndSubItem(token, source);
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            // Same two-encoding handling as heros, but reading int32 values for
                            // field 2.
                            List<int> tmpValue = value.soulFragments;
                            if (tmpValue == null) tmpValue = new List<int>();
                            if (source.WireType != WireType.String)
                            {
                                int fieldNumber = source.FieldNumber;
                                do tmpValue.Add(source.ReadInt32());
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) tmpValue.Add(source.ReadInt32());
                                ProtoReader.EndSubItem(token, source);
                            }
                            continue;
                        }
                }
                // Unknown field numbers are kept as extension data, as in the envelope Read, so
                // Write can emit them again later.
                if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                source.AppendExtensionData(value);
            }
            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
            return value;
        }
        /// <summary>
        /// PBResponse has no fields of its own here, so the only output is stored extension data. A
        /// freshly built instance writes zero bytes, and one that was read from the wire gives back
        /// its unrecognised fields.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// With no known field numbers, every field read is stored as extension data. An empty
        /// sub-item still yields a new instance through the create step after the loop.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                source.AppendExtensionData(value);
            }
            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse newValue = new com.zenmera.highlordserver.proto.rpc.PBSacrificeHeroMessage.PBResponse(); ProtoReader.NoteObject(newValue, source); value = newValue; }
            return value;
        }
        /// <summary>
        /// Uses the same envelope layout as the sacrifice-hero message: request, common request,
        /// response and common response at fields 1 to 4. A null member is omitted, and the runtime
        /// type must match exactly.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage), value.GetType());
            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest tmpSubValue = value.request;
            if (tmpSubValue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(tmpSubValue, writer);
                Write(tmpSubValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue1 = value.commonRequest;
            if (tmpSubValue1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(tmpSubValue1, writer);
                Write(tmpSubValue1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse tmpSubValue2 = value.response;
            if (tmpSubValue2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpSubValue2, writer);
                Write(tmpSubValue2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue3 = value.commonResponse;
            if (tmpSubValue3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(tmpSubValue3, writer);
                Write(tmpSubValue3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Follows the same merge-style read as the sacrifice-hero envelope. Existing nested
        /// members are passed into the nested Read and are assigned only when the result is
        /// non-null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage Read(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            // Passing the existing request lets a repeated field 1 update its gid
                            // instead of building a second object.
                            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest tmpSubValue = value.request;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.request = tmpSubValue2;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            // The common request is shared with the other envelopes, so this reads
                            // through the same PBCommonRequest overload the other messages use.
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue = value.commonRequest;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.commonRequest = tmpSubValue2;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse tmpSubValue = value.response;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.response = tmpSubValue2;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue = value.commonResponse;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue1 = Read(tmpSubValue, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue2 = tmpSubValue1;
                            if (tmpSubValue2 != null) value.commonResponse = tmpSubValue2;
                            continue;
                        }
                }
                if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                source.AppendExtensionData(value);
            }
            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage(); ProtoReader.NoteObject(newValue, source); value = newValue; }
            return value;
        }
        /// <summary>
        /// gid is always written as field 1, a varint, including when it is 0. This differs from
        /// the envelope's nested members, which are left out when null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest), value.GetType());
            int tmpValue = value.gid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmpValue, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        private static com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                            // Each occurrence of field 1 overwrites gid, so when the field
                            // repeats, the last value read is kept. It is read as an int32 varint,
                            // matching how Write encodes it.
                            int tmpValue = source.ReadInt32();
                            value.gid = tmpValue;
                            continue;
                        }
                }
                // Fields other than gid are stored as extension data rather than dropped.
                if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                source.AppendExtensionData(value);
            }
            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBRequest(); ProtoReader.NoteObject(newValue, source); value = newValue; }
            return value;
        }
        /// <summary>
        /// Like the sacrifice-hero response, this writes only extension data, because the type has
        /// no fields handled here.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse), value.GetType());
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field is stored as extension data. The create step after the loop makes an empty
        /// sub-item still return a usable instance.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                source.AppendExtensionData(value);
            }
            if (value == null) { com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse newValue = new com.zenmera.highlordserver.proto.rpc.PBSelectHeroMessage.PBResponse(); ProtoReader.NoteObject(newValue, source); value = newValue; }
            return value;
        }
        /// <summary>
        /// Writes the sell-building envelope with the same field numbers, 1 to 4, as the other
        /// envelopes. The nested request and response go through the sell-building overloads of
        /// Write, and the common members go through the shared overloads.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage))
                ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage), value.GetType());
            com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBRequest tmpSubValue = value.request;
            if (tmpSubValue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(tmpSubValue, writer);
                Write(tmpSubValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Optional like the other members: when commonRequest is null, field 2 is simply
            // absent from the output.
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpSubValue1 = value.commonRequest;
            if (tmpSubValue1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(tmpSubValue1, writer);
                Write(tmpSubValue1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBSellBuildingMessage.PBResponse tmpSubValue2 = value.response;
            if (tmpSubValue2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpSubValue2, writer);
                Write(tmpSubValue2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpSubValue3 = value.commonResponse;
            if (tmpSubValue3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(tmpSubValue3, writer);
                Write(tmpSubValue3, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
            // Extension data comes after all known fields, matching the order the other Write
            // methods use.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
