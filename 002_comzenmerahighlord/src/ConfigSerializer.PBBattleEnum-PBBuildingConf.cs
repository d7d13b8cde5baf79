/*
 * Serializes config data to and from the protobuf wire format by hand, for one battle enum and one
 * building configuration message. The enum writer and reader translate between named members and
 * fixed integers 0 to 2, and throw on any other value. The building writer sends each field
 * through small helpers: scalars are written only when their Specified flag is set, and lists and
 * nested messages write one tagged entry per element. Fields go out in ascending field-number
 * order, and extension data is appended last.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Writes the enum as field 1 with varint wire type, so the tag byte is (1&lt;&lt;3)|0 = 1,
        /// followed by the mapped number. For example, ENEMY produces the varint 1. Any member
        /// outside the three cases throws instead of writing a value.
        /// </summary>
        private static void Write(PBBattleEnum.PBTechTarget value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case PBBattleEnum.PBTechTarget.SELF:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case PBBattleEnum.PBTechTarget.ENEMY:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case PBBattleEnum.PBTechTarget.NEUTRAL:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads only the varint, so the caller must already have consumed the field header. The
        /// mapping must mirror Write, so that every value written reads back as the same member.
        /// </summary>
        private static PBBattleEnum.PBTechTarget Read(PBBattleEnum.PBTechTarget value, ProtoReader reader)
        {
            PBBattleEnum.PBTechTarget result = default(PBBattleEnum.PBTechTarget);
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0:
                    result = PBBattleEnum.PBTechTarget.SELF;
                    break;
                case 1:
                    result = PBBattleEnum.PBTechTarget.ENEMY;
                    break;
                case 2:
                    result = PBBattleEnum.PBTechTarget.NEUTRAL;
                    break;
                default:
                    // A wire number other than 0 to 2 throws here, so result is never returned
                    // with an unmapped value.
                    reader.ThrowEnumException(typeof(PBBattleEnum.PBTechTarget), wireValue);
                    break;
            }
            return result;
        }

        /// <summary>
        /// When specified is false, nothing at all is written, not even the header. The field is
        /// then absent on the wire, and readers see it as unset rather than as zero.
        /// </summary>
        private static void WriteInt32Field(bool specified, int fieldNumber, int fieldValue, ProtoWriter writer)
        {
            if (!specified)
            {
                return;
            }
            // For example, field 6 with value 3 writes tag (6<<3)|0 = 48 and then varint 3.
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fieldValue, writer);
        }

        private static void WriteStringField(bool specified, int fieldNumber, string fieldValue, ProtoWriter writer)
        {
            // A null string is skipped even when flagged as specified, so an empty header is never
            // emitted.
            if (!specified || fieldValue == null)
            {
                return;
            }
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
            ProtoWriter.WriteString(fieldValue, writer);
        }

        /// <summary>
        /// Repeated ints are written unpacked, with a header per element. A null or empty list
        /// writes nothing.
        /// </summary>
        private static void WriteInt32List(List<int> items, int fieldNumber, ProtoWriter writer)
        {
            if (items == null)
            {
                return;
            }
            foreach (int item in items)
            {
                ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }

        private static void WriteStringList(List<string> items, int fieldNumber, ProtoWriter writer)
        {
            if (items == null)
            {
                return;
            }
            foreach (string item in items)
            {
                ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        }

        /// <summary>
        /// Each element becomes a length-delimited field. StartSubItem and EndSubItem must stay
        /// paired around writeItem, because the returned token is what closes that element's length
        /// prefix.
        /// </summary>
        private static void WriteSubItems<T>(List<T> items, int fieldNumber, System.Action<T, ProtoWriter> writeItem, ProtoWriter writer) where T : class
        {
            if (items == null)
            {
                return;
            }
            foreach (T item in items)
            {
                ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                writeItem(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        private static void Write(PBBuildingConf value, ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance throws rather than losing its
            // extra fields.
            if (value.GetType() != typeof(PBBuildingConf))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBBuildingConf), value.GetType());
            }
            // The ternaries pass a value only when its flag is set. The helper then skips the
            // field anyway when the flag is false.
            WriteInt32Field(value.gIdSpecified, 1, value.gIdSpecified ? value.gId : 0, writer);
            WriteInt32Field(value.modelIdSpecified, 2, value.modelIdSpecified ? value.modelId : 0, writer);
            WriteStringField(value.nameIdSpecified, 4, value.nameIdSpecified ? value.nameId : null, writer);
            WriteInt32Field(value.categorySpecified, 5, value.categorySpecified ? value.category : 0, writer);
            WriteInt32Field(value.widthSpecified, 6, value.widthSpecified ? value.width : 0, writer);
            WriteInt32Field(value.heightSpecified, 7, value.heightSpecified ? value.height : 0, writer);
            WriteStringField(value.descIdSpecified, 8, value.descIdSpecified ? value.descId : null, writer);
            WriteInt32List(value.menus, 9, writer);
            // The method group Write resolves by overload to the writer matching each element type
            // T.
            WriteSubItems<PBBuildingUpgradeConf>(value.upgradeConf, 10, Write, writer);
            WriteSubItems<PBBuildingCountConf>(value.countConf, 11, Write, writer);
            WriteSubItems<PBBuildingPopulationConf>(value.poplationConf, 12, Write, writer);
            WriteSubItems<PBCastleWallConf>(value.wallConf, 13, Write, writer);
            WriteSubItems<PBGoldenMineConf>(value.goldenMineConf, 14, Write, writer);
            WriteSubItems<PBBuildingProductionConf>(value.productionConf, 15, Write, writer);
            WriteInt32Field(value.disOrderSpecified, 16, value.disOrderSpecified ? value.disOrder : 0, writer);
            WriteInt32Field(value.distinctionLevelSpecified, 18, value.distinctionLevelSpecified ? value.distinctionLevel : 0, writer);
            WriteSubItems<PBBuildingDecoDisplayConf>(value.decoDisplayConf, 19, Write, writer);
            WriteStringField(value.summaryIdSpecified, 20, value.summaryIdSpecified ? value.summaryId : null, writer);
            WriteInt32Field(value.buildCameraSpecified, 21, value.buildCameraSpecified ? value.buildCamera : 0, writer);
            WriteSubItems<PBBuildingDecoBattleConf>(value.decoBattleConfs, 22, Write, writer);
            WriteInt32Field(value.buildingLimitLvSpecified, 23, value.buildingLimitLvSpecified ? value.buildingLimitLv : 0, writer);
            WriteStringField(value.buildingToastSpecified, 24, value.buildingToastSpecified ? value.buildingToast : null, writer);
            WriteInt32List(value.menuLevelLimit, 25, writer);
            WriteStringList(value.menuLevelToast, 26, writer);
            // Appends any extension data held on the object after the known fields.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
