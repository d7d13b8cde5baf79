/*
 * Serializes a PBGlobalConf object into protocol buffer wire format through a protobuf-net
 * ProtoWriter, as one part of the partial ConfigSerializer type model. The single Write method
 * first rejects any object whose runtime type is not exactly PBGlobalConf. It then walks the
 * message fields in ascending field-number order. For each scalar whose Specified flag is set it
 * emits a field header followed by the value. The repeated star chest list gets one header-value
 * pair per element, and the customer service URL becomes a length-prefixed string. The method
 * finishes by appending the object's extension data, and because every call appends to the one
 * shared writer, the order of calls is exactly the order of bytes in the output.
 */
namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Private and static, so only other members of ConfigSerializer can call it. It returns
        /// nothing and reports problems only by throwing. If a call throws partway through,
        /// whatever was already appended stays in the writer.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBGlobalConf obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The test compares exact runtime types rather than checking assignability, so an
            // instance of any class derived from PBGlobalConf makes ThrowUnexpectedSubtype throw
            // before anything is written. A null obj also fails here, because calling GetType on a
            // null reference throws NullReferenceException.
            if (((object)obj).GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBGlobalConf)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBGlobalConf), ((object)obj).GetType());
            // Each scalar field is guarded by its own Specified flag, so a field that was never
            // set is left out of the output entirely rather than written as zero, and a reader
            // sees it as absent. For example, goldExchange = 5 with its flag set yields the header
            // byte 0x08 (field 1 shifted left three bits, wire type 0) followed by 0x05.
            if (obj.goldExchangeSpecified)
            {
                global::System.Int32 __radGoldExchange = obj.goldExchange;
                // The header has to come first, because WriteInt32 encodes its value according to
                // the field number and wire type recorded by the preceding WriteFieldHeader.
                // Swapping the two calls, or writing two headers in a row, corrupts the stream.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Under wire type Variant, a non-negative value takes one byte per seven bits, so
                // 300 becomes 0xAC 0x02. A negative Int32 is sign-extended to 64 bits and always
                // takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(__radGoldExchange, writer);
            }
            // Field numbers jump from 2 to 7 here. This method never writes numbers 3 through 6,
            // so they can only reach the output through the extension data appended at the end.
            if (obj.mojoExchangeSpecified)
            {
                global::System.Int32 __rMojoExchange = obj.mojoExchange;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rMojoExchange, writer);
            }
            if (obj.goldExchangeContributionSpecified)
            {
                global::System.Int32 __radGoldExchangeContribution = obj.goldExchangeContribution;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__radGoldExchangeContribution, writer);
            }
            if (obj.mojoExchangeContributionSpecified)
            {
                global::System.Int32 __rMojoExchangeContribution = obj.mojoExchangeContribution;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rMojoExchangeContribution, writer);
            }
            if (obj.pvpLevelSpecified)
            {
                global::System.Int32 __rpvpLevel = obj.pvpLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpLevel, writer);
            }
            if (obj.pvpStaminaSpecified)
            {
                global::System.Int32 __rpvpStamina = obj.pvpStamina;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpStamina, writer);
            }
            if (obj.pvpHighScoreSpecified)
            {
                global::System.Int32 __rpvpHighScore = obj.pvpHighScore;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpHighScore, writer);
            }
            if (obj.pvpLowScoreSpecified)
            {
                global::System.Int32 __rpvpLowScore = obj.pvpLowScore;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpLowScore, writer);
            }
            // pvpRewardHour and pvpRewardMin (fields 13 and 14) each carry their own flag, so
            // either one can be present without the other. Nothing here checks that the pair is
            // consistent or within any range.
            if (obj.pvpRewardHourSpecified)
            {
                global::System.Int32 __rpvpRewardHour = obj.pvpRewardHour;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpRewardHour, writer);
            }
            if (obj.pvpRewardMinSpecified)
            {
                global::System.Int32 __rpvpRewardMin = obj.pvpRewardMin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpRewardMin, writer);
            }
            if (obj.pvpTopNumSpecified)
            {
                global::System.Int32 __rpvpTopNum = obj.pvpTopNum;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpvpTopNum, writer);
            }
            if (obj.sweepOpenLevelSpecified)
            {
                global::System.Int32 __rsweepOpenLevel = obj.sweepOpenLevel;
                // From field 16 on, the header needs two bytes: (16 << 3) | 0 = 128 is encoded as
                // 0x80 0x01, whereas fields 1 to 15 fit in a single header byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rsweepOpenLevel, writer);
            }
            if (obj.sweepDefaultCountSpecified)
            {
                global::System.Int32 __rsweepDefaultCount = obj.sweepDefaultCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rsweepDefaultCount, writer);
            }
            if (obj.sweepItemIdSpecified)
            {
                global::System.Int32 __rsweepItemId = obj.sweepItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rsweepItemId, writer);
            }
            if (obj.sweepItemShopGidSpecified)
            {
                global::System.Int32 __rsweepItemShopGid = obj.sweepItemShopGid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rsweepItemShopGid, writer);
            }
            if (obj.staminaItemShopGidSpecified)
            {
                global::System.Int32 __rstaminaItemShopGid = obj.staminaItemShopGid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rstaminaItemShopGid, writer);
            }
            if (obj.staminaItemIdSpecified)
            {
                global::System.Int32 __rstaminaItemId = obj.staminaItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rstaminaItemId, writer);
            }
            if (obj.instanceResetItemIdSpecified)
            {
                global::System.Int32 __rinstanceResetItemId = obj.instanceResetItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rinstanceResetItemId, writer);
            }
            if (obj.instanceResetMojoSpecified)
            {
                global::System.Int32 __rinstanceResetMojo = obj.instanceResetMojo;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rinstanceResetMojo, writer);
            }
            if (obj.staminaRecoverTimeSpecified)
            {
                global::System.Int32 __rstaminaRecoverTime = obj.staminaRecoverTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rstaminaRecoverTime, writer);
            }
            if (obj.powerRecoverTimeSpecified)
            {
                global::System.Int32 __rpowerRecoverTime = obj.powerRecoverTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpowerRecoverTime, writer);
            }
            // The repeated list has no Specified flag. A null list and an empty list both write
            // nothing, so a reader cannot tell them apart.
            if (obj.starChestOpenCounts != null)
            {
                System.Collections.Generic.List<int> lst = obj.starChestOpenCounts;
                // Elements are written unpacked, each with its own field-26 header, in list order
                // and with duplicates kept. A list of {3, 3} becomes 0xD0 0x01 0x03 0xD0 0x01
                // 0x03, because the header (26 << 3) | 0 = 208 takes two varint bytes. The loop
                // iterates the list the object holds, not a copy.
                foreach (var arrayVal in lst)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)arrayVal, writer);
                }
            }
            // After the list, the flag-guarded scalar pattern resumes at field 27, keeping the
            // ascending field order.
            if (obj.arenaPVPHeroXpSpecified)
            {
                global::System.Int32 __rarenaPVPHeroXp = obj.arenaPVPHeroXp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rarenaPVPHeroXp, writer);
            }
            if (obj.grabCostPowerSpecified)
            {
                global::System.Int32 __rgrabCostPower = obj.grabCostPower;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rgrabCostPower, writer);
            }
            // grabProtectStartTime and grabProtectEndTime are written independently on their own
            // flags. Either one may appear without the other, and no ordering between the two
            // values is enforced here.
            if (obj.grabProtectStartTimeSpecified)
            {
                global::System.Int32 __rgrabProtectStartTime = obj.grabProtectStartTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rgrabProtectStartTime, writer);
            }
            if (obj.grabProtectEndTimeSpecified)
            {
                global::System.Int32 __rgrabProtectEndTime = obj.grabProtectEndTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rgrabProtectEndTime, writer);
            }
            if (obj.mysteryRefreshTimeSpecified)
            {
                global::System.Int32 __rmysteryRefreshTime = obj.mysteryRefreshTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmysteryRefreshTime, writer);
            }
            if (obj.mysteryItemCountSpecified)
            {
                global::System.Int32 __rmysteryItemCount = obj.mysteryItemCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmysteryItemCount, writer);
            }
            if (obj.mysteryItemGidSpecified)
            {
                global::System.Int32 __rmysteryItemGid = obj.mysteryItemGid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmysteryItemGid, writer);
            }
            if (obj.mysteryMojoCountSpecified)
            {
                global::System.Int32 __rmysteryMojoCount = obj.mysteryMojoCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmysteryMojoCount, writer);
            }
            if (obj.mysteryFreeCountSpecified)
            {
                global::System.Int32 __rmysteryFreeCount = obj.mysteryFreeCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmysteryFreeCount, writer);
            }
            // maxHp through maxAttackRange (fields 36 to 41) follow the same rule. Each is written
            // or omitted on its own flag, and no value is range-checked, so negative numbers pass
            // straight through as ten-byte varints.
            if (obj.maxHpSpecified)
            {
                global::System.Int32 __rmaxHp = obj.maxHp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmaxHp, writer);
            }
            if (obj.maxAttackSpecified)
            {
                global::System.Int32 __rmaxAttack = obj.maxAttack;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmaxAttack, writer);
            }
            if (obj.maxApSpecified)
            {
                global::System.Int32 __rmaxAp = obj.maxAp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmaxAp, writer);
            }
            if (obj.maxPhysicalArmorSpecified)
            {
                global::System.Int32 __rmaxPhysicalArmor = obj.maxPhysicalArmor;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmaxPhysicalArmor, writer);
            }
            if (obj.maxMagicArmorSpecified)
            {
                global::System.Int32 __rmaxMagicArmor = obj.maxMagicArmor;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmaxMagicArmor, writer);
            }
            if (obj.maxAttackRangeSpecified)
            {
                global::System.Int32 __rmaxAttackRange = obj.maxAttackRange;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmaxAttackRange, writer);
            }
            if (obj.shopMaxBuyCountSpecified)
            {
                global::System.Int32 __rshopMaxBuyCount = obj.shopMaxBuyCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rshopMaxBuyCount, writer);
            }
            if (obj.heroResetMojoSpecified)
            {
                global::System.Int32 __rheroResetMojo = obj.heroResetMojo;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rheroResetMojo, writer);
            }
            if (obj.rookieProtectEndLevelSpecified)
            {
                global::System.Int32 __rrookieProtectEndLevel = obj.rookieProtectEndLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rrookieProtectEndLevel, writer);
            }
            // Field numbers jump from 44 to 48; this method never writes 45 through 47.
            if (obj.grabOpenLevelSpecified)
            {
                global::System.Int32 __rgrabOpenLevel = obj.grabOpenLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rgrabOpenLevel, writer);
            }
            if (obj.laststorySpecified)
            {
                global::System.Int32 __rlaststory = obj.laststory;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rlaststory, writer);
            }
            // Unlike the integer fields, the string needs both its flag and a non-null value, so a
            // set flag on a null string writes nothing rather than failing. An empty string is
            // still written: header 0x92 0x03 (field 50 with wire type 2, since (50 << 3) | 2 =
            // 402) followed by a zero length byte.
            if (obj.customerServiceUrlSpecified && obj.customerServiceUrl != null)
            {
                string __rcustomerServiceUrl = obj.customerServiceUrl;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.String, writer);
                // With wire type String, the value is written as a varint byte length followed by
                // the UTF-8 bytes. The length therefore counts encoded bytes, not characters.
                global::ProtoBuf.ProtoWriter.WriteString(__rcustomerServiceUrl, writer);
            }
            if (obj.dailyTaskOpenLevelSpecified)
            {
                global::System.Int32 __rdailyTaskOpenLevel = obj.dailyTaskOpenLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rdailyTaskOpenLevel, writer);
            }
            if (obj.eliteInstanceOpenLevelSpecified)
            {
                global::System.Int32 __reliteInstanceOpenLevel = obj.eliteInstanceOpenLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__reliteInstanceOpenLevel, writer);
            }
            if (obj.eliteInstanceDayCountSpecified)
            {
                global::System.Int32 __reliteInstanceDayCount = obj.eliteInstanceDayCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__reliteInstanceDayCount, writer);
            }
            if (obj.crusadeOpenLevelSpecified)
            {
                global::System.Int32 __rcrusadeOpenLevel = obj.crusadeOpenLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rcrusadeOpenLevel, writer);
            }
            if (obj.displaySweepVipLevelSpecified)
            {
                global::System.Int32 __rdisplaySweepVipLevel = obj.displaySweepVipLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rdisplaySweepVipLevel, writer);
            }
            // Every remaining integer field from here to field 63 follows the same pattern: check
            // the flag, write the header, write the varint value. A set flag with value 0 still
            // produces a header and a 0x00 byte, which keeps it distinct from an unset field.
            if (obj.monthCardRenewDaySpecified)
            {
                global::System.Int32 __rmonthCardRenewDay = obj.monthCardRenewDay;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rmonthCardRenewDay, writer);
            }
            if (obj.repeatSweepOpenLevelSpecified)
            {
                global::System.Int32 __rrepeatSweepOpenLevel = obj.repeatSweepOpenLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rrepeatSweepOpenLevel, writer);
            }
            if (obj.promptLevelSpecified)
            {
                global::System.Int32 __rpromptLevel = obj.promptLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rpromptLevel, writer);
            }
            if (obj.raidInstanceLevelSpecified)
            {
                global::System.Int32 __rraidInstanceLevel = obj.raidInstanceLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rraidInstanceLevel, writer);
            }
            if (obj.arenaRefreshMojoSpecified)
            {
                global::System.Int32 __rarenaRefreshMojo = obj.arenaRefreshMojo;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rarenaRefreshMojo, writer);
            }
            if (obj.autoSkillLevelSpecified)
            {
                global::System.Int32 __rautoSkillLevel = obj.autoSkillLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rautoSkillLevel, writer);
            }
            // battleFightTime (field 62) is written as a plain Int32 varint. This method applies
            // no unit conversion or scaling.
            if (obj.battleFightTimeSpecified)
            {
                global::System.Int32 __rbattleFightTime = obj.battleFightTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rbattleFightTime, writer);
            }
            if (obj.gemShopRefreshMojoSpecified)
            {
                global::System.Int32 __rgemShopRefreshMojo = obj.gemShopRefreshMojo;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(__rgemShopRefreshMojo, writer);
            }
            // showFeedback is the only Boolean field. Under wire type Variant it becomes a single
            // byte, 0x01 for true or 0x00 for false, after the two-byte header 0x80 0x04 for field
            // 64. A set flag with false is therefore still written and differs from an unset flag.
            if (obj.showFeedbackSpecified)
            {
                global::System.Boolean __rshowFeedback = obj.showFeedback;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(__rshowFeedback, writer);
            }
            // This call runs after every known field, so extension data lands at the end of the
            // message. It writes whatever an IExtensible object holds, such as unrecognized fields
            // kept from an earlier read, and writes nothing otherwise. Any such fields numbered
            // below 64 then follow field 64 out of numeric order, which protobuf readers accept.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
