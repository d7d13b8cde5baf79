/*
 * Converts game configuration enums to and from the protobuf wire format by hand, as a subclass of
 * protobuf-net's TypeModel. A static table pairs each configuration type with a consecutive
 * integer index, filled once when the class is first used. Each Write overload emits field 1 as a
 * varint holding the enum's integer value. The Read overload for ComparatorEnum turns that integer
 * back into a named member. Both accept only the numbers listed in their switches and pass
 * anything else to the library's enum exception helpers, so the numbers on the writing and reading
 * sides have to be kept in step.
 */
namespace com.zenmera.highlord
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Maps each registered type to its index, from 0 for ComparatorEnum up to 116 for
        /// PBWarriorLevelConf, which makes 117 entries. The initial capacity of 117 equals that
        /// count, so filling the table never makes the dictionary grow. Adding more types still
        /// works but costs one resize. The field is static and readonly, so every instance shares
        /// the same table, and only the static constructor below writes to it.
        /// </summary>
        private static readonly Dictionary<System.Type, int> knownTypes = new Dictionary<System.Type, int>(117);

        /// <summary>
        /// Sets no fields of its own; all instances read the same static knownTypes table, which is
        /// already filled before this constructor body runs.
        /// </summary>
        public ConfigSerializer()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, and fills
        /// knownTypes. Dictionary.Add throws when a key is already present. If a type were listed
        /// twice, this constructor would fail, and every later use of the class would throw
        /// TypeInitializationException.
        /// </summary>
        static ConfigSerializer()
        {
            // Indices run without gaps in the order the entries appear, and a nested type such as
            // PBArtifactConf.PBArtifactType follows directly after its containing type. Inserting
            // an entry in the middle while keeping the run unbroken means shifting every index
            // after it by one.
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.ComparatorEnum), 0);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAbilityType), 1);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf), 2);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArenaShopConf), 3);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactAttrConf), 4);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactConf), 5);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactConf.PBArtifactType), 6);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf), 7);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf.PBArtifactFragmentType), 8);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactLevelConf), 9);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBArtifactSynthesisConf), 10);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAttackArmorConf), 11);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAttackConfigType), 12);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAttackEffectType), 13);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAttackType), 14);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAttributeConf), 15);
            // The literals switch between hexadecimal and decimal from here on, but the sequence
            // stays consecutive. 0x10 is 16, right after 15, and the decimal values 20, 30, 40 and
            // so on fall where 0x14, 0x1e and 0x28 would stand.
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBAttrMappingConf), 0x10);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBattleEnum), 0x11);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBattleEnum.PBTechTarget), 0x12);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingConf), 0x13);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingConf.PBBuildingMenuType), 20);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingCountConf), 0x15);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf), 0x16);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingDecoDisplayConf), 0x17);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingPopulationConf), 0x18);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingProductionConf), 0x19);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf), 0x1a);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBCastleWallConf), 0x1b);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBCondition), 0x1c);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBCondition.PBConditionVar), 0x1d);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBConditionsConf), 30);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBConf), 0x1f);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBConfReward), 0x20);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBCrusadeBonus), 0x21);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBDailyTaskConf), 0x22);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBDailyTaskPatternConf), 0x23);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBDifficultyNode), 0x24);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEliteInstanceConf), 0x25);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf), 0x26);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEquipAttributeConf), 0x27);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEquipConf), 40);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEquipConf.PBConfEquipType), 0x29);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf), 0x2a);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEquipFragmentConf), 0x2b);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBEquipSmelterConf), 0x2c);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBFlagEffectConf), 0x2d);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGemConf), 0x2e);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGemFragmentConf), 0x2f);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGemShopConf), 0x30);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGlobalConf), 0x31);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf), 50);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus), 0x33);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBTaskStatus), 0x34);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGoldenMineConf), 0x35);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGuideConf), 0x36);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBGuideDetailConf), 0x37);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBHeroArtifactConf), 0x38);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBHeroConf), 0x39);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBHeroLevelConf), 0x3a);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBHeroNameConf), 0x3b);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBHeroSkillConf), 60);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBHeroTeamConf), 0x3d);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBIconConf), 0x3e);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBInstanceConf), 0x3f);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType), 0x40);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBItemConf), 0x41);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBItemConf.PBConfItemType), 0x42);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBMysteryShopConf), 0x43);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBNotificationConf), 0x44);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBNotificationConf.PBNotificationDataTypeConf), 0x45);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBParamsConfig), 70);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBPowerRankConf), 0x47);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBRace), 0x48);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBRaidConf), 0x49);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBRaidLevelConf), 0x4a);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBScenarioConf), 0x4b);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBScenarioConf.PBGamePointType), 0x4c);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBScenarioConf.PBInterlocutorType), 0x4d);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBScrollConf), 0x4e);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBScrollConf.PBScrollConfSynthesisConf), 0x4f);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillConf), 80);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillConf.A), 0x51);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2), 0x52);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority), 0x53);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf), 0x54);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A), 0x55);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget), 0x56);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier), 0x57);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment), 0x58);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector), 0x59);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf), 90);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillLevelConf), 0x5b);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A), 0x5c);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.A.PBBounceType), 0x5d);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSkillLevelConf.PBWeaponRepeatType), 0x5e);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSoulFragmentConf), 0x5f);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSpellExecuteType), 0x60);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBStarChestConf), 0x61);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBStoreConf), 0x62);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBStoreConf.PBConfStorePageType), 0x63);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBSuitConf), 100);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTargetGroup), 0x65);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTargetPosition), 0x66);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTaskConditionConf), 0x67);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTaskConf), 0x68);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTavernConf), 0x69);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTavernConf.PBConfRecruitType), 0x6a);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTavernRewardConf), 0x6b);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTechConf), 0x6c);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTechLevelConf), 0x6d);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBTriggerType), 110);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBUserInitConf), 0x6f);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBUserLevelConf), 0x70);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBVipConf), 0x71);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBWarriorCategory), 0x72);
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBWarriorConf), 0x73);
            // The last entry takes index 0x74, which is 116, so the highest index is one less than
            // the capacity given to the dictionary.
            knownTypes.Add(typeof(com.zenmera.highlordserver.proto.config.PBWarriorLevelConf), 0x74);
        }

        /// <summary>
        /// Serializes a ComparatorEnum as protobuf field 1 carrying a varint. The switch accepts
        /// only the underlying values 0 to 5 and writes the same number it matched. For example, a
        /// value whose integer is 4 produces the header for field 1 followed by the varint 4.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.ComparatorEnum obj, ProtoWriter writer)
        {
            // The header goes out before the value is checked. If the value is out of range, the
            // writer already holds this header with no payload when the exception is raised.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The cast to int lets undeclared values such as (ComparatorEnum)9 reach the switch.
            // They match no case and fall through to the throw after it.
            switch (((int) obj))
            {
                case 0:
                    ProtoWriter.WriteInt32(0, writer);
                    // Each case returns right after writing, so exactly one value follows the
                    // header, and the throw below is reached only when nothing matched.
                    return;

                case 1:
                    ProtoWriter.WriteInt32(1, writer);
                    return;

                case 2:
                    ProtoWriter.WriteInt32(2, writer);
                    return;

                case 3:
                    ProtoWriter.WriteInt32(3, writer);
                    return;

                case 4:
                    ProtoWriter.WriteInt32(4, writer);
                    return;

                case 5:
                    ProtoWriter.WriteInt32(5, writer);
                    return;
            }
            // Reports the unmatched enum value through the library. Nothing is written after the
            // header.
            ProtoWriter.ThrowEnumException(writer, obj);
        }

        /// <summary>
        /// Turns the varint value of the current field into a ComparatorEnum. It accepts 0 through
        /// 5, the same range the writer above can emit, so every number that writer produces has a
        /// case here.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.ComparatorEnum Read(com.zenmera.highlordserver.proto.config.ComparatorEnum value, ProtoReader source)
        {
            // No field header is read here. ProtoReader.ReadInt32 decodes according to the wire
            // type of the field the reader is already positioned on, so the header must have been
            // read before this call. For a varint field, the value -1 arrives as a ten-byte
            // encoding and still decodes to -1.
            int num = source.ReadInt32();
            // Each number maps to one member, for example 3 to smaller and 5 to smallerEqual.
            // Changing a member's number on either side breaks data that was already stored.
            switch (num)
            {
                case 0:
                    return com.zenmera.highlordserver.proto.config.ComparatorEnum.equal;

                case 1:
                    return com.zenmera.highlordserver.proto.config.ComparatorEnum.notEqual;

                case 2:
                    return com.zenmera.highlordserver.proto.config.ComparatorEnum.bigger;

                case 3:
                    return com.zenmera.highlordserver.proto.config.ComparatorEnum.smaller;

                case 4:
                    return com.zenmera.highlordserver.proto.config.ComparatorEnum.biggerEqual;

                case 5:
                    return com.zenmera.highlordserver.proto.config.ComparatorEnum.smallerEqual;
            }
            // Numbers such as 6 or -1 match no case and land here. The call receives both the enum
            // type and the raw number, so the error can name each of them.
            source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.ComparatorEnum), num);
            // The compiler cannot tell that the call above always throws, so a return is needed
            // here. equal is never returned for unknown input as long as ThrowEnumException
            // throws.
            return com.zenmera.highlordserver.proto.config.ComparatorEnum.equal;
        }

        /// <summary>
        /// Follows the same pattern as the ComparatorEnum writer, but over 56 values, 0 through
        /// 0x37 (55). The cases are contiguous, so the accepted set is exactly the range 0 to 55.
        /// Giving PBAbilityType a member with a larger integer means adding a case here; otherwise
        /// writing that member throws.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBAbilityType obj, ProtoWriter writer)
        {
            // Uses the same field number 1 and varint wire type as ComparatorEnum, so the bytes
            // alone do not show which of the two enums was written. The code on both sides has to
            // know which type it is handling.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A value such as 56 or -1 survives the cast but matches none of the cases below, so
            // it reaches the exception after the switch.
            switch (((int) obj))
            {
                case 0:
                    ProtoWriter.WriteInt32(0, writer);
                    return;

                case 1:
                    ProtoWriter.WriteInt32(1, writer);
                    return;

                case 2:
                    ProtoWriter.WriteInt32(2, writer);
                    return;

                case 3:
                    ProtoWriter.WriteInt32(3, writer);
                    return;

                case 4:
                    ProtoWriter.WriteInt32(4, writer);
                    return;

                case 5:
                    ProtoWriter.WriteInt32(5, writer);
                    return;

                case 6:
                    ProtoWriter.WriteInt32(6, writer);
                    return;

                case 7:
                    ProtoWriter.WriteInt32(7, writer);
                    return;

                case 8:
                    ProtoWriter.WriteInt32(8, writer);
                    return;

                case 9:
                    ProtoWriter.WriteInt32(9, writer);
                    return;

                case 10:
                    ProtoWriter.WriteInt32(10, writer);
                    return;

                case 11:
                    ProtoWriter.WriteInt32(11, writer);
                    return;

                case 12:
                    ProtoWriter.WriteInt32(12, writer);
                    return;

                case 13:
                    ProtoWriter.WriteInt32(13, writer);
                    return;

                case 14:
                    ProtoWriter.WriteInt32(14, writer);
                    return;

                case 15:
                    ProtoWriter.WriteInt32(15, writer);
                    return;

                // The case labels switch to hexadecimal here: 0x10 is 16, directly after 15. The
                // decimal labels 20, 30, 40 and 50 fill the places between the hexadecimal runs,
                // so no number from 0 to 55 is skipped.
                case 0x10:
                    ProtoWriter.WriteInt32(0x10, writer);
                    return;

                case 0x11:
                    ProtoWriter.WriteInt32(0x11, writer);
                    return;

                case 0x12:
                    ProtoWriter.WriteInt32(0x12, writer);
                    return;

                case 0x13:
                    ProtoWriter.WriteInt32(0x13, writer);
                    return;

                // Decimal 20 is the same as 0x14, so this case continues the run started by 0x13
                // (19) rather than breaking it.
                case 20:
                    ProtoWriter.WriteInt32(20, writer);
                    return;

                case 0x15:
                    ProtoWriter.WriteInt32(0x15, writer);
                    return;

                case 0x16:
                    ProtoWriter.WriteInt32(0x16, writer);
                    return;

                case 0x17:
                    ProtoWriter.WriteInt32(0x17, writer);
                    return;

                case 0x18:
                    ProtoWriter.WriteInt32(0x18, writer);
                    return;

                case 0x19:
                    ProtoWriter.WriteInt32(0x19, writer);
                    return;

                case 0x1a:
                    ProtoWriter.WriteInt32(0x1a, writer);
                    return;

                case 0x1b:
                    ProtoWriter.WriteInt32(0x1b, writer);
                    return;

                case 0x1c:
                    ProtoWriter.WriteInt32(0x1c, writer);
                    return;

                case 0x1d:
                    ProtoWriter.WriteInt32(0x1d, writer);
                    return;

                case 30:
                    ProtoWriter.WriteInt32(30, writer);
                    return;

                case 0x1f:
                    ProtoWriter.WriteInt32(0x1f, writer);
                    return;

                case 0x20:
                    ProtoWriter.WriteInt32(0x20, writer);
                    return;

                case 0x21:
                    ProtoWriter.WriteInt32(0x21, writer);
                    return;

                case 0x22:
                    ProtoWriter.WriteInt32(0x22, writer);
                    return;

                case 0x23:
                    ProtoWriter.WriteInt32(0x23, writer);
                    return;

                case 0x24:
                    ProtoWriter.WriteInt32(0x24, writer);
                    return;

                case 0x25:
                    ProtoWriter.WriteInt32(0x25, writer);
                    return;

                case 0x26:
                    ProtoWriter.WriteInt32(0x26, writer);
                    return;

                case 0x27:
                    ProtoWriter.WriteInt32(0x27, writer);
                    return;

                case 40:
                    ProtoWriter.WriteInt32(40, writer);
                    return;

                case 0x29:
                    ProtoWriter.WriteInt32(0x29, writer);
                    return;

                case 0x2a:
                    ProtoWriter.WriteInt32(0x2a, writer);
                    return;

                case 0x2b:
                    ProtoWriter.WriteInt32(0x2b, writer);
                    return;

                case 0x2c:
                    ProtoWriter.WriteInt32(0x2c, writer);
                    return;

                case 0x2d:
                    ProtoWriter.WriteInt32(0x2d, writer);
                    return;

                case 0x2e:
                    ProtoWriter.WriteInt32(0x2e, writer);
                    return;

                case 0x2f:
                    ProtoWriter.WriteInt32(0x2f, writer);
                    return;

                case 0x30:
                    ProtoWriter.WriteInt32(0x30, writer);
                    return;

                case 0x31:
                    ProtoWriter.WriteInt32(0x31, writer);
                    return;

                case 50:
                    ProtoWriter.WriteInt32(50, writer);
                    return;

                case 0x33:
                    ProtoWriter.WriteInt32(0x33, writer);
                    return;

                case 0x34:
                    ProtoWriter.WriteInt32(0x34, writer);
                    return;

                case 0x35:
                    ProtoWriter.WriteInt32(0x35, writer);
                    return;

                case 0x36:
                    ProtoWriter.WriteInt32(0x36, writer);
                    return;

                case 0x37:
                    ProtoWriter.WriteInt32(0x37, writer);
                    // 0x37, which is 55, is the highest value accepted; 56 or above goes to the
                    // throw.
                    return;
            }
            // Raised for any integer outside 0 to 55, including negatives. By then the header for
            // field 1 has already been written.
            ProtoWriter.ThrowEnumException(writer, obj);
        }
    }
}
