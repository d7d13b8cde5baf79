/*
 * Encodes and decodes a group of protobuf message types for the DataModelSerializer type model,
 * using protobuf-net's low-level ProtoWriter and ProtoReader. Several of the types are envelopes
 * holding up to four nested messages: request, commonRequest, response and commonResponse, on
 * field numbers 1 to 4. Each nested message is framed with StartSubItem/EndSubItem and handed to
 * the Write or Read overload for its own type, which may live elsewhere in this partial class.
 * Read methods create the target instance only when the first field arrives, or at the end if none
 * did, and register it with NoteObject. Field numbers a type does not declare are kept as
 * extension data on the object, and its Write appends them again after the known fields.
 */
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Writes the reward list as repeated field 1, one length-delimited entry per element, each
        /// with its own header rather than one packed block, and then any stored extension data. A
        /// null list writes nothing for field 1, and so does an empty list, so a reader cannot tell
        /// the two apart.
        /// </summary>
        private static void Write(PBGetActivationCodeRewardMessage.PBResponse ___prototypeObject, ProtoWriter __writer)
        {
            // Only the exact type is accepted. A subclass instance would be written with this
            // type's layout and lose whatever it adds, so the model throws through
            // ThrowUnexpectedSubtype instead.
            if (___prototypeObject.GetType() != typeof(PBGetActivationCodeRewardMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetActivationCodeRewardMessage.PBResponse), ___prototypeObject.GetType());
            }
            List<PBViewReward> reward = ___prototypeObject.reward;
            if (reward != null)
            {
                // Walks the list with List's own struct enumerator; changing the list while this
                // loop runs makes MoveNext throw.
                List<PBViewReward>.Enumerator enumerator = reward.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBViewReward current = enumerator.Current;
                    // Example: two rewards become two separate field-1 entries, each a tag, a
                    // length prefix and the reward's own encoded fields.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, __writer);
                    // StartSubItem opens the length-prefixed block, and EndSubItem fills in the
                    // length once the nested Write has returned, so the two calls must stay paired
                    // around it.
                    SubItemToken token1 = ProtoWriter.StartSubItem((object)current, __writer);
                    DataModelSerializer.Write(current, __writer);
                    ProtoWriter.EndSubItem(token1, __writer);
                }
            }
            // Re-emits any unknown fields an earlier Read stored on this object, so a
            // decode-then-encode round trip keeps fields this code does not understand.
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Merges the incoming fields into value when one is passed, or into a fresh instance
        /// otherwise. The loop stops when ReadFieldHeader returns 0, which marks the end of the
        /// current sub-item or of the stream.
        /// </summary>
        private static PBGetActivationCodeRewardMessage.PBResponse Read(PBGetActivationCodeRewardMessage.PBResponse value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                // Any field number other than 1 is unknown to this type.
                if (num != 1)
                {
                    if (value == null)
                    {
                        // The instance is created before the unknown field is stored because
                        // AppendExtensionData needs a target object.
                        PBGetActivationCodeRewardMessage.PBResponse instance = new PBGetActivationCodeRewardMessage.PBResponse();
                        // Registers the new instance with the reader right after it is constructed
                        // and before any of its content is read, for protobuf-net's object
                        // tracking; every creation site in this file follows the same order.
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    // Copies the raw bytes of the unknown field into the object's extension store,
                    // which also advances the reader past the field.
                    __reader.AppendExtensionData((IExtensible)value);
                }
                else
                {
                    if (value == null)
                    {
                        PBGetActivationCodeRewardMessage.PBResponse instance = new PBGetActivationCodeRewardMessage.PBResponse();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    List<PBViewReward> reward1 = value.reward;
                    if (reward1 == null)
                    {
                        reward1 = new List<PBViewReward>();
                    }
                    // Saves the current field number so the do/while can keep reading consecutive
                    // field-1 entries without returning to the outer loop. Example: three
                    // back-to-back rewards are read in one pass; a field-1 entry that comes after
                    // some other field re-enters this branch later.
                    int fieldNumber = __reader.FieldNumber;
                    do
                    {
                        List<PBViewReward> instance = reward1;
                        // Limits reading to the element's length prefix, so the nested Read's own
                        // header loop ends at the end of this reward rather than running into the
                        // parent's next field.
                        SubItemToken token1 = ProtoReader.StartSubItem(__reader);
                        // Each element is decoded into a new object because null is passed, so
                        // entries never merge with one another.
                        PBViewReward fromPosition = DataModelSerializer.Read((PBViewReward)null, __reader);
                        ProtoReader.EndSubItem(token1, __reader);
                        instance.Add(fromPosition);
                    }
                    while (__reader.TryReadFieldHeader(fieldNumber));
                }
            }
            // Input with no fields, such as a zero-length sub-item, still produces a registered,
            // non-null instance, so callers never receive null from this method.
            if (value == null)
            {
                PBGetActivationCodeRewardMessage.PBResponse instance = new PBGetActivationCodeRewardMessage.PBResponse();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Writes the envelope's four nested messages in field order 1 to 4 and skips any that are
        /// null. Example: a message with only request set encodes just field 1 and its sub-item.
        /// </summary>
        private static void Write(PBGetActivityRewardMessage ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetActivityRewardMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetActivityRewardMessage), ___prototypeObject.GetType());
            }
            PBGetActivityRewardMessage.PBRequest request = ___prototypeObject.request;
            if (request != null)
            {
                // Nested messages use the length-delimited wire type, so the reader can bound each
                // one with StartSubItem.
                ProtoWriter.WriteFieldHeader(1, WireType.String, __writer);
                SubItemToken token1 = ProtoWriter.StartSubItem((object)request, __writer);
                DataModelSerializer.Write(request, __writer);
                ProtoWriter.EndSubItem(token1, __writer);
            }
            // commonRequest uses field 2, and this number must match the branch the Read overload
            // takes for it.
            PBCommonRequest commonRequest = ___prototypeObject.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, __writer);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)commonRequest, __writer);
                DataModelSerializer.Write(commonRequest, __writer);
                ProtoWriter.EndSubItem(token2, __writer);
            }
            // response goes out on field 3.
            PBGetActivityRewardMessage.PBResponse response = ___prototypeObject.response;
            if (response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, __writer);
                SubItemToken token3 = ProtoWriter.StartSubItem((object)response, __writer);
                DataModelSerializer.Write(response, __writer);
                ProtoWriter.EndSubItem(token3, __writer);
            }
            // commonResponse goes out on field 4.
            PBCommonResponse commonResponse = ___prototypeObject.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, __writer);
                SubItemToken token4 = ProtoWriter.StartSubItem((object)commonResponse, __writer);
                DataModelSerializer.Write(commonResponse, __writer);
                ProtoWriter.EndSubItem(token4, __writer);
            }
            // Unknown fields kept from an earlier Read are written after the four known ones.
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Decodes the envelope by dispatching on field number through the nested if chain: 1 is
        /// request, 2 is commonRequest, 3 is response, 4 is commonResponse, and any other number
        /// goes to extension data. Fields may arrive in any order and may repeat.
        /// </summary>
        private static PBGetActivityRewardMessage Read(PBGetActivityRewardMessage value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (value == null)
                                {
                                    PBGetActivityRewardMessage instance = new PBGetActivityRewardMessage();
                                    ProtoReader.NoteObject((object)instance, __reader);
                                    value = instance;
                                }
                                __reader.AppendExtensionData((IExtensible)value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBGetActivityRewardMessage instance = new PBGetActivityRewardMessage();
                                    ProtoReader.NoteObject((object)instance, __reader);
                                    value = instance;
                                }
                                // The existing commonResponse is passed into the nested Read, so a
                                // second field-4 occurrence merges into the same object instead of
                                // replacing it, following protobuf's merge rule for embedded
                                // messages.
                                PBCommonResponse commonResponse1 = value.commonResponse;
                                SubItemToken token = ProtoReader.StartSubItem(__reader);
                                PBCommonResponse pbCommonResponse = DataModelSerializer.Read(commonResponse1, __reader);
                                ProtoReader.EndSubItem(token, __reader);
                                PBCommonResponse commonResponse2 = pbCommonResponse;
                                // The result is assigned only when it is non-null, so a null
                                // result never clears a value already on the envelope.
                                if (commonResponse2 != null)
                                {
                                    value.commonResponse = commonResponse2;
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBGetActivityRewardMessage instance = new PBGetActivityRewardMessage();
                                ProtoReader.NoteObject((object)instance, __reader);
                                value = instance;
                            }
                            // Field 3 follows the same merge pattern: the current response is
                            // passed in and the result is stored only when non-null.
                            PBGetActivityRewardMessage.PBResponse response1 = value.response;
                            SubItemToken token = ProtoReader.StartSubItem(__reader);
                            PBGetActivityRewardMessage.PBResponse response2 = DataModelSerializer.Read(response1, __reader);
                            ProtoReader.EndSubItem(token, __reader);
                            PBGetActivityRewardMessage.PBResponse pbResponse = response2;
                            if (pbResponse != null)
                            {
                                value.response = pbResponse;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBGetActivityRewardMessage instance = new PBGetActivityRewardMessage();
                            ProtoReader.NoteObject((object)instance, __reader);
                            value = instance;
                        }
                        // Field 2 merges into the current commonRequest in the same way.
                        PBCommonRequest commonRequest1 = value.commonRequest;
                        SubItemToken token = ProtoReader.StartSubItem(__reader);
                        PBCommonRequest pbCommonRequest = DataModelSerializer.Read(commonRequest1, __reader);
                        ProtoReader.EndSubItem(token, __reader);
                        PBCommonRequest commonRequest2 = pbCommonRequest;
                        if (commonRequest2 != null)
                        {
                            value.commonRequest = commonRequest2;
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBGetActivityRewardMessage instance = new PBGetActivityRewardMessage();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    // Field 1 merges into the current request; its decoding is done by the
                    // PBGetActivityRewardMessage.PBRequest overload below.
                    PBGetActivityRewardMessage.PBRequest request1 = value.request;
                    SubItemToken token = ProtoReader.StartSubItem(__reader);
                    PBGetActivityRewardMessage.PBRequest request2 = DataModelSerializer.Read(request1, __reader);
                    ProtoReader.EndSubItem(token, __reader);
                    PBGetActivityRewardMessage.PBRequest pbRequest = request2;
                    if (pbRequest != null)
                    {
                        value.request = pbRequest;
                    }
                }
            }
            // An envelope with no fields still comes back as a registered instance whose four
            // members are unchanged.
            if (value == null)
            {
                PBGetActivityRewardMessage instance = new PBGetActivityRewardMessage();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// activityId is written on field 1 every time, even when it is 0. valueInt goes on field 2
        /// only when valueIntSpecified is set. Example: activityId 7 with the flag clear encodes
        /// only field 1, while valueInt 0 with the flag set also writes field 2 with value 0.
        /// </summary>
        private static void Write(PBGetActivityRewardMessage.PBRequest ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetActivityRewardMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetActivityRewardMessage.PBRequest), ___prototypeObject.GetType());
            }
            int activityId = ___prototypeObject.activityId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, __writer);
            // Uses standard int32 varint encoding. A negative activityId is sign-extended and
            // takes ten bytes on the wire.
            ProtoWriter.WriteInt32(activityId, __writer);
            // The presence flag, not the value, decides whether field 2 is sent, so a 0 that was
            // actually set can be told apart from an absent field.
            if (___prototypeObject.valueIntSpecified)
            {
                int valueInt = ___prototypeObject.valueInt;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, __writer);
                ProtoWriter.WriteInt32(valueInt, __writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Field 1 sets activityId, field 2 sets valueInt, and other numbers go to extension data.
        /// If a field repeats, the last occurrence wins because each one overwrites the member.
        /// </summary>
        private static PBGetActivityRewardMessage.PBRequest Read(PBGetActivityRewardMessage.PBRequest value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (value == null)
                        {
                            PBGetActivityRewardMessage.PBRequest instance = new PBGetActivityRewardMessage.PBRequest();
                            ProtoReader.NoteObject((object)instance, __reader);
                            value = instance;
                        }
                        __reader.AppendExtensionData((IExtensible)value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBGetActivityRewardMessage.PBRequest instance = new PBGetActivityRewardMessage.PBRequest();
                            ProtoReader.NoteObject((object)instance, __reader);
                            value = instance;
                        }
                        int num1 = __reader.ReadInt32();
                        value.valueInt = num1;
                        // Records that field 2 was present, so the Write overload above sends it
                        // again even when the decoded value is 0.
                        value.valueIntSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBGetActivityRewardMessage.PBRequest instance = new PBGetActivityRewardMessage.PBRequest();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    int num1 = __reader.ReadInt32();
                    // activityId has no presence flag. When field 1 is absent, the instance keeps
                    // whatever activityId it already had, which is the type's default for a newly
                    // created instance.
                    value.activityId = num1;
                }
            }
            if (value == null)
            {
                PBGetActivityRewardMessage.PBRequest instance = new PBGetActivityRewardMessage.PBRequest();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Uses the same wire layout as the activation-code reward response: repeated field 1 of
        /// reward entries, followed by extension data.
        /// </summary>
        private static void Write(PBGetActivityRewardMessage.PBResponse ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetActivityRewardMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetActivityRewardMessage.PBResponse), ___prototypeObject.GetType());
            }
            // A null or empty reward list writes no field-1 entries.
            List<PBViewReward> reward = ___prototypeObject.reward;
            if (reward != null)
            {
                List<PBViewReward>.Enumerator enumerator = reward.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBViewReward current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, __writer);
                    SubItemToken token1 = ProtoWriter.StartSubItem((object)current, __writer);
                    DataModelSerializer.Write(current, __writer);
                    ProtoWriter.EndSubItem(token1, __writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Mirrors the activation-code response Read: it collects consecutive field-1 entries in
        /// the do/while, decodes each reward as a fresh object inside its own sub-item, and stores
        /// other fields as extension data.
        /// </summary>
        private static PBGetActivityRewardMessage.PBResponse Read(PBGetActivityRewardMessage.PBResponse value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (value == null)
                    {
                        PBGetActivityRewardMessage.PBResponse instance = new PBGetActivityRewardMessage.PBResponse();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    __reader.AppendExtensionData((IExtensible)value);
                }
                else
                {
                    if (value == null)
                    {
                        PBGetActivityRewardMessage.PBResponse instance = new PBGetActivityRewardMessage.PBResponse();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    List<PBViewReward> reward = value.reward;
                    if (reward == null)
                    {
                        reward = new List<PBViewReward>();
                    }
                    // The field number is saved so TryReadFieldHeader only continues the loop
                    // while the next header is another field-1 reward.
                    int fieldNumber = __reader.FieldNumber;
                    do
                    {
                        List<PBViewReward> instance = reward;
                        SubItemToken token1 = ProtoReader.StartSubItem(__reader);
                        PBViewReward fromPosition = DataModelSerializer.Read((PBViewReward)null, __reader);
                        ProtoReader.EndSubItem(token1, __reader);
                        instance.Add(fromPosition);
                    }
                    while (__reader.TryReadFieldHeader(fieldNumber));
                }
            }
            if (value == null)
            {
                PBGetActivityRewardMessage.PBResponse instance = new PBGetActivityRewardMessage.PBResponse();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Uses the same four-field envelope layout as the activity reward message, with the army
        /// request and response types on fields 1 and 3.
        /// </summary>
        private static void Write(PBGetArmyMessage ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetArmyMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetArmyMessage), ___prototypeObject.GetType());
            }
            PBGetArmyMessage.PBRequest request = ___prototypeObject.request;
            if (request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, __writer);
                SubItemToken token1 = ProtoWriter.StartSubItem((object)request, __writer);
                DataModelSerializer.Write(request, __writer);
                ProtoWriter.EndSubItem(token1, __writer);
            }
            PBCommonRequest commonRequest = ___prototypeObject.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, __writer);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)commonRequest, __writer);
                DataModelSerializer.Write(commonRequest, __writer);
                ProtoWriter.EndSubItem(token2, __writer);
            }
            PBGetArmyMessage.PBResponse response = ___prototypeObject.response;
            if (response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, __writer);
                SubItemToken token3 = ProtoWriter.StartSubItem((object)response, __writer);
                DataModelSerializer.Write(response, __writer);
                ProtoWriter.EndSubItem(token3, __writer);
            }
            PBCommonResponse commonResponse = ___prototypeObject.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, __writer);
                SubItemToken token4 = ProtoWriter.StartSubItem((object)commonResponse, __writer);
                DataModelSerializer.Write(commonResponse, __writer);
                ProtoWriter.EndSubItem(token4, __writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Uses the same dispatch as the activity reward envelope Read. Known nested fields merge
        /// into existing members, and unrecognised numbers go to extension data.
        /// </summary>
        private static PBGetArmyMessage Read(PBGetArmyMessage value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (value == null)
                                {
                                    PBGetArmyMessage instance = new PBGetArmyMessage();
                                    ProtoReader.NoteObject((object)instance, __reader);
                                    value = instance;
                                }
                                __reader.AppendExtensionData((IExtensible)value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBGetArmyMessage instance = new PBGetArmyMessage();
                                    ProtoReader.NoteObject((object)instance, __reader);
                                    value = instance;
                                }
                                // Passing the current commonResponse lets repeated field-4 data
                                // merge into a single object.
                                PBCommonResponse commonResponse1 = value.commonResponse;
                                SubItemToken token = ProtoReader.StartSubItem(__reader);
                                PBCommonResponse pbCommonResponse = DataModelSerializer.Read(commonResponse1, __reader);
                                ProtoReader.EndSubItem(token, __reader);
                                PBCommonResponse commonResponse2 = pbCommonResponse;
                                if (commonResponse2 != null)
                                {
                                    value.commonResponse = commonResponse2;
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBGetArmyMessage instance = new PBGetArmyMessage();
                                ProtoReader.NoteObject((object)instance, __reader);
                                value = instance;
                            }
                            // Field 3 decodes through the PBGetArmyMessage.PBResponse overload,
                            // which keeps all of its content as extension data.
                            PBGetArmyMessage.PBResponse response1 = value.response;
                            SubItemToken token = ProtoReader.StartSubItem(__reader);
                            PBGetArmyMessage.PBResponse response2 = DataModelSerializer.Read(response1, __reader);
                            ProtoReader.EndSubItem(token, __reader);
                            PBGetArmyMessage.PBResponse pbResponse = response2;
                            if (pbResponse != null)
                            {
                                value.response = pbResponse;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBGetArmyMessage instance = new PBGetArmyMessage();
                            ProtoReader.NoteObject((object)instance, __reader);
                            value = instance;
                        }
                        // Field 2 merges into the current commonRequest.
                        PBCommonRequest commonRequest1 = value.commonRequest;
                        SubItemToken token = ProtoReader.StartSubItem(__reader);
                        PBCommonRequest pbCommonRequest = DataModelSerializer.Read(commonRequest1, __reader);
                        ProtoReader.EndSubItem(token, __reader);
                        PBCommonRequest commonRequest2 = pbCommonRequest;
                        if (commonRequest2 != null)
                        {
                            value.commonRequest = commonRequest2;
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBGetArmyMessage instance = new PBGetArmyMessage();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    // Field 1 decodes through the army PBRequest overload, which reads the int64
                    // id.
                    PBGetArmyMessage.PBRequest request1 = value.request;
                    SubItemToken token = ProtoReader.StartSubItem(__reader);
                    PBGetArmyMessage.PBRequest request2 = DataModelSerializer.Read(request1, __reader);
                    ProtoReader.EndSubItem(token, __reader);
                    PBGetArmyMessage.PBRequest pbRequest = request2;
                    if (pbRequest != null)
                    {
                        value.request = pbRequest;
                    }
                }
            }
            if (value == null)
            {
                PBGetArmyMessage instance = new PBGetArmyMessage();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// The single field id is written as an int64 varint on field 1, and only when idSpecified
        /// is set. Example: an id of 0 with the flag set is still written, while a clear flag
        /// leaves field 1 out whatever id holds.
        /// </summary>
        private static void Write(PBGetArmyMessage.PBRequest ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetArmyMessage.PBRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetArmyMessage.PBRequest), ___prototypeObject.GetType());
            }
            if (___prototypeObject.idSpecified)
            {
                long id = ___prototypeObject.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, __writer);
                ProtoWriter.WriteInt64(id, __writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Field 1 is read as int64 into id and sets idSpecified, so a decoded message re-encodes
        /// with the same field present. Other numbers go to extension data.
        /// </summary>
        private static PBGetArmyMessage.PBRequest Read(PBGetArmyMessage.PBRequest value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (value == null)
                    {
                        PBGetArmyMessage.PBRequest instance = new PBGetArmyMessage.PBRequest();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    __reader.AppendExtensionData((IExtensible)value);
                }
                else
                {
                    if (value == null)
                    {
                        PBGetArmyMessage.PBRequest instance = new PBGetArmyMessage.PBRequest();
                        ProtoReader.NoteObject((object)instance, __reader);
                        value = instance;
                    }
                    long num1 = __reader.ReadInt64();
                    value.id = num1;
                    // The flag is set together with the value, so presence survives a round trip
                    // even for an id of 0.
                    value.idSpecified = true;
                }
            }
            if (value == null)
            {
                PBGetArmyMessage.PBRequest instance = new PBGetArmyMessage.PBRequest();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// This response type declares no fields of its own, so apart from the type check the only
        /// output is whatever extension data the object holds.
        /// </summary>
        private static void Write(PBGetArmyMessage.PBResponse ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetArmyMessage.PBResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetArmyMessage.PBResponse), ___prototypeObject.GetType());
            }
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }

        /// <summary>
        /// Every field that arrives is unknown to this type and is kept as extension data. The loop
        /// still has to consume all of them so the reader ends at the sub-item boundary that the
        /// caller's EndSubItem expects.
        /// </summary>
        private static PBGetArmyMessage.PBResponse Read(PBGetArmyMessage.PBResponse value, ProtoReader __reader)
        {
            int num;
            while ((num = __reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    PBGetArmyMessage.PBResponse instance = new PBGetArmyMessage.PBResponse();
                    ProtoReader.NoteObject((object)instance, __reader);
                    value = instance;
                }
                __reader.AppendExtensionData((IExtensible)value);
            }
            // An empty sub-item yields a new, registered instance with no extension data.
            if (value == null)
            {
                PBGetArmyMessage.PBResponse instance = new PBGetArmyMessage.PBResponse();
                ProtoReader.NoteObject((object)instance, __reader);
                value = instance;
            }
            return value;
        }

        /// <summary>
        /// Uses the same four-field envelope layout as the other messages here, with the battle
        /// conf request and response types on fields 1 and 3, each skipped when null.
        /// </summary>
        private static void Write(PBGetBattleConfMessage ___prototypeObject, ProtoWriter __writer)
        {
            if (___prototypeObject.GetType() != typeof(PBGetBattleConfMessage))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBGetBattleConfMessage), ___prototypeObject.GetType());
            }
            PBGetBattleConfMessage.PBRequest request = ___prototypeObject.request;
            if (request != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, __writer);
                SubItemToken token1 = ProtoWriter.StartSubItem((object)request, __writer);
                DataModelSerializer.Write(request, __writer);
                ProtoWriter.EndSubItem(token1, __writer);
            }
            // commonRequest on field 2 and commonResponse on field 4 use the same shared types as
            // the other envelopes in this file.
            PBCommonRequest commonRequest = ___prototypeObject.commonRequest;
            if (commonRequest != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, __writer);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)commonRequest, __writer);
                DataModelSerializer.Write(commonRequest, __writer);
                ProtoWriter.EndSubItem(token2, __writer);
            }
            PBGetBattleConfMessage.PBResponse response = ___prototypeObject.response;
            if (response != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, __writer);
                SubItemToken token3 = ProtoWriter.StartSubItem((object)response, __writer);
                DataModelSerializer.Write(response, __writer);
                ProtoWriter.EndSubItem(token3, __writer);
            }
            PBCommonResponse commonResponse = ___prototypeObject.commonResponse;
            if (commonResponse != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, __writer);
                SubItemToken token4 = ProtoWriter.StartSubItem((object)commonResponse, __writer);
                DataModelSerializer.Write(commonResponse, __writer);
                ProtoWriter.EndSubItem(token4, __writer);
            }
            // Appends stored unknown fields last, after the four known nested messages.
            ProtoWriter.AppendExtensionData((IExtensible)___prototypeObject, __writer);
        }
    }
}
