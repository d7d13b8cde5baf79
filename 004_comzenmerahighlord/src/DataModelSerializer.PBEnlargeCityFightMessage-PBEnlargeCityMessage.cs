/*
 * Reads and writes the protobuf wire form of a city-enlarge fight message and a city-enlarge
 * message, along with the fight request, the fight response and the fight result enum. These are
 * static members of a partial TypeModel, built on protobuf-net's ProtoReader and ProtoWriter.
 * Every Read loops over field headers until the reader reports zero, dispatches on the field
 * number, and brackets each nested message with StartSubItem and EndSubItem while an overload of
 * Read or Write handles its contents. Objects are created lazily and registered with NoteObject.
 * Unknown fields are kept as extension data and written back last. Each Write first checks the
 * exact runtime type, then emits known fields in ascending number order.
 */
using VALRORIO.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a fight message from the current reader position, merging into instance when one
        /// is passed. Fields 1 to 4 hold the fight request, common request, fight response and
        /// common response, each as a nested length-delimited message.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage Read(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage instance, ProtoReader source)
        {
            SubItemToken token;
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or stream, which ends
            // the loop. Fields may arrive in any order and may repeat.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The message is created on the first field seen and registered with
                            // NoteObject, so the reader's object tracking knows it before any of
                            // its children are read.
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage()), source);
                            // The existing request is handed to the nested Read, so a second
                            // occurrence of field 1 merges into the same object instead of
                            // replacing it, as protobuf expects for repeated embedded messages.
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest pbRequest1 = instance.request;
                            // StartSubItem reads the length prefix and confines the reader to that
                            // many bytes. EndSubItem must follow the nested Read with the same
                            // token, or the reader stays positioned inside the sub-message.
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest pbRequest2 = DataModelSerializer.Read(pbRequest1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest pbRequest3 = pbRequest2;
                            // Only a non-null result replaces the field; both branches move on to
                            // the next header.
                            if (pbRequest3 != null)
                            {
                                instance.request = pbRequest3;
                                continue;
                            }
                            continue;
                        }
                    // Fields 2, 3 and 4 repeat the merge-and-bracket steps of field 1, each with
                    // its own nested type and property.
                    case 2:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest1 = instance.commonRequest;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest2 = DataModelSerializer.Read(pbCommonRequest1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest3 = pbCommonRequest2;
                            if (pbCommonRequest3 != null)
                            {
                                instance.commonRequest = pbCommonRequest3;
                                continue;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse pbResponse1 = instance.response;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse pbResponse2 = DataModelSerializer.Read(pbResponse1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse pbResponse3 = pbResponse2;
                            if (pbResponse3 != null)
                            {
                                instance.response = pbResponse3;
                                continue;
                            }
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse1 = instance.commonResponse;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse2 = DataModelSerializer.Read(pbCommonResponse1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse3 = pbCommonResponse2;
                            if (pbCommonResponse3 != null)
                            {
                                instance.commonResponse = pbCommonResponse3;
                                continue;
                            }
                            continue;
                        }
                    // Any other field number is stored raw on the instance as extension data, so
                    // unknown fields survive a read and can be emitted again by
                    // AppendExtensionData on write.
                    default:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage()), source);
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            // When no fields were read, as with an empty sub-message, a fresh instance is still
            // created here, so this method does not return null.
            if (instance == null)
                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a fight request as fields 1 to 5 in ascending order. The result type, cityLevel
        /// and enlargeProgress are written even when zero. Playback is skipped when null, and
        /// heroLayoutData writes one entry per element.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest instance, ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance throws instead of being written
            // as its base type without its extra members.
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest), ((object)instance).GetType());
            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType pbResultType = instance.type;
            // The header for field 1 with wire type Variant is the byte 0x08, from (1 << 3) | 0.
            // It is written before the enum value is checked, so an unmapped value throws after
            // the header is already in dest.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Enum members map to wire numbers through explicit cases: win is 0, lose is 1,
            // unfinished is 2. A lose result is written as the bytes 0x08 0x01. Any other value,
            // such as one cast from an arbitrary integer, reaches ThrowEnumException.
            switch (pbResultType)
            {
                case com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.win:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.lose:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.unfinished:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object)pbResultType);
                    break;
            }
            PlaybackData playback = instance.playback;
            if (playback != null)
            {
                // Field 2 is length-delimited, with header byte 0x12 from (2 << 3) | 2.
                // StartSubItem and EndSubItem frame the nested playback so its length prefix
                // matches the bytes written between them.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)playback, dest);
                DataModelSerializer.Write(playback, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // A null list and an empty list both write nothing, so the two are not distinguished
            // on the wire.
            List<long> heroLayoutData = instance.heroLayoutData;
            if (heroLayoutData != null)
            {
                List<long>.Enumerator enumerator = heroLayoutData.GetEnumerator();
                try
                {
                    // Each element gets its own header, in unpacked form: the list [7, 9] becomes
                    // 0x18 0x07 0x18 0x09, where 0x18 is field 3 with wire type Variant. Negative
                    // values come out as ten-byte varints, because WriteInt64 with Variant does
                    // not zigzag-encode.
                    while (enumerator.MoveNext())
                    {
                        long current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt64(current, dest);
                    }
                }
                finally
                {
                    // Disposing in finally releases the enumerator even when a write throws part
                    // way through the list.
                    enumerator.Dispose();
                }
            }
            // cityLevel is written unconditionally: a value of 5 becomes 0x20 0x05, with 0x20 from
            // (4 << 3) | 0.
            int cityLevel = instance.cityLevel;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cityLevel, dest);
            // enlargeProgress follows as field 5, header byte 0x28, and is also written when zero.
            int enlargeProgress = instance.enlargeProgress;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(enlargeProgress, dest);
            // Extension data captured by an earlier Read is appended after the known fields, so
            // unknown fields reach the output unchanged.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes a fight request, merging into instance when one is given. Fields 1 to 5 mirror
        /// the Write above, and any other number goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest instance, ProtoReader source)
        {
            // Holds the last decoded result type across loop passes, starting from the underlying
            // value 0. A repeated field 1 overwrites it, so the last occurrence wins.
            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType pbResultType1 = 0;
            SubItemToken token;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType pbResultType2 = pbResultType1;
                            // The wire number is mapped back through explicit cases that mirror
                            // the Write: 0 is win, 1 is lose, 2 is unfinished. Any other number,
                            // for example 3, goes to ThrowEnumException instead of yielding an
                            // undefined enum value.
                            int value = source.ReadInt32();
                            switch (value)
                            {
                                case 0:
                                    pbResultType2 = com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.win;
                                    break;
                                case 1:
                                    pbResultType2 = com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.lose;
                                    break;
                                case 2:
                                    pbResultType2 = com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.unfinished;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType), value);
                                    break;
                            }
                            pbResultType1 = pbResultType2;
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType pbResultType3 = pbResultType1;
                            instance.type = pbResultType3;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
                            // The current playback is passed in so the nested Read merges into it;
                            // it is replaced only by a non-null result.
                            PlaybackData playback = instance.playback;
                            token = ProtoReader.StartSubItem(source);
                            PlaybackData playbackData = DataModelSerializer.Read(playback, source);
                            ProtoReader.EndSubItem(token, source);
                            PlaybackData playbackData1 = playbackData;
                            if (playbackData1 != null)
                            {
                                instance.playback = playbackData1;
                                continue;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
                            // Values are appended to the list taken from heroLayoutData, so when
                            // merging into a request that already has a list, earlier elements
                            // stay and the new ones follow them.
                            List<long> longList = instance.heroLayoutData;
                            if (longList == null)
                                longList = new List<long>();
                            // Both encodings of a repeated int64 are accepted. A
                            // non-length-delimited wire type is the unpacked form, one header per
                            // value, and the loop keeps reading while TryReadFieldHeader finds
                            // field 3 again: 0x18 0x07 0x18 0x09 yields 7 then 9.
                            if (source.WireType != WireType.String)
                            {
                                int num = source.FieldNumber;
                                do
                                {
                                    longList.Add(source.ReadInt64());
                                }
                                while (source.TryReadFieldHeader(num));
                                continue;
                            }
                            // A length-delimited field 3 is the packed form: one length prefix,
                            // then back-to-back varints read until HasSubValue reports the
                            // sub-item exhausted. The bytes 0x1A 0x02 0x07 0x09 also yield 7 then
                            // 9.
                            token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                longList.Add(source.ReadInt64());
                            ProtoReader.EndSubItem(token, source);
                            continue;
                        }
                    case 4:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
                        // cityLevel is read as a varint int32; a repeated field 4 overwrites, so
                        // the last value wins.
                        int num1 = source.ReadInt32();
                        instance.cityLevel = num1;
                        continue;
                    case 5:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
                        // enlargeProgress is read the same way. A field absent from the stream
                        // leaves the instance's existing value untouched.
                        int num2 = source.ReadInt32();
                        instance.enlargeProgress = num2;
                        continue;
                    default:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBRequest()), source);
            return instance;
        }

        /// <summary>
        /// Encodes a fight response as summary, rewards, playback, heroLevelUp and enlargeSuccess
        /// in fields 1 to 5. Null references and empty lists write nothing. Field 5 is written only
        /// when enlargeSuccessSpecified is set.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse), ((object)instance).GetType());
            PBBattleSummaryMessage summary = instance.summary;
            SubItemToken token;
            if (summary != null)
            {
                // Field 1 is length-delimited, header byte 0x0A from (1 << 3) | 2, framed by a
                // sub-item so the nested summary gets its own length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                token = ProtoWriter.StartSubItem((object)summary, dest);
                DataModelSerializer.Write(summary, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            List<PBViewReward> pbViewRewardList = instance.reward;
            if (pbViewRewardList != null)
            {
                List<PBViewReward>.Enumerator enumerator = pbViewRewardList.GetEnumerator();
                // Each reward becomes its own length-delimited field 2 entry with header 0x12,
                // framed separately. Embedded messages have no packed form, so three rewards
                // produce three headers.
                try
                {
                    while (enumerator.MoveNext())
                    {
                        PBViewReward current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        token = ProtoWriter.StartSubItem((object)current, dest);
                        DataModelSerializer.Write(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            PlaybackData playback = instance.playback;
            if (playback != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                token = ProtoWriter.StartSubItem((object)playback, dest);
                DataModelSerializer.Write(playback, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // heroLevelUp is written unpacked like heroLayoutData in the request, one header byte
            // 0x20 for field 4 before each element.
            List<long> heroLevelUp = instance.heroLevelUp;
            if (heroLevelUp != null)
            {
                List<long>.Enumerator enumerator = heroLevelUp.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        long current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                        ProtoWriter.WriteInt64(current, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // The Specified flag separates an explicit false from an unset value. When set, the
            // output is header 0x28 followed by 0x00 or 0x01.
            if (instance.enlargeSuccessSpecified)
            {
                bool enlargeSuccess = instance.enlargeSuccess;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(enlargeSuccess, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes a fight response, merging into instance when one is given. It uses the same lazy
        /// creation, sub-item framing and extension handling as the other Read methods.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse instance, ProtoReader source)
        {
            SubItemToken token;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
                            // An existing summary is passed to the nested Read, so repeated field
                            // 1 entries merge into one summary object.
                            PBBattleSummaryMessage summary = instance.summary;
                            token = ProtoReader.StartSubItem(source);
                            PBBattleSummaryMessage battleSummaryMessage = DataModelSerializer.Read(summary, source);
                            ProtoReader.EndSubItem(token, source);
                            PBBattleSummaryMessage battleSummaryMessage1 = battleSummaryMessage;
                            if (battleSummaryMessage1 != null)
                            {
                                instance.summary = battleSummaryMessage1;
                                continue;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
                            // Rewards are appended to the list taken from reward. Each element is
                            // read into a fresh object by passing null, so rewards are never
                            // merged with one another or with entries already present.
                            List<PBViewReward> pbViewRewardList = instance.reward;
                            if (pbViewRewardList == null)
                                pbViewRewardList = new List<PBViewReward>();
                            // Only the unpacked form is handled for this message list. Each entry
                            // is a separate length-delimited field 2, and the loop consumes
                            // consecutive entries while the next header is again field 2. A later,
                            // non-adjacent field 2 re-enters this case and appends further.
                            int num = source.FieldNumber;
                            do
                            {
                                List<PBViewReward> pbViewRewardList1 = pbViewRewardList;
                                token = ProtoReader.StartSubItem(source);
                                PBViewReward pbViewReward = DataModelSerializer.Read((PBViewReward)null, source);
                                ProtoReader.EndSubItem(token, source);
                                PBViewReward pbViewReward1 = pbViewReward;
                                pbViewRewardList1.Add(pbViewReward1);
                            }
                            while (source.TryReadFieldHeader(num));
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
                            PlaybackData playback = instance.playback;
                            token = ProtoReader.StartSubItem(source);
                            PlaybackData playbackData = DataModelSerializer.Read(playback, source);
                            ProtoReader.EndSubItem(token, source);
                            PlaybackData playbackData1 = playbackData;
                            if (playbackData1 != null)
                            {
                                instance.playback = playbackData1;
                                continue;
                            }
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
                            // heroLevelUp accepts the same unpacked and packed encodings as
                            // heroLayoutData in the request Read, appending in wire order.
                            List<long> longList = instance.heroLevelUp;
                            if (longList == null)
                                longList = new List<long>();
                            if (source.WireType != WireType.String)
                            {
                                int num = source.FieldNumber;
                                do
                                {
                                    longList.Add(source.ReadInt64());
                                }
                                while (source.TryReadFieldHeader(num));
                                continue;
                            }
                            token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                longList.Add(source.ReadInt64());
                            ProtoReader.EndSubItem(token, source);
                            continue;
                        }
                    case 5:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
                        // Setting enlargeSuccessSpecified records that field 5 was present, so a
                        // later Write emits it even when the value read was false.
                        bool flag = source.ReadBoolean();
                        instance.enlargeSuccess = flag;
                        instance.enlargeSuccessSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResponse()), source);
            return instance;
        }

        /// <summary>
        /// Writes a bare result type as field 1, using the same 0, 1, 2 mapping as the request's
        /// type field. An unmapped value throws after the header has been written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType instance, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (instance)
            {
                case com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.win:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.lose:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.unfinished:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object)instance);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare result-type varint with the same mapping. oldValue is not consulted, so the
        /// decoded number always replaces it, and numbers outside 0 to 2 go to ThrowEnumException.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType Read(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType oldValue, ProtoReader source)
        {
            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType pbResultType = 0;
            int value = source.ReadInt32();
            switch (value)
            {
                case 0:
                    pbResultType = com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.win;
                    break;
                case 1:
                    pbResultType = com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.lose;
                    break;
                case 2:
                    pbResultType = com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType.unfinished;
                    break;
                default:
                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType), value);
                    break;
            }
            return pbResultType;
        }

        /// <summary>
        /// Encodes the city-enlarge message as up to four length-delimited fields: request, common
        /// request, response and common response, numbered 1 to 4. Each is skipped when null, so a
        /// message holding only a response writes just field 3, plus field 4 if a common response
        /// is present.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage), ((object)instance).GetType());
            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest request = instance.request;
            // One token variable serves every nested field, because each StartSubItem is closed by
            // its EndSubItem before the next one opens.
            SubItemToken token;
            if (request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                token = ProtoWriter.StartSubItem((object)request, dest);
                DataModelSerializer.Write(request, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = instance.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                token = ProtoWriter.StartSubItem((object)commonRequest, dest);
                DataModelSerializer.Write(commonRequest, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse response = instance.response;
            if (response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                token = ProtoWriter.StartSubItem((object)response, dest);
                DataModelSerializer.Write(response, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = instance.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                token = ProtoWriter.StartSubItem((object)commonResponse, dest);
                DataModelSerializer.Write(commonResponse, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes the city-enlarge message with the same layout as the fight message's Read.
        /// Fields 1 to 4 are merged into existing nested objects, unknown fields are kept as
        /// extension data, and a non-null instance is returned even for empty input.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage Read(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage instance, ProtoReader source)
        {
            SubItemToken token;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest pbRequest1 = instance.request;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest pbRequest2 = DataModelSerializer.Read(pbRequest1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest pbRequest3 = pbRequest2;
                            if (pbRequest3 != null)
                            {
                                instance.request = pbRequest3;
                                continue;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest1 = instance.commonRequest;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest2 = DataModelSerializer.Read(pbCommonRequest1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest3 = pbCommonRequest2;
                            if (pbCommonRequest3 != null)
                            {
                                instance.commonRequest = pbCommonRequest3;
                                continue;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse pbResponse1 = instance.response;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse pbResponse2 = DataModelSerializer.Read(pbResponse1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBResponse pbResponse3 = pbResponse2;
                            if (pbResponse3 != null)
                            {
                                instance.response = pbResponse3;
                                continue;
                            }
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage()), source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse1 = instance.commonResponse;
                            token = ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse2 = DataModelSerializer.Read(pbCommonResponse1, source);
                            ProtoReader.EndSubItem(token, source);
                            com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse3 = pbCommonResponse2;
                            if (pbCommonResponse3 != null)
                            {
                                instance.commonResponse = pbCommonResponse3;
                                continue;
                            }
                            continue;
                        }
                    default:
                        if (instance == null)
                            ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage()), source);
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
                ProtoReader.NoteObject((object)(instance = new com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage()), source);
            return instance;
        }

        /// <summary>
        /// No fields of the city-enlarge request are written here; only extension data kept from an
        /// earlier read is emitted. An instance without such data therefore contributes an empty
        /// body to its parent's field 1.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest instance, ProtoWriter dest)
        {
            if (((object)instance).GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBEnlargeCityMessage.PBRequest), ((object)instance).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
    }
}
