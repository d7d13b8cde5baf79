/*
 * Converts two arena message envelopes, and the request and response bodies nested in them, to and
 * from the protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Overloads are
 * chosen by parameter type, so a Write or Read for an outer message calls the matching overload
 * for each nested message inside a StartSubItem/EndSubItem pair. Each Write shown rejects
 * subclasses, emits its known fields in field-number order and then appends any stored extension
 * data. Each Read loops over field headers, creates its target object only when it needs one,
 * merges singular sub-messages into the objects already present, and routes unknown field numbers
 * into extension storage so a later Write can emit them again.
 */
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a PVP fight envelope whose four slots are 1 request, 2 common request, 3
        /// response and 4 common response, all length-delimited sub-messages. The caller may pass
        /// an existing instance to merge into, or null to have one created. Fields may arrive in
        /// any order and any number of times, and the loop handles each as it comes.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage Read(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left,
            // which ends the loop. Any positive number selects a case, and each case ends with
            // continue, so the switch never falls out to the code after it.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Field 1 holds the request body. Every case starts with the same lazy
                    // creation, because the instance may still be null when the first field of the
                    // message arrives.
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage item = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage();
                            // Registers the new object with the reader's object tracking before
                            // any of its fields are decoded, which protobuf-net expects for every
                            // instance it builds during a read.
                            ProtoBuf.ProtoReader.NoteObject(item, source);
                            instance = item;
                        }
                        // The current request is passed in so its fields are merged rather than
                        // replaced. For example, if field 1 appears twice, first carrying oppId
                        // and later carrying mailId, both values end up on the same PBRequest
                        // object.
                        com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest instance1 = instance.request;
                        // StartSubItem consumes the length prefix and limits the nested Read to
                        // that many bytes. EndSubItem must follow it, after the nested Read
                        // returns, to check that the limit was reached exactly and to restore the
                        // outer message's limit.
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = Read(instance1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest1 = pbRequest;
                        if (pbRequest1 != null)
                        {
                            instance.request = pbRequest1;
                            continue;
                        }
                        continue;
                    // Field 2 is the shared common request. It is merged the same way as field 1,
                    // through the PBCommonRequest overload.
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage pbArenaPvpFightMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbArenaPvpFightMessage, source);
                            instance = pbArenaPvpFightMessage;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance2 = instance.commonRequest;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest = Read(instance2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest1 = pbCommonRequest;
                        if (pbCommonRequest1 != null)
                        {
                            instance.commonRequest = pbCommonRequest1;
                            continue;
                        }
                        continue;
                    // Field 3 is the response body, decoded by the PBResponse overload below. Its
                    // repeated members accumulate across merges because that overload appends to
                    // lists instead of replacing them.
                    case 3:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage instance3 = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage();
                            ProtoBuf.ProtoReader.NoteObject(instance3, source);
                            instance = instance3;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse instance4 = instance.response;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = Read(instance4, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse1 = pbResponse;
                        if (pbResponse1 != null)
                        {
                            instance.response = pbResponse1;
                            continue;
                        }
                        continue;
                    // Field 4 is the shared common response, merged the same way through its own
                    // overload.
                    case 4:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage pbArenaPvpFightMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbArenaPvpFightMessage, source);
                            instance = pbArenaPvpFightMessage;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance5 = instance.commonResponse;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse = Read(instance5, source);
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse1 = pbCommonResponse;
                        if (pbCommonResponse1 != null)
                        {
                            instance.commonResponse = pbCommonResponse1;
                            continue;
                        }
                        continue;
                    // For any field number not listed above, such as a field 9 from a newer peer,
                    // the reader copies the raw field into the instance's extension storage. It is
                    // not skipped and discarded, so a Write that appends extension data can
                    // reproduce it.
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage pbArenaPvpFightMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbArenaPvpFightMessage, source);
                            instance = pbArenaPvpFightMessage;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            // A zero-length body yields no headers, so the loop never creates an object. Creating
            // one here guarantees that this Read returns a non-null instance even for empty input.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage pbArenaPvpFightMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage();
                ProtoBuf.ProtoReader.NoteObject(pbArenaPvpFightMessage, source);
                instance = pbArenaPvpFightMessage;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the PVP request body as field 1 oppId, field 2 layout, field 3 useMojo and field
        /// 4 mailId, followed by any extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance would carry members that this
            // method does not know how to write, so ThrowUnexpectedSubtype raises an exception
            // instead of writing a partial message.
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest),
                    instance.GetType());
            // oppId is written unconditionally, so a value of 0 still produces the two bytes 0x08
            // 0x00. Header 0x08 is (1 << 3) | 0 for a varint field. A negative oppId takes the
            // full ten-byte varint.
            long num1 = instance.oppId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
            // A null layout emits nothing for field 2. On the reading side an absent field 2
            // leaves layout as the target instance already had it.
            com.zenmera.highlordserver.proto.view.PBViewLayout instance1 = instance.layout;
            if (instance1 != null)
            {
                // WireType.String marks a length-delimited field. StartSubItem reserves room for
                // the length, and EndSubItem fills it in once the nested Write has finished, so
                // the three calls must stay in this order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance1, dest);
                Write(instance1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // The Specified flag, not the value, decides whether field 3 is sent, so useMojo set
            // to false with the flag set is written as 0x18 0x00, while an unset flag writes
            // nothing. Read sets the flag whenever field 3 arrives, so the distinction survives a
            // round trip.
            if (instance.useMojoSpecified)
            {
                bool num2 = instance.useMojo;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(num2, dest);
            }
            // mailId follows the same rule as useMojo: it is written as a varint under header 0x20
            // only when mailIdSpecified is true.
            if (instance.mailIdSpecified)
            {
                long num2 = instance.mailId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
            }
            // Extension data captured by the default case of the matching Read is emitted after
            // the known fields. This keeps unknown fields in the output instead of dropping them.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes the PVP request body fields written by the Write above, merging into a passed
        /// instance or creating one lazily. Unknown fields go to extension storage.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest Read(
          com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest instance,
          ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        // oppId has no Specified flag. When field 1 is absent the property keeps
                        // whatever the instance already held, which is the type's default for a
                        // freshly created object.
                        long num1 = source.ReadInt64();
                        instance.oppId = num1;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        // layout is merged the same way as the envelope's sub-messages: the
                        // existing object is passed down and reassigned from the result.
                        com.zenmera.highlordserver.proto.view.PBViewLayout instance1 = instance.layout;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.view.PBViewLayout pbViewLayout = Read(instance1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        com.zenmera.highlordserver.proto.view.PBViewLayout pbViewLayout1 = pbViewLayout;
                        if (pbViewLayout1 != null)
                        {
                            instance.layout = pbViewLayout1;
                            continue;
                        }
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        // The value and its flag are set together, and the flag becomes true even
                        // when the decoded boolean is false, so "explicitly false" stays
                        // distinguishable from "not sent".
                        bool flag2 = source.ReadBoolean();
                        instance.useMojo = flag2;
                        instance.useMojoSpecified = true;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        // mailId is read as a 64-bit varint and mailIdSpecified is raised,
                        // mirroring the conditional write.
                        long num2 = source.ReadInt64();
                        instance.mailId = num2;
                        instance.mailIdSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                instance = pbRequest;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the PVP response body: 1 playback and 2 summary as sub-messages, 3 reward and 4
        /// opps as repeated sub-messages, 5 oppName as a string, and 6 heroLevelUp and 7 heroData
        /// as repeated varints. Extension data follows them.
        /// </summary>
        private static void Write(
          com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse instance,
          ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse),
                    instance.GetType());
            // A null playback writes no field 1. The nested type is encoded by its own Write
            // overload inside a length-delimited sub-item.
            VALRORIO.Data.PlaybackData instance1 = instance.playback;
            if (instance1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance1, dest);
                Write(instance1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage instance2 = instance.summary;
            if (instance2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                Write(instance2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Each reward is written as its own field-3 record with its own length prefix, not as
            // one block. A null list and an empty list produce identical output: no field 3 at
            // all.
            List<com.zenmera.highlordserver.proto.view.PBViewReward> reward = instance.reward;
            if (reward != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator enumerator = reward.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    com.zenmera.highlordserver.proto.view.PBViewReward instance3 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance3, dest);
                    Write(instance3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Opponents use the same one-record-per-element layout under field 4, in list order,
            // which the Read below preserves by appending.
            List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps = instance.opps;
            if (opps != null)
            {
                List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>.Enumerator enumerator = opps.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    com.zenmera.highlordserver.proto.view.PBViewPVPOpponent instance3 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance3, dest);
                    Write(instance3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Both conditions must hold. A set flag with a null name writes nothing, and a name
            // whose flag is false is also left out.
            if (instance.oppNameSpecified)
            {
                string oppName = instance.oppName;
                if (oppName != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(oppName, dest);
                }
            }
            // Values are written unpacked, each with its own header. For example, [5, 7] becomes
            // 0x30 0x05 0x30 0x07, where 0x30 is (6 << 3) | 0. The Read below accepts this form
            // and the packed form.
            List<long> heroLevelUp = instance.heroLevelUp;
            if (heroLevelUp != null)
            {
                List<long>.Enumerator enumerator = heroLevelUp.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    long num = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(num, dest);
                }
            }
            // heroData is written the same unpacked way under header 0x38. For example, [3, 300]
            // becomes 0x38 0x03 0x38 0xAC 0x02, since 300 encodes as the two varint bytes 0xAC
            // 0x02.
            List<int> heroData = instance.heroData;
            if (heroData != null)
            {
                List<int>.Enumerator enumerator = heroData.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int num = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
            }
            // Unknown fields kept from an earlier read are written last, after field 7.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes the PVP response body. Singular sub-messages are merged, repeated members are
        /// appended, and scalar lists are accepted in both packed and unpacked wire forms.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse Read(
          com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse instance,
          ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        // playback is decoded by its own Read overload into the existing object,
                        // if any, and stored when a result comes back.
                        VALRORIO.Data.PlaybackData instance1 = instance.playback;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        VALRORIO.Data.PlaybackData data = Read(instance1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        VALRORIO.Data.PlaybackData playbackData = data;
                        if (playbackData != null)
                        {
                            instance.playback = playbackData;
                            continue;
                        }
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage instance2 = instance.summary;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage battleSummaryMessage = Read(instance2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summaryMessage = battleSummaryMessage;
                        if (summaryMessage != null)
                        {
                            instance.summary = summaryMessage;
                            continue;
                        }
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        // New rewards are added after whatever the list already holds, so reading
                        // into a populated instance accumulates entries rather than replacing
                        // them.
                        List<com.zenmera.highlordserver.proto.view.PBViewReward> reward = instance.reward;
                        if (reward == null)
                            reward = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
                        // The current field number is kept so the do-while can consume
                        // back-to-back field-3 records in one pass. TryReadFieldHeader consumes
                        // the next header only when it matches. With headers 3, 3, 4, two rewards
                        // are read here and field 4 is left for the switch.
                        int fieldNumber1 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null forces a fresh PBViewReward for every record. Unlike
                            // the singular sub-messages, repeated elements are never merged into
                            // one another.
                            com.zenmera.highlordserver.proto.view.PBViewReward pbViewReward = Read((com.zenmera.highlordserver.proto.view.PBViewReward)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token3, source);
                            reward.Add(pbViewReward);
                        } while (source.TryReadFieldHeader(fieldNumber1));
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps = instance.opps;
                        if (opps == null)
                            opps = new List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
                        // Opponents use the same batching loop as rewards. Records for field 4
                        // that are not back-to-back re-enter this case and keep appending.
                        int fieldNumber3 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.view.PBViewPVPOpponent pbViewPvpOpponent = Read((com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token3, source);
                            opps.Add(pbViewPvpOpponent);
                        } while (source.TryReadFieldHeader(fieldNumber3));
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        // oppNameSpecified is raised whenever field 5 is present, while the name
                        // is assigned only when the reader returns a non-null string.
                        string str = source.ReadString();
                        if (str != null)
                            instance.oppName = str;
                        instance.oppNameSpecified = true;
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        List<long> heroLevelUp = instance.heroLevelUp;
                        if (heroLevelUp == null)
                            heroLevelUp = new List<long>();
                        // A varint wire type means unpacked values, each preceded by its own
                        // header. A length-delimited wire type means one packed block. Both forms
                        // can appear for the same field and all values are appended.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber5 = source.FieldNumber;
                            do
                            {
                                heroLevelUp.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(fieldNumber5));
                            continue;
                        }
                        // In the packed form the sub-item bounds the block, and HasSubValue stays
                        // true while bytes remain in it. For example, 0x32 0x02 0x05 0x07 yields 5
                        // and 7.
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            heroLevelUp.Add(source.ReadInt64());
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        List<int> heroData = instance.heroData;
                        if (heroData == null)
                            heroData = new List<int>();
                        // The same two forms apply to heroData. Packed [3, 300] arrives as 0x3A
                        // 0x03 0x03 0xAC 0x02: header (7 << 3) | 2, length 3, then the two
                        // varints.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber7 = source.FieldNumber;
                            do
                            {
                                // Each unpacked value is read as a 32-bit integer, with
                                // TryReadFieldHeader batching consecutive field-7 records as in
                                // the lists above.
                                heroData.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber7));
                            continue;
                        }
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            heroData.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        continue;
                    // Field numbers above 7, or any others not handled, are stored as extension
                    // data on the response, just as in the request and envelope readers.
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                            ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                            instance = pbResponse;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // An empty response body still produces a non-null instance, so callers never receive
            // null from this overload.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse pbResponse = new com.zenmera.highlordserver.proto.rpc.PBArenaPVPFightMessage.PBResponse();
                ProtoBuf.ProtoReader.NoteObject(pbResponse, source);
                instance = pbResponse;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the shop exchange envelope with the same four-slot layout as the PVP envelope:
        /// request, common request, response and common response as fields 1 to 4. Each slot is
        /// optional and a null value writes nothing for it.
        /// </summary>
        private static void Write(
          com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage instance,
          ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage),
                    instance.GetType());
            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest instance1 = instance.request;
            if (instance1 != null)
            {
                // Each sub-message gets a length-delimited header, then the nested Write runs
                // between StartSubItem and EndSubItem so its length can be filled in afterwards.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance1, dest);
                Write(instance1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance2 = instance.commonRequest;
            if (instance2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                Write(instance2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse instance3 = instance.response;
            if (instance3 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance3, dest);
                Write(instance3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance4 = instance.commonResponse;
            if (instance4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance4, dest);
                Write(instance4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields stored on the envelope are emitted after the four slots.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes the shop exchange envelope using the same merge-into-existing pattern as the PVP
        /// envelope Read. It passes each current sub-object to its overload and keeps the result.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage Read(
          com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage instance,
          ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage pbMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbMessage, source);
                            instance = pbMessage;
                        }
                        // Passing the current request lets a repeated field 1 update gid on the
                        // same object instead of building a second one.
                        com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest instance1 = instance.request;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest pbRequest = Read(instance1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest pbRequest1 = pbRequest;
                        if (pbRequest1 != null)
                        {
                            instance.request = pbRequest1;
                            continue;
                        }
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage pbMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbMessage, source);
                            instance = pbMessage;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest instance2 = instance.commonRequest;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest = Read(instance2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest pbCommonRequest1 = pbCommonRequest;
                        if (pbCommonRequest1 != null)
                        {
                            instance.commonRequest = pbCommonRequest1;
                            continue;
                        }
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage pbMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbMessage, source);
                            instance = pbMessage;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse instance3 = instance.response;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse pbResponse = Read(instance3, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse pbResponse1 = pbResponse;
                        if (pbResponse1 != null)
                        {
                            instance.response = pbResponse1;
                            continue;
                        }
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage pbMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbMessage, source);
                            instance = pbMessage;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse instance4 = instance.commonResponse;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse = Read(instance4, source);
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse pbCommonResponse1 = pbCommonResponse;
                        if (pbCommonResponse1 != null)
                        {
                            instance.commonResponse = pbCommonResponse1;
                            continue;
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage pbMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage();
                            ProtoBuf.ProtoReader.NoteObject(pbMessage, source);
                            instance = pbMessage;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            // As in the other readers, an empty envelope still yields a new, non-null instance.
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage pbMessage = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage();
                ProtoBuf.ProtoReader.NoteObject(pbMessage, source);
                instance = pbMessage;
            }
            return instance;
        }

        /// <summary>
        /// Encodes the shop request, whose only known field is gid, written unconditionally as a
        /// varint under header 0x08. Because it is a 32-bit integer, a negative gid is
        /// sign-extended and takes ten bytes.
        /// </summary>
        private static void Write(
          com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest instance,
          ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest),
                    instance.GetType());
            int num = instance.gid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Decodes the shop request: field 1 sets gid, replacing any earlier value, so with
        /// duplicate field-1 records the last one wins. All other fields go to extension storage.
        /// </summary>
        private static com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest Read(
          com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest instance,
          ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        int num = source.ReadInt32();
                        instance.gid = num;
                        continue;
                    default:
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest();
                            ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                            instance = pbRequest;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                }
            }
            if (instance == null)
            {
                com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest pbRequest = new com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBRequest();
                ProtoBuf.ProtoReader.NoteObject(pbRequest, source);
                instance = pbRequest;
            }
            return instance;
        }

        /// <summary>
        /// The shop response has no known fields, so its encoded form consists only of extension
        /// data. An instance carrying no extension data therefore encodes as an empty body.
        /// </summary>
        private static void Write(
          com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse instance,
          ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(com.zenmera.highlordserver.proto.rpc.PBArenaShopExchangeMessage.PBResponse),
                    instance.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
        }
    }
}
