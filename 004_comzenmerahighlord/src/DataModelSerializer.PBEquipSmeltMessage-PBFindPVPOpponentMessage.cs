/*
 * Reads and writes protobuf messages for this type model by hand, with one static Write and one
 * static Read overload per message type, the overload picked by the static type of the value being
 * nested. Envelope messages carry up to four sub-messages at fields 1 to 4, each written
 * length-delimited inside a StartSubItem/EndSubItem pair and read back by the matching Read
 * overload inside the same pair on the reader. Each Read creates its instance lazily, registers it
 * with the reader, routes unknown fields into extension data and never returns null. Each Write
 * rejects subclasses, writes known fields, then re-emits stored extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using global::com.zenmera.highlordserver.proto.rpc;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a message with no known fields: every field header read here, whatever its
        /// number, is handed to extension data, so the object ends up holding only the raw fields
        /// it was given. The caller must already have opened the sub-item, so the loop stops at
        /// that message's boundary.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields 0 at the end of the current message or sub-item, and each
            // positive value is a field number, so this loop consumes exactly one message body and
            // nothing past it.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The instance is built only once a field arrives and only if the caller passed
                // null, so a caller-supplied instance is filled in place rather than replaced.
                if (instance == null)
                {
                    global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse();
                    // The new object is registered with the reader right after construction and
                    // before any field is stored in it, the same order used in every other Read
                    // here.
                    ProtoReader.NoteObject(variableInsatnce, source);
                    instance = variableInsatnce;
                }
                // AppendExtensionData consumes the current field's value and keeps it on the
                // instance, which is how fields this code does not know are preserved instead of
                // dropped.
                source.AppendExtensionData(instance);
            }
            // Reached when no field was read at all: an empty body still produces a fresh empty
            // object, so callers never receive null.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipSmeltMessage.PBResponse();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// Writes the four envelope slots in field order 1 to 4 (request, commonRequest, response,
        /// commonResponse), skipping each slot that is null. For example, with only request and
        /// commonResponse set, the output holds field 1 then field 4, each as a length-prefixed
        /// block whose length is settled by the StartSubItem/EndSubItem pair around the nested
        /// Write.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage instance, global::ProtoBuf.ProtoWriter dest)
        {
            // An exact type match is required: a derived instance could carry members these fields
            // do not cover, so ThrowUnexpectedSubtype is called instead of writing it as the base
            // type. The instance must be non-null because GetType is called on it directly; the
            // nested calls in this class only pass values already tested against null.
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage), instance.GetType());
            { global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest tmpvar = instance.request; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvar = instance.commonRequest; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse tmpvar = instance.response; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvar = instance.commonResponse; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            // Extension data goes last, after the known fields, so fields that were not recognized
            // when the object was read are written back with their content unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Rebuilds the envelope by dispatching on each field number; fields may arrive in any
        /// order or repeat, and each case handles its own slot independently of the others.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // These field numbers must stay in step with the Write overload above: 1 request,
                // 2 commonRequest, 3 response, 4 commonResponse.
                switch(num)
                {
                    // The existing request, if any, is passed into Read, and that overload fills a
                    // non-null instance in place, so a second occurrence of field 1 merges into
                    // the same child rather than replacing it, as protobuf merge rules expect;
                    // EndSubItem must follow the nested Read with the token StartSubItem returned.
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest tmpvar = instance.request; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.request = tmpvar; }
                        break;
                    // commonRequest follows the same pattern as field 1; the assignment is guarded
                    // by a null test, so a nested Read that returned null would leave the current
                    // commonRequest in place.
                    case 2:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvar = instance.commonRequest; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.commonRequest = tmpvar; }
                        break;
                    // Field 3 carries the response body and is decoded by the PBResponse Read
                    // overload below, which is handed any response already on the instance and
                    // fills it rather than starting a new one.
                    case 3:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse tmpvar = instance.response; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.response = tmpvar; }
                        break;
                    // Field 4 mirrors field 2 on the response side, using the PBCommonResponse
                    // overload inside the same sub-item bracketing.
                    case 4:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvar = instance.commonResponse; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.commonResponse = tmpvar; }
                        break;
                    // Any other field number lands in extension data instead of being dropped or
                    // raising an error, which keeps the reader tolerant of fields it does not
                    // know.
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An envelope with no fields at all still yields an instance, with all four slots left
            // unset by this method.
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// Writes the request's single scalar; presence is tracked by keySpecified rather than by
        /// the value, so a key of 0 can still be sent.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest), instance.GetType());
            // Example: keySpecified false writes nothing for field 1; keySpecified true with key 5
            // writes tag byte 0x08 (field 1, varint) then 0x05. A negative key becomes a ten-byte
            // varint, because int64 is not zigzag-encoded.
            if (instance.keySpecified) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(instance.key, dest); }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the request; field 1 is its only known field, and everything else is kept as
        /// extension data.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        // Setting keySpecified alongside the value keeps presence intact, so a
                        // request read here and written again emits field 1 even when the key is
                        // 0; if field 1 repeats, the last value read is kept.
                        instance.key = source.ReadInt64();
                        instance.keySpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBRequest();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// Writes the response, whose only known field is newEquip at field 1, as a length-prefixed
        /// nested message; a null newEquip writes no field 1 at all.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse), instance.GetType());
            { global::com.zenmera.highlordserver.proto.view.PBViewEquip tmpvar = instance.newEquip; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the response; field 1 is decoded by the PBViewEquip Read overload, which is handed
        /// the current newEquip so that overload can fill the existing object.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.view.PBViewEquip tmpvar = instance.newEquip; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.newEquip = tmpvar; }
                        break;
                    // Unknown numbers are kept as extension data, so a response carrying fields
                    // beyond newEquip still round-trips through this type.
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEquipUpgradeMessage.PBResponse();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// Writes the envelope with the same four-slot layout and field numbers as the one above;
        /// only the request and response types differ, and their Write overloads are chosen by the
        /// static type of each slot.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage), instance.GetType());
            { global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest tmpvar = instance.request; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvar = instance.commonRequest; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse tmpvar = instance.response; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvar = instance.commonResponse; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the envelope; cases 1 to 4 must match the numbers used by the Write overload
        /// above, or a round trip would put sub-messages into the wrong slots.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage Read(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest tmpvar = instance.request; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.request = tmpvar; }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvar = instance.commonRequest; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.commonRequest = tmpvar; }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse tmpvar = instance.response; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.response = tmpvar; }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        { global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvar = instance.commonResponse; global::ProtoBuf.SubItemToken _token_tmpvar = global::ProtoBuf.ProtoReader.StartSubItem(source); tmpvar = Read(tmpvar, source); global::ProtoBuf.ProtoReader.EndSubItem(_token_tmpvar, source); if (tmpvar != null) instance.commonResponse = tmpvar; }
                        break;
                    // Unknown fields of the envelope itself are preserved here; unknown fields
                    // inside a sub-message are handled by that sub-message's own Read.
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// Writes both request fields unconditionally; unlike the key above there is no presence
        /// flag, so a zero value is always written and a reader cannot tell an unset field from an
        /// explicit zero.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest), instance.GetType());
            // Example: sfId 3 and nextStar 2 produce bytes 0x08 0x03 0x10 0x02, each tag being
            // field number shifted left by 3 with wire type 0, followed by the varint value. A
            // negative int32 is sign-extended to a ten-byte varint.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.sfId, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(instance.nextStar, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the request; a field absent from the stream leaves the matching member as it was,
        /// which for a newly created instance is whatever its constructor set.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest Read(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        // A repeated field 1 overwrites the earlier value, so the last occurrence
                        // wins; the same holds for field 2 below.
                        instance.sfId = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        instance.nextStar = source.ReadInt32();
                        break;
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBRequest();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// This response has no known fields: only the extension data picked up when it was read is
        /// written, and an object with none serializes to an empty body.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the response; the switch has only a default branch, so every field is kept as
        /// extension data and the returned object carries no decoded members.
        /// </summary>
        static global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse Read(global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if (instance == null)
                        {
                            global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse();
                            ProtoReader.NoteObject(variableInsatnce, source);
                            instance = variableInsatnce;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse variableInsatnce = new global::com.zenmera.highlordserver.proto.rpc.PBEvolveHeroMessage.PBResponse();
                ProtoReader.NoteObject(variableInsatnce, source);
                instance = variableInsatnce;
            }
            return instance;
        }
        /// <summary>
        /// Writes the envelope with the same four-slot layout, nesting each non-null slot through
        /// the Write overload for its own type.
        /// </summary>
        static void Write(global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage), instance.GetType());
            { global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBRequest tmpvar = instance.request; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest tmpvar = instance.commonRequest; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBFindPVPOpponentMessage.PBResponse tmpvar = instance.response; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            { global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse tmpvar = instance.commonResponse; if (tmpvar != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken _token_tmpvar = ProtoWriter.StartSubItem(tmpvar, dest); Write(tmpvar, dest); ProtoWriter.EndSubItem(_token_tmpvar, dest); } }
            // Extension data attached to the envelope, such as fields kept when it was read, is
            // appended after field 4.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
