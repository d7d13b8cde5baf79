/*
 * Converts building configuration objects to and from protobuf-net wire data, as part of the
 * ConfigSerializer type model. The PBBuildingConf reader walks field headers one at a time. It
 * fills scalar and string fields directly and hands each nested list element to the matching Read
 * overload inside a StartSubItem/EndSubItem pair; the PBBuildingCountConf reader further down is
 * one of those overloads. The menu-type Write and Read pair translates between the enum and its
 * varint, and throws on values outside the known set. PBBuildingCountConf has a matched Write and
 * Read for its two numbered fields plus any preserved unknown ones, and no static state is kept:
 * the reader or writer passed in carries position and limits for every call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges one PBBuildingConf, read up to the reader's current limit, into instance and
        /// returns it; a null instance means a new object is built. A non-null instance keeps its
        /// values for any field the payload omits, and its non-null lists gain the new elements
        /// after the old ones.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBBuildingConf Read(com.zenmera.highlordserver.proto.config.PBBuildingConf instance, ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read; the wire type stays inside source,
            // and the repeated-int cases consult it.
            int num;
            // ReadFieldHeader yields 0 when the current message or sub-item has no bytes left,
            // which ends the loop. Each case consumes exactly its own value and continues, so the
            // next pass starts at the following header. Fields may arrive in any order, and a
            // scalar sent twice keeps the last value: field 1 sent as 3 and then 8 leaves gId at
            // 8.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field numbers 3 and 17 have no case, so, like any other unlisted number, they
                // fall to the default branch and are kept as extension data rather than rejected.
                switch (num)
                {
                    case 1: {
                        // Every case repeats this lazy creation, so the object only comes into
                        // being once some field has been seen; the check after the loop covers a
                        // payload with no fields at all.
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_century = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            // NoteObject registers the new object with the reader before any field
                            // is filled in, so the reader's object tracking can refer to it while
                            // nested items are still being read.
                            ProtoBuf.ProtoReader.NoteObject(localinstance_century, source);
                            instance = localinstance_century;
                        }
                        // Read as a signed 32-bit varint; the Specified flag set just after it
                        // marks the field as present even when the value is 0.
                        int local_gId = source.ReadInt32();
                        instance.gId = local_gId;
                        instance.gIdSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_44 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_44, source);
                            instance = localinstance_44;
                        }
                        int local_modelId = source.ReadInt32();
                        instance.modelId = local_modelId;
                        instance.modelIdSpecified = true;
                        continue;
                    }
                    case 4: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_39 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_39, source);
                            instance = localinstance_39;
                        }
                        // ReadString decodes the UTF-8 text of a length-delimited field; a
                        // zero-length field gives an empty string, which is stored like any other.
                        string local_nameId = source.ReadString();
                        // The guard keeps the previous value if no string comes back, while
                        // nameIdSpecified is still set on the next step, so the flag records that
                        // the field occurred on the wire.
                        if ((local_nameId != null))
                        {
                            instance.nameId = local_nameId;
                        }
                        instance.nameIdSpecified = true;
                        continue;
                    }
                    case 5: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_34 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_34, source);
                            instance = localinstance_34;
                        }
                        int local_category = source.ReadInt32();
                        instance.category = local_category;
                        instance.categorySpecified = true;
                        continue;
                    }
                    case 6: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_32 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_32, source);
                            instance = localinstance_32;
                        }
                        // Width and height, fields 6 and 7, are independent int32 values; any
                        // int32, negatives included, is stored as read.
                        int local_width = source.ReadInt32();
                        instance.width = local_width;
                        instance.widthSpecified = true;
                        continue;
                    }
                    case 7: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_30 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_30, source);
                            instance = localinstance_30;
                        }
                        int local_height = source.ReadInt32();
                        instance.height = local_height;
                        instance.heightSpecified = true;
                        continue;
                    }
                    case 8: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_28 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_28, source);
                            instance = localinstance_28;
                        }
                        string local_descId = source.ReadString();
                        if ((local_descId != null))
                        {
                            instance.descId = local_descId;
                        }
                        instance.descIdSpecified = true;
                        continue;
                    }
                    case 9: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_26 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_26, source);
                            instance = localinstance_26;
                        }
                        // Field 9 is a repeated int32 list. Values are appended to whatever the
                        // list already holds, so merging into an existing instance adds to it
                        // rather than replacing it.
                        List<int> localmenus = instance.menus;
                        if ((localmenus == null))
                        {
                            localmenus = new List<int>();
                        }
                        // Two encodings are accepted: a packed, length-delimited block (String
                        // wire type) or one varint per header. For the values 1 and 7, packed is
                        // tag 74 (9<<3|2), length 2, then 1 and 7; unpacked is tag 72 (9<<3|0), 1,
                        // tag 72, 7.
                        if ((source.WireType != ProtoBuf.WireType.String))
                        {
                            // The current field number is captured so that TryReadFieldHeader
                            // below only takes headers for this same field.
                            int i_642 = source.FieldNumber;
                            // The outer loop has already consumed the first value's header, hence
                            // the do-while. TryReadFieldHeader consumes the next header only when
                            // it repeats this field number and otherwise leaves it for the outer
                            // ReadFieldHeader, so a run of consecutive entries is read in one
                            // pass.
                            do
                            {
                                localmenus.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(i_642));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix, narrows the reader to that
                            // many bytes, and returns a token that EndSubItem needs in order to
                            // restore the outer limit.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block
                            // and sets the wire type to Variant, so each ReadInt32 decodes one
                            // element; a zero-length block adds nothing.
                            while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)))
                            {
                                localmenus.Add(source.ReadInt32());
                            }
                            // Must come after the inner loop: it checks that the block was
                            // consumed to its end and restores the enclosing limit before the
                            // outer loop reads its next header.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        continue;
                    }
                    case 10: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_634 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_634, source);
                            instance = localinstance_634;
                        }
                        // Field 10 holds repeated nested messages. Each element is its own
                        // length-delimited sub-item, so unlike the int lists there is no packed
                        // form to detect.
                        List<com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf> localupgradeConf = instance.upgradeConf;
                        if ((localupgradeConf == null))
                        {
                            localupgradeConf = new List<com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf>();
                        }
                        // Captured for TryReadFieldHeader, so that consecutive field-10 entries
                        // are gathered in one do-while.
                        int i_644 = source.FieldNumber;
                        do
                        {
                            // Confines the reader to this element's bytes, so the nested Read's
                            // header loop stops at the element boundary instead of running on into
                            // the parent's next field.
                            ProtoBuf.SubItemToken token_637 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested reader build a fresh element, and the
                            // typed null selects the PBBuildingUpgradeConf overload among the Read
                            // methods.
                            com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf localsubitem = Read((com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf)null, source);
                            // Must run after the nested Read and before the next
                            // TryReadFieldHeader; otherwise the reader would still be confined to
                            // the element's bytes when looking for the next header.
                            ProtoBuf.ProtoReader.EndSubItem(token_637, source);
                            // Elements are added in the order they appear on the wire.
                            localupgradeConf.Add(localsubitem);
                        }
                        while (source.TryReadFieldHeader(i_644));
                        continue;
                    }
                    case 11: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_647 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_647, source);
                            instance = localinstance_647;
                        }
                        // Field 11 uses the same sub-item loop. Its elements come from the
                        // PBBuildingCountConf reader defined below, which returns an object with
                        // no fields specified when an element has zero length, so an empty entry
                        // still takes a slot in the list.
                        List<com.zenmera.highlordserver.proto.config.PBBuildingCountConf> localcountConf = instance.countConf;
                        if ((localcountConf == null))
                        {
                            localcountConf = new List<com.zenmera.highlordserver.proto.config.PBBuildingCountConf>();
                        }
                        int i_649 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_652 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The typed null picks the PBBuildingCountConf overload further down
                            // in this class.
                            com.zenmera.highlordserver.proto.config.PBBuildingCountConf localsubitem_648 = Read((com.zenmera.highlordserver.proto.config.PBBuildingCountConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_652, source);
                            localcountConf.Add(localsubitem_648);
                        }
                        while (source.TryReadFieldHeader(i_649));
                        continue;
                    }
                    case 12: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_24 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_24, source);
                            instance = localinstance_24;
                        }
                        // Fields 12, 13, 14, 15, 19 and 22 repeat the field-10 framing exactly,
                        // and only the element type and list differ; any change to that framing
                        // has to be made in each copy.
                        List<com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf> localpoplationConf = instance.poplationConf;
                        if ((localpoplationConf == null))
                        {
                            localpoplationConf = new List<com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf>();
                        }
                        int i_654 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_657 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf localsubitem_653 = Read((com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_657, source);
                            localpoplationConf.Add(localsubitem_653);
                        }
                        while (source.TryReadFieldHeader(i_654));
                        continue;
                    }
                    case 13: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_22 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_22, source);
                            instance = localinstance_22;
                        }
                        // Field 13: same sub-item loop, with elements built by the
                        // PBCastleWallConf overload.
                        List<com.zenmera.highlordserver.proto.config.PBCastleWallConf> localwallConf = instance.wallConf;
                        if ((localwallConf == null))
                        {
                            localwallConf = new List<com.zenmera.highlordserver.proto.config.PBCastleWallConf>();
                        }
                        int i_659 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_662 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBCastleWallConf localsubitem_658 = Read((com.zenmera.highlordserver.proto.config.PBCastleWallConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_662, source);
                            localwallConf.Add(localsubitem_658);
                        }
                        while (source.TryReadFieldHeader(i_659));
                        continue;
                    }
                    case 14: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_20 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_20, source);
                            instance = localinstance_20;
                        }
                        // Field 14: same sub-item loop, with elements built by the
                        // PBGoldenMineConf overload.
                        List<com.zenmera.highlordserver.proto.config.PBGoldenMineConf> localgoldenMineConf = instance.goldenMineConf;
                        if ((localgoldenMineConf == null))
                        {
                            localgoldenMineConf = new List<com.zenmera.highlordserver.proto.config.PBGoldenMineConf>();
                        }
                        int i_664 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_667 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBGoldenMineConf localsubitem_663 = Read((com.zenmera.highlordserver.proto.config.PBGoldenMineConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_667, source);
                            localgoldenMineConf.Add(localsubitem_663);
                        }
                        while (source.TryReadFieldHeader(i_664));
                        continue;
                    }
                    case 15: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_669 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_669, source);
                            instance = localinstance_669;
                        }
                        // Field 15: same sub-item loop, with elements built by the
                        // PBBuildingProductionConf overload.
                        List<com.zenmera.highlordserver.proto.config.PBBuildingProductionConf> localproductionConf = instance.productionConf;
                        if ((localproductionConf == null))
                        {
                            localproductionConf = new List<com.zenmera.highlordserver.proto.config.PBBuildingProductionConf>();
                        }
                        int i_671 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_674 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBBuildingProductionConf localsubitem_670 = Read((com.zenmera.highlordserver.proto.config.PBBuildingProductionConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_674, source);
                            localproductionConf.Add(localsubitem_670);
                        }
                        while (source.TryReadFieldHeader(i_671));
                        continue;
                    }
                    case 16: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_18 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_18, source);
                            instance = localinstance_18;
                        }
                        // Fields 16, 18, 21 and 23 are single int32 varints handled like gId: last
                        // value wins and the Specified flag is set.
                        int local_disOrder = source.ReadInt32();
                        instance.disOrder = local_disOrder;
                        instance.disOrderSpecified = true;
                        continue;
                    }
                    case 18: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_16 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_16, source);
                            instance = localinstance_16;
                        }
                        int local_distinctionLevel = source.ReadInt32();
                        instance.distinctionLevel = local_distinctionLevel;
                        instance.distinctionLevelSpecified = true;
                        continue;
                    }
                    case 19: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_676 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_676, source);
                            instance = localinstance_676;
                        }
                        // Field 19: same sub-item loop, with elements built by the
                        // PBBuildingDecoDisplayConf overload.
                        List<com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf> localdecoDisplayConf = instance.decoDisplayConf;
                        if ((localdecoDisplayConf == null))
                        {
                            localdecoDisplayConf = new List<com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf>();
                        }
                        int i_678 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_681 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf localsubitem_677 = Read((com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_681, source);
                            localdecoDisplayConf.Add(localsubitem_677);
                        }
                        while (source.TryReadFieldHeader(i_678));
                        continue;
                    }
                    case 20: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_14 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_14, source);
                            instance = localinstance_14;
                        }
                        // Field 20 is a single string with the same guard-then-flag handling as
                        // fields 4, 8 and 24.
                        string local_summaryId = source.ReadString();
                        if ((local_summaryId != null))
                        {
                            instance.summaryId = local_summaryId;
                        }
                        instance.summaryIdSpecified = true;
                        continue;
                    }
                    case 21: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_12 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_12, source);
                            instance = localinstance_12;
                        }
                        int local_buildCamera = source.ReadInt32();
                        instance.buildCamera = local_buildCamera;
                        instance.buildCameraSpecified = true;
                        continue;
                    }
                    case 22: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_682 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_682, source);
                            instance = localinstance_682;
                        }
                        // Field 22: same sub-item loop, with elements built by the
                        // PBBuildingDecoBattleConf overload.
                        List<com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf> localdecoBattleConfs = instance.decoBattleConfs;
                        if ((localdecoBattleConfs == null))
                        {
                            localdecoBattleConfs = new List<com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf>();
                        }
                        int i_684 = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_687 = ProtoBuf.ProtoReader.StartSubItem(source);
                            com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf localsubitem_683 = Read((com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_687, source);
                            localdecoBattleConfs.Add(localsubitem_683);
                        }
                        while (source.TryReadFieldHeader(i_684));
                        continue;
                    }
                    case 23: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_689 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_689, source);
                            instance = localinstance_689;
                        }
                        int local_buildingLimitLv = source.ReadInt32();
                        instance.buildingLimitLv = local_buildingLimitLv;
                        instance.buildingLimitLvSpecified = true;
                        continue;
                    }
                    case 24: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_8 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_8, source);
                            instance = localinstance_8;
                        }
                        string local_buildingToast = source.ReadString();
                        if ((local_buildingToast != null))
                        {
                            instance.buildingToast = local_buildingToast;
                        }
                        instance.buildingToastSpecified = true;
                        continue;
                    }
                    case 25: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_6 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_6, source);
                            instance = localinstance_6;
                        }
                        // Field 25 is the second repeated int32 list. Like field 9, it accepts
                        // both packed and unpacked encodings and appends to any values already
                        // present.
                        List<int> localmenuLevelLimit = instance.menuLevelLimit;
                        if ((localmenuLevelLimit == null))
                        {
                            localmenuLevelLimit = new List<int>();
                        }
                        // Tags above 15 take two varint bytes: packed field 25 arrives as 202
                        // (25<<3|2), written 0xCA 0x01, and unpacked as 200 (25<<3|0), written
                        // 0xC8 0x01.
                        if ((source.WireType != ProtoBuf.WireType.String))
                        {
                            int i_690 = source.FieldNumber;
                            do
                            {
                                localmenuLevelLimit.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(i_690));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token_691 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)))
                            {
                                localmenuLevelLimit.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token_691, source);
                        }
                        continue;
                    }
                    case 26: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_4 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_4, source);
                            instance = localinstance_4;
                        }
                        // Field 26 is a repeated string list. Strings are always length-delimited,
                        // so there is only the one-header-per-item form and no packed branch to
                        // test for.
                        List<string> localmenuLevelToast = instance.menuLevelToast;
                        if ((localmenuLevelToast == null))
                        {
                            localmenuLevelToast = new List<string>();
                        }
                        // Captured so that consecutive field-26 headers are read in this loop and
                        // any other field goes back to the outer switch.
                        int i_693 = source.FieldNumber;
                        do
                        {
                            // Each string is added as read, empty ones included, in wire order.
                            localmenuLevelToast.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(i_693));
                        continue;
                    }
                    // Unknown field numbers, including 3 and 17 here, are not dropped: the
                    // instance is created if needed so that something exists to hold them.
                    default: {
                        if ((instance == null))
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_696 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_696, source);
                            instance = localinstance_696;
                        }
                        // AppendExtensionData copies the raw field, header plus payload, into the
                        // instance's extension store, so serializing the instance again can
                        // re-emit fields this reader does not model.
                        source.AppendExtensionData(instance);
                        continue;
                    }
                }
            }
            // Reached when the payload had no fields, for example a zero-length nested element;
            // the caller still gets a registered, empty object.
            if ((instance == null))
            {
                com.zenmera.highlordserver.proto.config.PBBuildingConf localinstance_698 = new com.zenmera.highlordserver.proto.config.PBBuildingConf();
                ProtoBuf.ProtoReader.NoteObject(localinstance_698, source);
                instance = localinstance_698;
            }
            return instance;
        }
        /// <summary>
        /// Writes a menu type as field 1 with Variant wire type, the value being the enum's
        /// integer. Only the 22 listed members are accepted.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType instance, ProtoBuf.ProtoWriter dest)
        {
            // The tag byte is 8 (1<<3|0) and is emitted before the switch picks the value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Each case writes the cast integer of its own member, so the number on the wire is
            // whatever the enum declaration assigns. The Read below maps 1 to view through 22 to
            // view_deco, so the two agree only while the enum keeps those values.
            switch (instance)
            {
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_recruit: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_recruit)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_manage: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_manage)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_sacrifice: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_sacrifice)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.soldier_produce: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.soldier_produce)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.soldier_upgrade: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.soldier_upgrade)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view_castle: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view_castle)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.tech_manage: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.tech_manage)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_manage: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_manage)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_manage: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_manage)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.gem_manage: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.gem_manage)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_enhance: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_enhance)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.gem_inlay: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.gem_inlay)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_enhance: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_enhance)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_soul: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_soul)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.mystery_shop: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.mystery_shop)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_synthesis: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_synthesis)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_grab: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_grab)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.arena: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.arena)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.arena_shop: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.arena_shop)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.activity_instance: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.activity_instance)), dest);
                    break;
                }
                case com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view_deco: {
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view_deco)), dest);
                    break;
                }
                default: {
                    // A value with no declared member, such as one cast from an arbitrary integer,
                    // is passed to ThrowEnumException instead of being written as a number.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                    break;
                }
            }
        }
        /// <summary>
        /// Maps a varint back to a menu type. The instance argument is ignored and a new value is
        /// always returned. For example, 9 reads as equip_manage and 22 as view_deco.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType Read(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType instance, ProtoBuf.ProtoReader source)
        {
            // Starts at the enum's default and serves only as a placeholder until a case matches.
            com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType result = default(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType);
            // Reads only the value as a signed int32; no field header is consumed here.
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view;
                    break;
                }
                case 2: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_recruit;
                    break;
                }
                case 3: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_manage;
                    break;
                }
                case 4: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_sacrifice;
                    break;
                }
                case 5: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.soldier_produce;
                    break;
                }
                case 6: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.soldier_upgrade;
                    break;
                }
                case 7: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view_castle;
                    break;
                }
                case 8: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.tech_manage;
                    break;
                }
                case 9: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_manage;
                    break;
                }
                case 10: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_manage;
                    break;
                }
                case 11: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.gem_manage;
                    break;
                }
                case 12: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_enhance;
                    break;
                }
                case 13: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.gem_inlay;
                    break;
                }
                case 14: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_enhance;
                    break;
                }
                case 15: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.hero_soul;
                    break;
                }
                case 16: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.mystery_shop;
                    break;
                }
                case 17: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.equip_synthesis;
                    break;
                }
                case 18: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.artifact_grab;
                    break;
                }
                case 19: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.arena;
                    break;
                }
                case 20: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.arena_shop;
                    break;
                }
                case 21: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.activity_instance;
                    break;
                }
                case 22: {
                    result = com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType.view_deco;
                    break;
                }
                default: {
                    // Numbers outside 1 to 22, such as 0 or 23, are reported with the enum type
                    // and the number read, instead of being mapped to some member.
                    source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType), num);
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Writes the two optional fields of a PBBuildingCountConf in field-number order, then any
        /// stored unknown fields. For example, userLevel 5 and count 3, both specified, produce the
        /// bytes 8, 5, 16, 3.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBBuildingCountConf instance, ProtoBuf.ProtoWriter dest)
        {
            // Refuses derived types: this writer knows only the base type's fields, so a subclass
            // instance is rejected rather than partly written. A null instance fails earlier, at
            // GetType, with a NullReferenceException.
            if ((((object)(instance)).GetType() != typeof(com.zenmera.highlordserver.proto.config.PBBuildingCountConf)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBBuildingCountConf), ((object)(instance)).GetType());
            }
            // A field is emitted only when its Specified flag is set: an unspecified field is left
            // out even if its value is non-zero, and a specified 0 is still written.
            if ((instance.userLevelSpecified))
            {
                int local_userLevel = instance.userLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(local_userLevel, dest);
            }
            // Negative counts are written as ten-byte varints, because an int32 varint
            // sign-extends to 64 bits.
            if ((instance.countSpecified))
            {
                int local_count = instance.count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(local_count, dest);
            }
            // Re-emits, after the known fields, the unknown fields that Read stored through
            // AppendExtensionData.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Counterpart of the Write above: reads fields 1 and 2 into userLevel and count, marks
        /// each as specified, and keeps anything else as extension data. Returns a new instance
        /// when passed null, which is how the PBBuildingConf reader calls it for each field-11
        /// element.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBBuildingCountConf Read(com.zenmera.highlordserver.proto.config.PBBuildingCountConf instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // Ends when ReadFieldHeader returns 0, which inside a sub-item means the element's
            // length is used up. Given the bytes 8, 5, 16, 3, the loop runs twice and yields
            // userLevel 5 and count 3, both specified.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        // Lazy creation as in the PBBuildingConf reader: the object is built and
                        // registered only when the first field arrives.
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingCountConf localinstance = new com.zenmera.highlordserver.proto.config.PBBuildingCountConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance, source);
                            instance = localinstance;
                        }
                        int local_userLevel = source.ReadInt32();
                        instance.userLevel = local_userLevel;
                        // Setting the flag means a round trip through Write reproduces the field
                        // even when its value is 0.
                        instance.userLevelSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null)
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingCountConf localinstance_1 = new com.zenmera.highlordserver.proto.config.PBBuildingCountConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_1, source);
                            instance = localinstance_1;
                        }
                        // If field 2 appears more than once, the later value overwrites the
                        // earlier count.
                        int local_count = source.ReadInt32();
                        instance.count = local_count;
                        instance.countSpecified = true;
                        continue;
                    }
                    // Any other field number, for example 3, is kept as raw extension data so that
                    // Write can pass it on unchanged.
                    default: {
                        if ((instance == null))
                        {
                            com.zenmera.highlordserver.proto.config.PBBuildingCountConf localinstance_3 = new com.zenmera.highlordserver.proto.config.PBBuildingCountConf();
                            ProtoBuf.ProtoReader.NoteObject(localinstance_3, source);
                            instance = localinstance_3;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
                }
            }
            // With zero bytes the loop never runs, yet an empty, registered object is still
            // returned, so the field-11 list in the PBBuildingConf reader never receives null from
            // this path.
            if ((instance == null))
            {
                com.zenmera.highlordserver.proto.config.PBBuildingCountConf localinstance_695 = new com.zenmera.highlordserver.proto.config.PBBuildingCountConf();
                ProtoBuf.ProtoReader.NoteObject(localinstance_695, source);
                instance = localinstance_695;
            }
            return instance;
        }
    }
}
