/*
 * Hand-written protobuf-net read and write routines for several view messages: a gem shop, a user
 * guide with its status enum, a user's simplified hero list, a mystery shop entry and a reward.
 * Each Read loops over field headers until the reader reports the end of the message. It creates
 * and registers the instance on the first field, or after the loop if there were no fields, so a
 * non-null object always comes back. Known field numbers set a value and its Specified flag, and
 * unknown numbers go into the instance's extension data. Each Write rejects subclasses, emits only
 * specified optional fields and repeated elements, then re-emits the stored extension data so
 * unknown fields survive a round trip.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using com.zenmera.highlordserver.proto.view;
using System.Collections.Generic;

namespace com.zenmera.highlord{
public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a gem shop message field by field. A caller may pass an existing instance to merge
    /// into, or null to have one created. Fields 1, 4, 5 and 6 are scalar ints that mark their
    /// Specified flags. Fields 2 and 3 are int lists that may arrive in either repeated or packed
    /// form.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop Read(global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. A
        // field number that appears twice is simply read again, so the later scalar value
        // overwrites the earlier one.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily in each case, so it exists before any field
                    // is assigned. NoteObject registers the new object with the reader right after
                    // construction, before any of its fields are filled.
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.leftRefreshTime = source.ReadInt32();
                    // The Specified flag records that the field was present on the wire. This lets
                    // a Write routine tell an explicit 0 apart from an absent field.
                    instance.leftRefreshTimeSpecified = true;
                    break;
                case 2:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Elements are appended after any values already in the list, so merging into
                    // an existing instance adds to its contents rather than replacing them.
                    List<int> s = instance.shopItem;
                    if (s == null)
                    {
                        s = new List<int>();
                    }
                    // A non-String wire type means the unpacked form, where each element carries
                    // its own header. The String wire type means the packed form, where all
                    // elements sit in one length-delimited block.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // The field number is captured so TryReadFieldHeader only consumes the
                        // next header when it repeats the same field. For headers 2, 2, 3 the loop
                        // reads both 2s, then stops and leaves 3 for the outer ReadFieldHeader.
                        int num1 = source.FieldNumber;
                        do
                        {
                            s.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        // In the packed form, StartSubItem bounds reading to the block's length.
                        // HasSubValue returns false once that length is used up, so a block
                        // holding the varints 7 and 9 adds exactly two elements. EndSubItem must
                        // pair with the token, or the reader's position tracking is left
                        // inconsistent.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            s.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, source);
                    }
                    break;
                // Field 3 fills the buyItem list with the same dual-form logic as field 2.
                case 3:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    List<int> increment = instance.buyItem;
                    if (increment == null)
                    {
                        increment = new List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num1 = source.FieldNumber;
                        do
                        {
                            increment.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            increment.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, source);
                    }
                    break;
                case 4:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Scalar ints 4, 5 and 6 follow the same pattern as field 1: read a varint,
                    // then set the matching Specified flag.
                    instance.refreshCount = source.ReadInt32();
                    instance.refreshCountSpecified = true;
                    break;
                case 5:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.leftGetFreeCountTime = source.ReadInt32();
                    instance.leftGetFreeCountTimeSpecified = true;
                    break;
                case 6:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.gemCoin = source.ReadInt32();
                    instance.gemCoinSpecified = true;
                    break;
                // Field numbers this code does not know are kept as extension data on the
                // instance, not discarded. A Write routine can then append them back unchanged.
                default:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    break;
            }
        }
        // This is reached when the message has no fields at all, for example a zero-length
        // sub-item. It still yields a fresh, registered instance, so callers never receive null.
        if ((object)instance == null)
        {
            instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGemShop();
            global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a user guide: userId as int64 field 1, guideGid as int32 field 2, the status enum as
    /// field 3, and completeList as repeated field 4. Optional scalars are written only when their
    /// Specified flag is set.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserGuide instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here, because this routine
        // would otherwise drop any fields the subclass adds.
        if ((object)((object)instance).GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserGuide))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserGuide), ((object)instance).GetType());
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).userIdSpecified)
        {
            long value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).userId;
            // The header packs field number and wire type into one varint key. Field 1 with
            // Variant is the single byte 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).guideGidSpecified)
        {
            int value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).guideGid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).statusSpecified)
        {
            com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).status;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            {
                var val = value;
                // The enum is written through an explicit table, not by casting its numeric value.
                // PBGuideStatusDoing through PBGuildStatusSkip map to 0 through 4, so
                // PBGuildStatusComplete goes on the wire as 3. The Read routines decode with the
                // same table, so the two must change together.
                switch (val)
                {
                    case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusDoing:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusFinish:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusFail:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusComplete:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusSkip:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    // Any enum value outside the five known members throws instead of writing an
                    // undefined number. The field header has already been written at that point,
                    // so the destination holds a partial message.
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                        break;
                }
            }
        }
        // The list is written unpacked: each element gets its own field-4 Variant header. The
        // values 7 and 9 become header, 7, header, 9, which the unpacked branch of the matching
        // Read decodes. A null list writes nothing, and so does an empty one.
        List<int> collection = ((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide)instance).completeList;
        if (collection != null)
        {
            List<int> completeList = collection;
            foreach (int completeGidItem in completeList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(completeGidItem, dest);
            }
        }
        // Unknown fields captured by an earlier Read are written after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a user guide, merging into the passed instance or creating one lazily. The status
    /// field goes through the same 0 to 4 table used by the standalone PBGuideStatus Read.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.view.PBViewUserGuide Read(com.zenmera.highlordserver.proto.view.PBViewUserGuide instance, global::ProtoBuf.ProtoReader source)
    {
        // This holds the decoded status between the switch and the assignment. Every accepted wire
        // value 0 to 4 overwrites it, and any other value throws before it is used.
        com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus pBGuideStatus = default;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGuide();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // userId is read as a 64-bit varint, matching the WriteInt64 in the Write
                    // routine.
                    instance.userId = source.ReadInt64();
                    instance.userIdSpecified = true;
                    break;
                case 2:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGuide();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.guideGid = source.ReadInt32();
                    instance.guideGidSpecified = true;
                    break;
                case 3:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGuide();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    int value = source.ReadInt32();
                    // Wire value 2, for example, becomes PBGuildStatusFail. The numbers are
                    // decoded by table, so the enum's own numeric values do not have to match the
                    // wire.
                    switch (value)
                    {
                        case 0:
                            {
                                pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusDoing;
                            }
                            break;
                        case 1:
                            {
                                pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusFinish;
                            }
                            break;
                        case 2:
                            {
                                pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusFail;
                            }
                            break;
                        case 3:
                            {
                                pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusComplete;
                            }
                            break;
                        case 4:
                            {
                                pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusSkip;
                            }
                            break;
                        // An unlisted wire value such as 5 raises an enum exception, so an
                        // unrecognised status aborts the read instead of storing an undefined
                        // member.
                        default:
                            source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus), value);
                            break;
                    }

                    global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus newVar = (global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus)pBGuideStatus;
                    // The status and its Specified flag are set only after the value passed the
                    // table, so a failed decode leaves both untouched.
                    instance.status = newVar;
                    instance.statusSpecified = true;
                    break;
                case 4:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGuide();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    List<int> s = instance.completeList;
                    if (s == null)
                    {
                        s = new List<int>();
                    }
                    // The complete list accepts both the repeated and the packed encoding, even
                    // though the Write routine only produces the repeated form.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num1 = source.FieldNumber;
                        do
                        {
                            s.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            s.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, source);
                    }
                    break;
                default:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGuide();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Unrecognised field numbers are kept as extension data, as in the other Read
                    // routines.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    break;
            }
        }
        // This covers a message with no fields: an empty guide is returned instead of null.
        if ((object)instance == null)
        {
            instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserGuide();
            global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a PBGuideStatus on its own, as field 1 of a wrapper. It uses the same 0 to 4 table as
    /// the guide message, so the two encodings agree.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The header goes out before the switch, so an unknown enum value throws after the header
        // is already in the destination.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        {
            var val = instance;
            switch (val)
            {
                case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusDoing:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusFinish:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusFail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusComplete:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusSkip:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)instance);
                    break;
            }
        }
    }
    /// <summary>
    /// Reads a standalone PBGuideStatus from the current varint. The instance parameter is not
    /// consulted, so the result depends only on the wire value.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus Read(com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus instance, global::ProtoBuf.ProtoReader source)
    {
        com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus pBGuideStatus = default;
        // No field header is read here, so the caller must already have positioned the reader on
        // the status value.
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                {
                    pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusDoing;
                }
                break;
            case 1:
                {
                    pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuideStatusFinish;
                }
                break;
            case 2:
                {
                    pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusFail;
                }
                break;
            case 3:
                {
                    pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusComplete;
                }
                break;
            case 4:
                {
                    pBGuideStatus = global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus.PBGuildStatusSkip;
                }
                break;
            default:
                source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus), value);
                break;
        }

        // The decoded member is returned directly. Out-of-range input never gets here, because the
        // default case throws.
        return pBGuideStatus;
    }
    /// <summary>
    /// Encodes a user's simplified hero list: uid as int64 field 1, and each hero as a
    /// length-delimited nested message in field 2.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)instance).GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple), ((object)instance).GetType());
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple)instance).uidSpecified)
        {
            long value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple)instance).uid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple> herosItem = ((global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple)instance).heros;
        if (herosItem != null)
        {
            List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple> heros = herosItem;
            foreach (com.zenmera.highlordserver.proto.view.PBViewHeroSimple heroItemSimple in heros)
            {
                // Nested messages use the String wire type. StartSubItem reserves the length
                // prefix, the element is written by the PBViewHeroSimple overload of Write, and
                // EndSubItem fills in the length. Each element gets its own header, so the list is
                // never packed.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)heroItemSimple, dest);
                Write(heroItemSimple, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        // Extension data is appended after the hero elements, so unknown fields follow all known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a user's simplified hero list. Field 2 is read only in its repeated form, with one
    /// nested message per header.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple Read(com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.uid = source.ReadInt64();
                    instance.uidSpecified = true;
                    break;
                case 2:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple> s = instance.heros;
                    if (s == null)
                    {
                        s = new List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple>();
                    }
                    // Consecutive field-2 headers are consumed in one pass. A different field
                    // number ends the inner loop and is handled by the outer ReadFieldHeader.
                    int num1 = source.FieldNumber;
                    do
                    {
                        List<com.zenmera.highlordserver.proto.view.PBViewHeroSimple> increment = s;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each element is read with a null instance, so every hero becomes a new
                        // object instead of merging into one. The StartSubItem and EndSubItem pair
                        // bounds the nested read to that element's length prefix.
                        com.zenmera.highlordserver.proto.view.PBViewHeroSimple heroItemSimple = Read((com.zenmera.highlordserver.proto.view.PBViewHeroSimple)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        increment.Add(heroItemSimple);
                    }
                    while (source.TryReadFieldHeader(num1));
                    break;
                default:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Unknown fields are kept as extension data, as in the other Read routines.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    break;
            }
        }
        // With no fields at all, an empty hero holder is still created and returned.
        if ((object)instance == null)
        {
            instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserHerosSimple();
            global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a mystery shop entry. The refresh time (1), refresh count (4) and free-count time
    /// (5) are int32 fields gated by their Specified flags. The item ids (2) and bought ids (3) are
    /// written as repeated unpacked varints.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)instance).GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem), ((object)instance).GetType());
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).leftMysteryRefreshTimeSpecified)
        {
            int value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).leftMysteryRefreshTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        // Each shop id is written with its own field-2 header. A null list writes nothing.
        List<int> collection = ((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).mysteryShopItem;
        if (collection != null)
        {
            List<int> mysteryShopItems = collection;
            foreach (int mysteryItem in mysteryShopItems)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(mysteryItem, dest);
            }
        }
        // Bought ids follow the same per-element header pattern under field 3.
        List<int> buyItem = ((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).mysteryBuyItem;
        if (buyItem != null)
        {
            List<int> mysteryBuyItems = buyItem;
            foreach (int buyItemValue in mysteryBuyItems)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(buyItemValue, dest);
            }
        }
        // The remaining scalars are written after the lists, in ascending field order.
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).refreshCountSpecified)
        {
            int value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).refreshCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).leftGetFreeCountTimeSpecified)
        {
            int value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem)instance).leftGetFreeCountTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        // Extension data comes last, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a mystery shop entry, merging into the passed instance or creating one. The two int
    /// lists accept both repeated and packed encodings.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem Read(com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.leftMysteryRefreshTime = source.ReadInt32();
                    instance.leftMysteryRefreshTimeSpecified = true;
                    break;
                case 2:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    List<int> s = instance.mysteryShopItem;
                    if (s == null)
                    {
                        s = new List<int>();
                    }
                    // A String wire type marks the packed block. Any other wire type is taken as
                    // one element per header.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num1 = source.FieldNumber;
                        do
                        {
                            s.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            s.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, source);
                    }
                    break;
                case 3:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    List<int> increment = instance.mysteryBuyItem;
                    if (increment == null)
                    {
                        increment = new List<int>();
                    }
                    // Field 3 repeats the dual-form list decoding for the bought ids.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num1 = source.FieldNumber;
                        do
                        {
                            increment.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            increment.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, source);
                    }
                    break;
                case 4:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Scalar fields 4 and 5 set their Specified flags so a later Write re-emits
                    // them.
                    instance.refreshCount = source.ReadInt32();
                    instance.refreshCountSpecified = true;
                    break;
                case 5:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.leftGetFreeCountTime = source.ReadInt32();
                    instance.leftGetFreeCountTimeSpecified = true;
                    break;
                default:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Unknown fields are kept as extension data, as in the other Read routines.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    break;
            }
        }
        // An empty message still yields a new, registered entry.
        if ((object)instance == null)
        {
            instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserMysteryItem();
            global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a reward. type is field 1 and is always written. count, level, uid, id and fromHero
    /// are fields 2 to 6 and are written only when their Specified flags are set.
    /// </summary>
    private static void Write(com.zenmera.highlordserver.proto.view.PBViewUserReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)((object)instance).GetType() != (object)typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserReward))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewUserReward), ((object)instance).GetType());
        }
        // No Specified check guards type, so a reward always carries field 1, even when type is 0.
        int value = ((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).countSpecified)
        {
            int value1 = ((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).levelSpecified)
        {
            int value2 = ((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).uidSpecified)
        {
            // uid and id are 64-bit and go through WriteInt64, while the other numeric fields are
            // 32-bit.
            long value3 = ((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).uid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value3, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).idSpecified)
        {
            long value4 = ((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value4, dest);
        }
        if (((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).fromHeroSpecified)
        {
            // The bool is encoded as a Variant: true becomes 1 and false becomes 0.
            bool value5 = ((global::com.zenmera.highlordserver.proto.view.PBViewUserReward)instance).fromHero;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value5, dest);
        }
        // Extension data is appended after field 6.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a reward field by field. It merges into the passed instance or creates one when the
    /// first field, or the end of an empty message, is reached.
    /// </summary>
    private static global::com.zenmera.highlordserver.proto.view.PBViewUserReward Read(com.zenmera.highlordserver.proto.view.PBViewUserReward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // type has no Specified flag to set, matching the Write routine, which writes
                    // it unconditionally.
                    instance.type = source.ReadInt32();
                    break;
                case 2:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.count = source.ReadInt32();
                    instance.countSpecified = true;
                    break;
                case 3:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.level = source.ReadInt32();
                    instance.levelSpecified = true;
                    break;
                case 4:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.uid = source.ReadInt64();
                    instance.uidSpecified = true;
                    break;
                case 5:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    instance.id = source.ReadInt64();
                    instance.idSpecified = true;
                    break;
                case 6:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // A nonzero varint reads back as true.
                    instance.fromHero = source.ReadBoolean();
                    instance.fromHeroSpecified = true;
                    break;
                default:
                    if ((object)instance == null)
                    {
                        instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
                        global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    }
                    // Unknown fields are kept as extension data, as in the other Read routines.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    break;
            }
        }
        // A reward with no fields still comes back as a new instance whose type keeps its default
        // value.
        if ((object)instance == null)
        {
            instance = new global::com.zenmera.highlordserver.proto.view.PBViewUserReward();
            global::ProtoBuf.ProtoReader.NoteObject((object)instance, source);
        }
        return instance;
    }
}
}
