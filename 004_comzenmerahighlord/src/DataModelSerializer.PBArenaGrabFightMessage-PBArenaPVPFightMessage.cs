/*
 * Converts several arena message types to and from protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as static Write and Read overloads on a partial TypeModel class.
 * Each Write checks the exact runtime type, writes the known fields by number with their wire
 * types, hands nested messages to the matching Write overload inside length-prefixed sub-items,
 * and finally appends any preserved unknown fields. Each Read loops over field headers until the
 * reader reports none left, dispatches on the field number, creates the target object lazily on
 * the first field, and stores unknown numbers as extension data. The two envelope types carry
 * request, common request, response and common response as fields 1 to 4, and each is handed to
 * its own overload.
 */
namespace com.zenmera.highlord
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    using com.zenmera.highlordserver.proto.view;
    using com.zenmera.highlordserver.proto.rpc;
    using VALRORIO.Data;
    
    
    public sealed partial class DataModelSerializer : TypeModel
    {
        
        /// <summary>
        /// Writes a grab-fight request. Field 1 oppId is always written. Field 2 layout is written
        /// only when it is non-null. Fields 3 to 5 are written only when their Specified flag is
        /// set. Extension data comes last.
        /// </summary>
        private static void Write(PBArenaGrabFightMessage.PBRequest obj, ProtoBuf.ProtoWriter writer)
        {
            // The comparison is on the exact type, so an instance of a derived type is rejected
            // rather than written with only this type's fields.
            if ((object)((object)obj).GetType() != (object)typeof(PBArenaGrabFightMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaGrabFightMessage.PBRequest), ((object)obj).GetType());
            }
            // oppId has no Specified flag, so it is written even when zero: a request with oppId 0
            // still carries field 1 on the wire.
            long oppId = obj.oppId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(oppId, writer);
            com.zenmera.highlordserver.proto.view.PBViewLayout layout = obj.layout;
            if ((object)layout != null)
            {
                // Nested messages use WireType.String, which is length-delimited. StartSubItem
                // reserves the length prefix and EndSubItem fills it in after the nested Write, so
                // the token must be closed before any other field is written.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(((object)layout), writer);
                Write(layout, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // The Specified flag, not the value, decides whether the field is present. useMojo
            // false with the flag set is written as field 3 = 0, while a cleared flag omits field
            // 3 entirely.
            if (obj.useMojoSpecified)
            {
                bool useMojo = obj.useMojo;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(useMojo, writer);
            }
            if (obj.fragmentSpecified)
            {
                int fragment = obj.fragment;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fragment, writer);
            }
            if (obj.mailIdSpecified)
            {
                long mailId = obj.mailId;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt64(mailId, writer);
            }
            // Unknown fields captured during Read are written back here, after the known fields,
            // so a message read and rewritten by this class keeps field numbers it does not
            // recognize.
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Reads a grab-fight request, filling obj in place when one is passed and creating one
        /// otherwise. The result is never null.
        /// </summary>
        private static PBArenaGrabFightMessage.PBRequest Read(PBArenaGrabFightMessage.PBRequest obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
            // Inside a nested message, that end is the length limit set by the caller's
            // StartSubItem.
            while (((fieldNumber = reader.ReadFieldHeader()) > 0))
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // The object is created on the first field read so that an instance
                        // supplied by the caller is filled in place. NoteObject registers the new
                        // instance with the reader. This block repeats in every case because any
                        // field may arrive first.
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        long oppId = reader.ReadInt64();
                        // A repeated field 1 simply overwrites the earlier value, so the last
                        // oppId on the wire wins.
                        obj.oppId = oppId;
                        break;
                    }
                    case 2:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        // The current layout is passed in, so a second field 2 on the wire merges
                        // into the object already read instead of replacing it.
                        com.zenmera.highlordserver.proto.view.PBViewLayout typedValue = obj.layout;
                        SubItemToken layout_token = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.view.PBViewLayout layout_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(layout_token, reader);
                        com.zenmera.highlordserver.proto.view.PBViewLayout layout = layout_item;
                        // Only a non-null result is stored, so a layout already set on obj is
                        // never cleared here.
                        if ((object)layout != null)
                        {
                            obj.layout = layout;
                        }
                        break;
                    }
                    case 3:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        bool useMojo = reader.ReadBoolean();
                        obj.useMojo = useMojo;
                        // Setting the flag records that the field was present, so Write emits
                        // field 3 again even when the value read was false.
                        obj.useMojoSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        int fragment = reader.ReadInt32();
                        obj.fragment = fragment;
                        obj.fragmentSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        long mailId = reader.ReadInt64();
                        obj.mailId = mailId;
                        obj.mailIdSpecified = true;
                        break;
                    }
                    // Unrecognized field numbers are stored on obj through IExtensible instead of
                    // being discarded, which is what lets Write append them back.
                    default:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Input with no fields at all still yields a fresh, registered instance rather than
            // null.
            if ((object)obj == null)
            {
                PBArenaGrabFightMessage.PBRequest typedObj = new PBArenaGrabFightMessage.PBRequest();
                ProtoReader.NoteObject(typedObj, reader);
                obj = typedObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a grab-fight response: playback and summary as single nested messages, then three
        /// repeated fields, each element under its own header.
        /// </summary>
        private static void Write(PBArenaGrabFightMessage.PBResponse obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBArenaGrabFightMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaGrabFightMessage.PBResponse), ((object)obj).GetType());
            }
            VALRORIO.Data.PlaybackData playback = obj.playback;
            // One token variable serves every sub-item. This works because each StartSubItem is
            // paired with its EndSubItem before the next one begins.
            SubItemToken token;
            if ((object)playback != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)playback), writer);
                Write(playback, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.view.PBBattleSummaryMessage summary = obj.summary;
            if ((object)summary != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)summary), writer);
                Write(summary, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward = obj.reward;
            if (reward != null)
            {
                // Repeated messages are written unpacked: a list of three rewards produces three
                // separate field-3 entries, each length-delimited. An empty list writes nothing,
                // the same as a null list.
                foreach (com.zenmera.highlordserver.proto.view.PBViewReward rewardItem in reward)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(((object)rewardItem), writer);
                    Write(rewardItem, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> newGrabList = obj.newGrabList;
            if (newGrabList != null)
            {
                foreach (com.zenmera.highlordserver.proto.view.PBViewPVPOpponent opponent in newGrabList)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(((object)opponent), writer);
                    Write(opponent, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            System.Collections.Generic.List<long> heroLevelUp = obj.heroLevelUp;
            if (heroLevelUp != null)
            {
                // heroLevelUp is also written unpacked, so each id gets its own field-5 Variant
                // header. Ids 7 and 9 become two entries rather than one packed block.
                foreach (long heroId in heroLevelUp)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(heroId, writer);
                }
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Reads a grab-fight response. Single nested fields merge as in the request reader, while
        /// repeated fields are read in runs of adjacent entries.
        /// </summary>
        private static PBArenaGrabFightMessage.PBResponse Read(PBArenaGrabFightMessage.PBResponse obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while (((fieldNumber = reader.ReadFieldHeader()) > 0))
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        // Passing the current playback lets repeated field-1 entries merge into
                        // one object. A null result from Read leaves the existing value untouched.
                        VALRORIO.Data.PlaybackData typedValue = obj.playback;
                        SubItemToken playback_token = ProtoReader.StartSubItem(reader);
                        VALRORIO.Data.PlaybackData playback_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(playback_token, reader);
                        VALRORIO.Data.PlaybackData playback = playback_item;
                        if ((object)playback != null)
                        {
                            obj.playback = playback;
                        }
                        break;
                    }
                    case 2:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        PBBattleSummaryMessage typedValue = obj.summary;
                        SubItemToken summary_token = ProtoReader.StartSubItem(reader);
                        PBBattleSummaryMessage summary_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(summary_token, reader);
                        PBBattleSummaryMessage summary = summary_item;
                        if ((object)summary != null)
                        {
                            obj.summary = summary;
                        }
                        break;
                    }
                    case 3:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward = obj.reward;
                        if ((reward == null))
                        {
                            reward = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
                        }
                        // The first header of the run was already consumed by the outer
                        // ReadFieldHeader, hence the do/while. The body reads one element, then
                        // TryReadFieldHeader consumes the next header only if it is field 3 again.
                        // Three adjacent rewards are read in one pass. If another field sits
                        // between them, the loop exits and a later field 3 enters this case again.
                        int rewardField = 3;
                        do
                        {
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> fieldvalue = reward;
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            // Each element is read with null, so Read creates a fresh instance per
                            // entry instead of merging consecutive rewards into one.
                            com.zenmera.highlordserver.proto.view.PBViewReward item1 = Read(((com.zenmera.highlordserver.proto.view.PBViewReward)(null)), reader);
                            ProtoReader.EndSubItem(token1, reader);
                            fieldvalue.Add(item1);
                        }
                        while (reader.TryReadFieldHeader(rewardField));
                        break;
                    }
                    case 4:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> newGrabList = obj.newGrabList;
                        if ((newGrabList == null))
                        {
                            newGrabList = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
                        }
                        // Uses the same run-reading scheme as rewards, keyed on field 4, and reads
                        // each opponent into its own new instance.
                        int newGrabListField = 4;
                        do
                        {
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> fieldvalue = newGrabList;
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.view.PBViewPVPOpponent item1 = Read(((com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)(null)), reader);
                            ProtoReader.EndSubItem(token1, reader);
                            fieldvalue.Add(item1);
                        }
                        while (reader.TryReadFieldHeader(newGrabListField));
                        break;
                    }
                    case 5:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        System.Collections.Generic.List<long> heroLevelUp = obj.heroLevelUp;
                        if ((heroLevelUp == null))
                        {
                            heroLevelUp = new System.Collections.Generic.List<long>();
                        }
                        // Field 5 accepts both encodings: separate Variant entries, as Write
                        // produces, or one packed block with WireType.String. The unpacked branch
                        // reads one id per header and continues while the next header is field 5
                        // again.
                        if ((reader.WireType != WireType.String))
                        {
                            int heroLevelUpField = 5;
                            do
                            {
                                heroLevelUp.Add(reader.ReadInt64());
                            }
                            while (reader.TryReadFieldHeader(heroLevelUpField));
                            break;
                        }
                        // In the packed form, one length-delimited block holds the varints back to
                        // back. HasSubValue reports whether bytes remain inside the block, so ids
                        // 3, 4 and 5 packed together are added in that order and the loop stops at
                        // the block's end.
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        while (true)
                        {
                            if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                break;
                            }
                            heroLevelUp.Add(reader.ReadInt64());
                        }
                        // EndSubItem restores the outer message's length limit, which the next
                        // ReadFieldHeader relies on.
                        ProtoReader.EndSubItem(packedToken, reader);
                        break;
                    }
                    default:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        // Unknown fields in the response are kept as extension data, just as in
                        // the request reader.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // A response with no fields decodes to an empty new instance, never null.
            if ((object)obj == null)
            {
                PBArenaGrabFightMessage.PBResponse typedObj = new PBArenaGrabFightMessage.PBResponse();
                ProtoReader.NoteObject(typedObj, reader);
                obj = typedObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the find-opponents envelope: request, common request, response and common
        /// response as fields 1 to 4, each only when it is non-null, followed by extension data.
        /// </summary>
        private static void Write(PBArenaGrabFindOppsMessage obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBArenaGrabFindOppsMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaGrabFindOppsMessage), ((object)obj).GetType());
            }
            // The shared token is reused for all four sub-items, each opened and closed in turn.
            PBArenaGrabFindOppsMessage.PBRequest request = obj.request;
            SubItemToken token;
            if ((object)request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)request), writer);
                Write(request, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if ((object)commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)commonRequest), writer);
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBArenaGrabFindOppsMessage.PBResponse response = obj.response;
            if ((object)response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)response), writer);
                Write(response, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if ((object)commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)commonResponse), writer);
                Write(commonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Reads the envelope. Each of the four fields is a nested message read by its own overload
        /// and merged into any instance already on obj, so the same envelope type decodes whether
        /// it holds a request, a response or both.
        /// </summary>
        private static PBArenaGrabFindOppsMessage Read(PBArenaGrabFindOppsMessage obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while (((fieldNumber = reader.ReadFieldHeader()) > 0))
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage typedObj = new PBArenaGrabFindOppsMessage();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        // The existing request is handed to its reader so that a repeated field 1
                        // merges rather than replaces. A null result keeps whatever obj already
                        // had.
                        PBArenaGrabFindOppsMessage.PBRequest typedValue = obj.request;
                        SubItemToken request_token = ProtoReader.StartSubItem(reader);
                        PBArenaGrabFindOppsMessage.PBRequest request_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(request_token, reader);
                        PBArenaGrabFindOppsMessage.PBRequest request = request_item;
                        if ((object)request != null)
                        {
                            obj.request = request;
                        }
                        break;
                    }
                    case 2:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage typedObj = new PBArenaGrabFindOppsMessage();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest typedValue = obj.commonRequest;
                        SubItemToken commonRequest_token = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(commonRequest_token, reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = commonRequest_item;
                        if ((object)commonRequest != null)
                        {
                            obj.commonRequest = commonRequest;
                        }
                        break;
                    }
                    case 3:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage typedObj = new PBArenaGrabFindOppsMessage();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        PBArenaGrabFindOppsMessage.PBResponse typedValue = obj.response;
                        SubItemToken response_token = ProtoReader.StartSubItem(reader);
                        PBArenaGrabFindOppsMessage.PBResponse response_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(response_token, reader);
                        PBArenaGrabFindOppsMessage.PBResponse response = response_item;
                        if ((object)response != null)
                        {
                            obj.response = response;
                        }
                        break;
                    }
                    case 4:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage typedObj = new PBArenaGrabFindOppsMessage();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse typedValue = obj.commonResponse;
                        SubItemToken commonResponse_token = ProtoReader.StartSubItem(reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse_item = Read(typedValue, reader);
                        ProtoReader.EndSubItem(commonResponse_token, reader);
                        com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = commonResponse_item;
                        if ((object)commonResponse != null)
                        {
                            obj.commonResponse = commonResponse;
                        }
                        break;
                    }
                    default:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage typedObj = new PBArenaGrabFindOppsMessage();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        // Field numbers above 4 are preserved as extension data on the envelope.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty envelope still comes back as a registered instance with all four members
            // left unset.
            if ((object)obj == null)
            {
                PBArenaGrabFindOppsMessage typedObj = new PBArenaGrabFindOppsMessage();
                ProtoReader.NoteObject(typedObj, reader);
                obj = typedObj;
            }
            return obj;
        }
        
        /// <summary>
        /// The find-opponents request has a single known field, fragment, written only when
        /// fragmentSpecified is set. With the flag cleared and no extension data, the request
        /// serializes to zero bytes.
        /// </summary>
        private static void Write(PBArenaGrabFindOppsMessage.PBRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBArenaGrabFindOppsMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaGrabFindOppsMessage.PBRequest), ((object)obj).GetType());
            }
            if (obj.fragmentSpecified)
            {
                int fragment = obj.fragment;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fragment, writer);
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Reads the find-opponents request. A repeated field 1 overwrites the earlier value and
        /// marks it specified.
        /// </summary>
        private static PBArenaGrabFindOppsMessage.PBRequest Read(PBArenaGrabFindOppsMessage.PBRequest obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while (((fieldNumber = reader.ReadFieldHeader()) > 0))
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage.PBRequest typedObj = new PBArenaGrabFindOppsMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        int fragment = reader.ReadInt32();
                        obj.fragment = fragment;
                        obj.fragmentSpecified = true;
                        break;
                    }
                    default:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage.PBRequest typedObj = new PBArenaGrabFindOppsMessage.PBRequest();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty sub-item decodes to a new instance with fragmentSpecified false. This is
            // what Write produces for an unspecified fragment with no extension data.
            if ((object)obj == null)
            {
                PBArenaGrabFindOppsMessage.PBRequest typedObj = new PBArenaGrabFindOppsMessage.PBRequest();
                ProtoReader.NoteObject(typedObj, reader);
                obj = typedObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the opponent list as repeated field 1, one length-delimited entry per opponent. A
        /// null or empty list writes no field.
        /// </summary>
        private static void Write(PBArenaGrabFindOppsMessage.PBResponse obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBArenaGrabFindOppsMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaGrabFindOppsMessage.PBResponse), ((object)obj).GetType());
            }
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps = obj.opps;
            if ((object)opps != null)
            {
                foreach (com.zenmera.highlordserver.proto.view.PBViewPVPOpponent opponent in opps)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(((object)opponent), writer);
                    Write(opponent, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
        
        /// <summary>
        /// Reads runs of field-1 opponents. Using a fresh instance per element keeps the entries
        /// separate.
        /// </summary>
        private static PBArenaGrabFindOppsMessage.PBResponse Read(PBArenaGrabFindOppsMessage.PBResponse obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while (((fieldNumber = reader.ReadFieldHeader()) > 0))
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage.PBResponse typedObj = new PBArenaGrabFindOppsMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> opps = obj.opps;
                        if ((opps == null))
                        {
                            opps = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>();
                        }
                        // TryReadFieldHeader with field 1 consumes the next header only when it
                        // matches. Otherwise it leaves the header for the outer loop's
                        // ReadFieldHeader to dispatch.
                        int oppsField = 1;
                        do
                        {
                            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent> fieldvalue = opps;
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            com.zenmera.highlordserver.proto.view.PBViewPVPOpponent item1 = Read(((com.zenmera.highlordserver.proto.view.PBViewPVPOpponent)(null)), reader);
                            ProtoReader.EndSubItem(token1, reader);
                            fieldvalue.Add(item1);
                        }
                        while (reader.TryReadFieldHeader(oppsField));
                        break;
                    }
                    default:
                    {
                        if ((object)obj == null)
                        {
                            PBArenaGrabFindOppsMessage.PBResponse typedObj = new PBArenaGrabFindOppsMessage.PBResponse();
                            ProtoReader.NoteObject(typedObj, reader);
                            obj = typedObj;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if ((object)obj == null)
            {
                PBArenaGrabFindOppsMessage.PBResponse typedObj = new PBArenaGrabFindOppsMessage.PBResponse();
                ProtoReader.NoteObject(typedObj, reader);
                obj = typedObj;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the PVP fight envelope with the same four-field layout as the find-opponents
        /// envelope: this message type's own request and response plus the common request and
        /// response. Each field is skipped when null, and extension data follows.
        /// </summary>
        private static void Write(PBArenaPVPFightMessage obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(PBArenaPVPFightMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaPVPFightMessage), ((object)obj).GetType());
            }
            PBArenaPVPFightMessage.PBRequest request = obj.request;
            SubItemToken token;
            if ((object)request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)request), writer);
                Write(request, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = obj.commonRequest;
            if ((object)commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)commonRequest), writer);
                Write(commonRequest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            PBArenaPVPFightMessage.PBResponse response = obj.response;
            if ((object)response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)response), writer);
                Write(response, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = obj.commonResponse;
            if ((object)commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(((object)commonResponse), writer);
                Write(commonResponse, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data is written last, after all four known fields.
            ProtoWriter.AppendExtensionData(((IExtensible)(obj)), writer);
        }
    }
}
