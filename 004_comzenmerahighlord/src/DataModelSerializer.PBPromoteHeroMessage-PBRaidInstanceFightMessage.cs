/*
 * Converts promote-hero and raid-fight messages to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as static Write and Read overloads of the partial
 * serializer model. Each Write checks for the exact type, emits its known fields in field-number
 * order, and recurses into the matching overload for nested messages framed by StartSubItem and
 * EndSubItem. It then appends any stored unknown fields. Each Read loops over field headers until
 * the current message or sub-item ends, creates its target lazily on first need, fills the fields
 * it recognises and keeps the rest as extension data, and returns a fresh instance when no fields
 * arrive. The overloads call one another by static type, so reading a raid-fight envelope descends
 * into its request and response readers, which call the playback, summary and reward overloads in
 * turn.
 */
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using VALRORIO.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Fills a promote-hero request from the reader, merging into value when one is passed in.
        /// Fields 1 and 2 are read as signed 64-bit varints into source and target, and a repeated
        /// occurrence of either field overwrites the earlier value.
        /// </summary>
        private static PBPromoteHeroMessage.PBRequest Read(PBPromoteHeroMessage.PBRequest value, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Each header also sets reader.FieldNumber and reader.WireType
            // for the read that follows.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    // The object is created only when the first field that needs it arrives.
                    // NoteObject records the new instance with the reader before its fields are
                    // set, the same step used at every creation site in this class.
                    if (value == null)
                    {
                        PBPromoteHeroMessage.PBRequest instance = new PBPromoteHeroMessage.PBRequest();
                        ProtoReader.NoteObject(instance, reader);
                        value = instance;
                    }
                    // source and target keep the last value that arrived, and stay at their
                    // defaults when their field is absent from the payload.
                    long source = reader.ReadInt64();
                    value.source = source;
                    continue;
                case 2:
                    if (value == null)
                    {
                        PBPromoteHeroMessage.PBRequest instance = new PBPromoteHeroMessage.PBRequest();
                        ProtoReader.NoteObject(instance, reader);
                        value = instance;
                    }
                    long target = reader.ReadInt64();
                    value.target = target;
                    continue;
                }
                // Field numbers other than 1 and 2 fall through the switch to here. The
                // unrecognised field is stored on value as extension data, so a later Write can
                // emit it again unchanged.
                if (value == null)
                {
                    PBPromoteHeroMessage.PBRequest instance = new PBPromoteHeroMessage.PBRequest();
                    ProtoReader.NoteObject(instance, reader);
                    value = instance;
                }
                reader.AppendExtensionData(value);
            }
            // An empty payload, such as a zero-length sub-item, reaches this point with value
            // still null. A default instance is returned instead, so callers never receive null.
            if (value == null)
            {
                PBPromoteHeroMessage.PBRequest instance = new PBPromoteHeroMessage.PBRequest();
                ProtoReader.NoteObject(instance, reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Writes a promote-hero response. Each entry of rewards becomes its own field-1
        /// length-delimited record, so a list of three rewards produces three records tagged 0x0A.
        /// A null list and an empty list both write nothing.
        /// </summary>
        private static void Write(PBPromoteHeroMessage.PBResponse value, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance could carry fields this method
            // does not write, so it is rejected with an exception before any bytes are emitted.
            if (value.GetType() != typeof(PBPromoteHeroMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBPromoteHeroMessage.PBResponse), value.GetType());
            }
            List<PBViewReward> rewards = value.rewards;
            if (rewards != null)
            {
                List<PBViewReward> list = rewards;
                List<PBViewReward>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBViewReward item = enumerator.Current;
                    // Field 1 with WireType.String gives the tag byte (1 << 3) | 2 = 0x0A.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem frame the nested reward so that its bytes are
                    // preceded by their length. Each token must go back to EndSubItem in the same
                    // nesting order it was opened.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured when this object was read are emitted last, after the known
            // field.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a promote-hero response. Every field-1 record is parsed as a fresh PBViewReward
        /// and added to a list, and any other field number is kept as extension data.
        /// </summary>
        private static PBPromoteHeroMessage.PBResponse Read(PBPromoteHeroMessage.PBResponse value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        PBPromoteHeroMessage.PBResponse instance = new PBPromoteHeroMessage.PBResponse();
                        ProtoReader.NoteObject(instance, reader);
                        value = instance;
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
                if (value == null)
                {
                    PBPromoteHeroMessage.PBResponse instance = new PBPromoteHeroMessage.PBResponse();
                    ProtoReader.NoteObject(instance, reader);
                    value = instance;
                }
                // The existing list is reused when there is one, so new rewards are added after
                // the entries already present.
                List<PBViewReward> list = value.rewards;
                if (list == null)
                {
                    List<PBViewReward> created = new List<PBViewReward>();
                    list = created;
                }
                // Consecutive records of the same field are read in one inner loop.
                // TryReadFieldHeader consumes the next header only when it carries this field
                // number; otherwise it leaves the header for the outer loop.
                int repeatedField = reader.FieldNumber;
                do
                {
                    List<PBViewReward> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The null argument makes the nested reader build a new reward object for each
                    // element, and the cast selects the PBViewReward overload.
                    PBViewReward reward = Read((PBViewReward)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(reward);
                }
                while (reader.TryReadFieldHeader(repeatedField));
            }
            if (value == null)
            {
                PBPromoteHeroMessage.PBResponse instance = new PBPromoteHeroMessage.PBResponse();
                ProtoReader.NoteObject(instance, reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Writes the raid-fight envelope, which has four optional sub-messages: request as field
        /// 1, commonRequest as field 2, response as field 3 and commonResponse as field 4. Their
        /// tags are 0x0A, 0x12, 0x1A and 0x22. Null members are skipped, so an envelope with only
        /// request set produces a single record.
        /// </summary>
        private static void Write(PBRaidInstanceFightMessage value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBRaidInstanceFightMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRaidInstanceFightMessage), value.GetType());
            }
            PBRaidInstanceFightMessage.PBRequest request = value.request;
            if (request != null)
            {
                // Each present sub-message is written as a length-delimited record, with its own
                // Write overload filling the framed region.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(request, writer);
                Write(request, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBCommonRequest commonRequest = value.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(commonRequest, writer);
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBRaidInstanceFightMessage.PBResponse response = value.response;
            if (response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(response, writer);
                Write(response, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBCommonResponse commonResponse = value.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(commonResponse, writer);
                Write(commonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the raid-fight envelope. The nested if-chain dispatches on field numbers 1 to 4
        /// and treats any other number as extension data.
        /// </summary>
        private static PBRaidInstanceFightMessage Read(PBRaidInstanceFightMessage value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                SubItemToken token;
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (fieldNumber != 4)
                            {
                                if (value == null)
                                {
                                    PBRaidInstanceFightMessage instance = new PBRaidInstanceFightMessage();
                                    ProtoReader.NoteObject(instance, reader);
                                    value = instance;
                                }
                                reader.AppendExtensionData(value);
                                continue;
                            }
                            if (value == null)
                            {
                                PBRaidInstanceFightMessage instance = new PBRaidInstanceFightMessage();
                                ProtoReader.NoteObject(instance, reader);
                                value = instance;
                            }
                            // The current member is passed to the nested reader, so a repeated
                            // field-4 record merges into the object read earlier instead of
                            // replacing it.
                            PBCommonResponse commonResponse = value.commonResponse;
                            token = ProtoReader.StartSubItem(reader);
                            PBCommonResponse readResponse = Read(commonResponse, reader);
                            ProtoReader.EndSubItem(token, reader);
                            PBCommonResponse result = readResponse;
                            // The member is replaced only by a non-null result, so an existing
                            // object is kept if the nested reader returns nothing.
                            if (result != null)
                            {
                                value.commonResponse = result;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBRaidInstanceFightMessage instance = new PBRaidInstanceFightMessage();
                                ProtoReader.NoteObject(instance, reader);
                                value = instance;
                            }
                            // The response follows the same merge rule: it is read into any object
                            // already present and stored back only when the result is non-null.
                            PBRaidInstanceFightMessage.PBResponse response = value.response;
                            token = ProtoReader.StartSubItem(reader);
                            PBRaidInstanceFightMessage.PBResponse readResponse = Read(response, reader);
                            ProtoReader.EndSubItem(token, reader);
                            PBRaidInstanceFightMessage.PBResponse result = readResponse;
                            if (result != null)
                            {
                                value.response = result;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBRaidInstanceFightMessage instance = new PBRaidInstanceFightMessage();
                            ProtoReader.NoteObject(instance, reader);
                            value = instance;
                        }
                        // commonRequest merges in the same way as the other sub-messages.
                        PBCommonRequest commonRequest = value.commonRequest;
                        token = ProtoReader.StartSubItem(reader);
                        PBCommonRequest readRequest = Read(commonRequest, reader);
                        ProtoReader.EndSubItem(token, reader);
                        PBCommonRequest result = readRequest;
                        if (result != null)
                        {
                            value.commonRequest = result;
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBRaidInstanceFightMessage instance = new PBRaidInstanceFightMessage();
                        ProtoReader.NoteObject(instance, reader);
                        value = instance;
                    }
                    // Field 1 merges into any request already present, using the PBRequest
                    // overload below.
                    PBRaidInstanceFightMessage.PBRequest request = value.request;
                    token = ProtoReader.StartSubItem(reader);
                    PBRaidInstanceFightMessage.PBRequest readRequest = Read(request, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBRaidInstanceFightMessage.PBRequest result = readRequest;
                    if (result != null)
                    {
                        value.request = result;
                    }
                }
            }
            if (value == null)
            {
                PBRaidInstanceFightMessage instance = new PBRaidInstanceFightMessage();
                ProtoReader.NoteObject(instance, reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Writes a raid-fight request. resultType (field 1) and type (field 2) are always written,
        /// even at their defaults. playback and heroLayoutData are written only when non-null, and
        /// difficulty only when difficultySpecified is set.
        /// </summary>
        private static void Write(PBRaidInstanceFightMessage.PBRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBRaidInstanceFightMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRaidInstanceFightMessage.PBRequest), value.GetType());
            }
            PBRaidInstanceFightMessage.PBResultType resultType = value.resultType;
            // The enum is written by an explicit mapping rather than its numeric value:
            // RESULT_TYPE_AUTO as 0, RESULT_TYPE_MANUAL as 1 and RESULT_TYPE_SIM as 2. For
            // example, SIM produces tag 0x08 followed by the byte 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            PBRaidInstanceFightMessage.PBResultType current = resultType;
            if (current != PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO)
            {
                if (current != PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_MANUAL)
                {
                    if (current != PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_SIM)
                    {
                        // Any other enum value, such as an integer cast to PBResultType outside
                        // the three named members, has no wire number and raises an exception
                        // through the writer.
                        ProtoWriter.ThrowEnumException(writer, resultType);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            int type = value.type;
            // Field 2 is written unconditionally, so type 0 still costs two bytes: 0x10 0x00.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
            PlaybackData playback = value.playback;
            if (playback != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(playback, writer);
                Write(playback, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // heroLayoutData is written unpacked, so each long gets its own field-4 varint record
            // with tag 0x20. A negative long takes ten bytes as a varint.
            List<long> heroLayoutData = value.heroLayoutData;
            if (heroLayoutData != null)
            {
                List<long> list = heroLayoutData;
                List<long>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    long item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(item, writer);
                }
            }
            // difficulty is optional on the wire. A value of 0 with the flag set is still written,
            // while any value with the flag clear is left out.
            if (value.difficultySpecified)
            {
                int difficulty = value.difficulty;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(difficulty, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a raid-fight request. The nested if-chain dispatches on field numbers 1 to 5, and
        /// any other number is stored as extension data.
        /// </summary>
        private static PBRaidInstanceFightMessage.PBRequest Read(PBRaidInstanceFightMessage.PBRequest value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                PBRaidInstanceFightMessage.PBResultType resultType;
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (fieldNumber != 4)
                            {
                                if (fieldNumber != 5)
                                {
                                    if (value == null)
                                    {
                                        PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                                        ProtoReader.NoteObject(instance, reader);
                                        value = instance;
                                    }
                                    reader.AppendExtensionData(value);
                                    continue;
                                }
                                if (value == null)
                                {
                                    PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                                    ProtoReader.NoteObject(instance, reader);
                                    value = instance;
                                }
                                // Setting difficultySpecified together with the value makes Write
                                // emit field 5 again, so a read-then-write round trip keeps
                                // difficulty even when it is 0.
                                int difficulty = reader.ReadInt32();
                                value.difficulty = difficulty;
                                value.difficultySpecified = true;
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                                    ProtoReader.NoteObject(instance, reader);
                                    value = instance;
                                }
                                List<long> heroLayoutData = value.heroLayoutData;
                                if (heroLayoutData == null)
                                {
                                    heroLayoutData = new List<long>();
                                }
                                // Field 4 may arrive packed or unpacked. With WireType.String the
                                // values form one length-delimited run, and HasSubValue keeps
                                // reading varints until that length is used up. For example, the
                                // values 1 and 300 arrive as 0x22 0x03 0x01 0xAC 0x02.
                                if (reader.WireType == WireType.String)
                                {
                                    SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    {
                                        long item = reader.ReadInt64();
                                        heroLayoutData.Add(item);
                                    }
                                    ProtoReader.EndSubItem(packedToken, reader);
                                }
                                else
                                {
                                    // In the unpacked form each record holds a single varint, and
                                    // consecutive field-4 records are consumed here through
                                    // TryReadFieldHeader.
                                    int repeatedField = reader.FieldNumber;
                                    do
                                    {
                                        long item = reader.ReadInt64();
                                        heroLayoutData.Add(item);
                                    }
                                    while (reader.TryReadFieldHeader(repeatedField));
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                                ProtoReader.NoteObject(instance, reader);
                                value = instance;
                            }
                            // playback merges into any existing object and is replaced only by a
                            // non-null result, as with the envelope's sub-messages.
                            PlaybackData playback = value.playback;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PlaybackData readPlayback = Read(playback, reader);
                            ProtoReader.EndSubItem(token, reader);
                            PlaybackData result = readPlayback;
                            if (result != null)
                            {
                                value.playback = result;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                            ProtoReader.NoteObject(instance, reader);
                            value = instance;
                        }
                        // type is stored exactly as read, with no range check.
                        int type = reader.ReadInt32();
                        value.type = type;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                        ProtoReader.NoteObject(instance, reader);
                        value = instance;
                    }
                    // The varint is mapped back to the enum by its wire number, the inverse of the
                    // mapping in Write: 0 becomes AUTO, 1 MANUAL and 2 SIM. A value such as 3
                    // raises an exception through the reader.
                    int rawType = reader.ReadInt32();
                    if (rawType != 0)
                    {
                        if (rawType != 1)
                        {
                            if (rawType != 2)
                            {
                                reader.ThrowEnumException(typeof(PBRaidInstanceFightMessage.PBResultType), rawType);
                                // This assignment gives resultType a value on every path, which C#
                                // definite assignment requires before the store below.
                                resultType = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO;
                            }
                            else
                            {
                                resultType = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_SIM;
                            }
                        }
                        else
                        {
                            resultType = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_MANUAL;
                        }
                    }
                    else
                    {
                        resultType = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO;
                    }
                    value.resultType = resultType;
                }
            }
            // As in every Read here, a payload with no fields still yields an instance rather than
            // null.
            if (value == null)
            {
                PBRaidInstanceFightMessage.PBRequest instance = new PBRaidInstanceFightMessage.PBRequest();
                ProtoReader.NoteObject(instance, reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Writes a raid-fight response: summary as field 1, each reward as its own field-2 record,
        /// playback as field 3, and each heroLevelUp long as an unpacked field-4 varint. Null
        /// members and empty lists write nothing.
        /// </summary>
        private static void Write(PBRaidInstanceFightMessage.PBResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(PBRaidInstanceFightMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBRaidInstanceFightMessage.PBResponse), value.GetType());
            }
            PBBattleSummaryMessage summary = value.summary;
            if (summary != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(summary, writer);
                Write(summary, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // As with rewards in the promote-hero response, every element is framed separately
            // with tag 0x12, rather than the whole list forming one record.
            List<PBViewReward> reward = value.reward;
            if (reward != null)
            {
                List<PBViewReward> list = reward;
                List<PBViewReward>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBViewReward item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            PlaybackData playback = value.playback;
            if (playback != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(playback, writer);
                Write(playback, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // heroLevelUp uses the same unpacked layout as heroLayoutData in the request. The Read
            // below accepts both the packed and the unpacked form of this field.
            List<long> heroLevelUp = value.heroLevelUp;
            if (heroLevelUp != null)
            {
                List<long> list = heroLevelUp;
                List<long>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    long item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(item, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads a raid-fight response. summary and playback merge into existing objects, rewards
        /// are read as fresh objects one per record, heroLevelUp accepts packed or unpacked longs,
        /// and any other field becomes extension data.
        /// </summary>
        private static PBRaidInstanceFightMessage.PBResponse Read(PBRaidInstanceFightMessage.PBResponse value, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                SubItemToken token;
                if (fieldNumber != 1)
                {
                    List<PBViewReward> reward;
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (fieldNumber != 4)
                            {
                                if (value == null)
                                {
                                    PBRaidInstanceFightMessage.PBResponse instance = new PBRaidInstanceFightMessage.PBResponse();
                                    ProtoReader.NoteObject(instance, reader);
                                    value = instance;
                                }
                                reader.AppendExtensionData(value);
                                continue;
                            }
                            if (value == null)
                            {
                                PBRaidInstanceFightMessage.PBResponse instance = new PBRaidInstanceFightMessage.PBResponse();
                                ProtoReader.NoteObject(instance, reader);
                                value = instance;
                            }
                            List<long> heroLevelUp = value.heroLevelUp;
                            if (heroLevelUp == null)
                            {
                                heroLevelUp = new List<long>();
                            }
                            // This is the same packed/unpacked split as heroLayoutData: a String
                            // wire type means one length-delimited run of varints, and any other
                            // wire type means one varint per record.
                            if (reader.WireType == WireType.String)
                            {
                                SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    long item = reader.ReadInt64();
                                    heroLevelUp.Add(item);
                                }
                                ProtoReader.EndSubItem(packedToken, reader);
                            }
                            else
                            {
                                int repeatedField = reader.FieldNumber;
                                do
                                {
                                    long item = reader.ReadInt64();
                                    heroLevelUp.Add(item);
                                }
                                while (reader.TryReadFieldHeader(repeatedField));
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBRaidInstanceFightMessage.PBResponse instance = new PBRaidInstanceFightMessage.PBResponse();
                                ProtoReader.NoteObject(instance, reader);
                                value = instance;
                            }
                            PlaybackData playback = value.playback;
                            token = ProtoReader.StartSubItem(reader);
                            PlaybackData readPlayback = Read(playback, reader);
                            ProtoReader.EndSubItem(token, reader);
                            PlaybackData result = readPlayback;
                            if (result != null)
                            {
                                value.playback = result;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBRaidInstanceFightMessage.PBResponse instance = new PBRaidInstanceFightMessage.PBResponse();
                            ProtoReader.NoteObject(instance, reader);
                            value = instance;
                        }
                        // Any list already present is reused, and each field-2 record becomes a
                        // new PBViewReward read from a null start.
                        reward = value.reward;
                        if (reward == null)
                        {
                            List<PBViewReward> created = new List<PBViewReward>();
                            reward = created;
                        }
                        // Consecutive field-2 records are gathered in this loop until a header
                        // with a different field number appears.
                        int repeatedField = reader.FieldNumber;
                        do
                        {
                            List<PBViewReward> target = reward;
                            token = ProtoReader.StartSubItem(reader);
                            PBViewReward item = Read((PBViewReward)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(repeatedField));
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBRaidInstanceFightMessage.PBResponse instance = new PBRaidInstanceFightMessage.PBResponse();
                        ProtoReader.NoteObject(instance, reader);
                        value = instance;
                    }
                    // summary merges into any object already present and is replaced only when the
                    // nested reader returns non-null.
                    PBBattleSummaryMessage summary = value.summary;
                    token = ProtoReader.StartSubItem(reader);
                    PBBattleSummaryMessage readSummary = Read(summary, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBBattleSummaryMessage result = readSummary;
                    if (result != null)
                    {
                        value.summary = result;
                    }
                }
            }
            if (value == null)
            {
                PBRaidInstanceFightMessage.PBResponse instance = new PBRaidInstanceFightMessage.PBResponse();
                ProtoReader.NoteObject(instance, reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Writes a PBResultType on its own as field 1, using the same wire numbers as inside the
        /// request: AUTO 0, MANUAL 1 and SIM 2. For example, MANUAL produces 0x08 0x01.
        /// </summary>
        private static void Write(PBRaidInstanceFightMessage.PBResultType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (value == PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (value == PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_MANUAL)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (value == PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_SIM)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else
            {
                // A value outside the three named members has no wire number and raises an
                // exception through the writer.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }

        /// <summary>
        /// Reads a PBResultType from a single varint at the reader's current position, without
        /// reading a field header first, so the caller must already have consumed the header. For
        /// example, 2 yields RESULT_TYPE_SIM.
        /// </summary>
        private static PBRaidInstanceFightMessage.PBResultType Read(PBRaidInstanceFightMessage.PBResultType value, ProtoReader reader)
        {
            PBRaidInstanceFightMessage.PBResultType result;
            int rawType = reader.ReadInt32();
            if (rawType != 0)
            {
                if (rawType != 1)
                {
                    if (rawType != 2)
                    {
                        reader.ThrowEnumException(typeof(PBRaidInstanceFightMessage.PBResultType), rawType);
                        // As in the request reader, this assignment only satisfies definite
                        // assignment after the reader raises its exception for an unmapped number.
                        result = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO;
                    }
                    else
                    {
                        result = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_SIM;
                    }
                }
                else
                {
                    result = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_MANUAL;
                }
            }
            else
            {
                result = PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO;
            }
            return result;
        }
    }
}
