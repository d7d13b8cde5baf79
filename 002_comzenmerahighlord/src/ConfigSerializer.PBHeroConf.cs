/*
 * Hand-written protobuf serialization of one hero configuration record, as one piece of a partial
 * TypeModel subclass. Write first rejects any object whose runtime type is not exactly the hero
 * class. It then writes each scalar field only when its matching Specified flag is true. Each
 * repeated int list goes out as one header and value per element, and nested reward records go out
 * as length-prefixed sub-items through a sibling Write overload. Any extension data the object
 * holds is written last. Fields are written in ascending field-number order, from 1 up to 52.
 */
namespace com.zenmera.highlord
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;

    public sealed partial class ConfigSerializer : TypeModel
    {
        /// <summary>
        /// Writes only this message's own fields into dest; the caller must already have opened any
        /// enclosing field header or sub-item. A null obj fails at the first GetType call before
        /// anything is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBHeroConf obj, ProtoWriter dest)
        {
            // Compares the Type objects by reference, so a derived class fails this check even
            // though it is assignable. That matters because the field layout below covers only
            // this exact class.
            if (((object) obj.GetType()) != ((object) typeof(com.zenmera.highlordserver.proto.config.PBHeroConf)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBHeroConf), obj.GetType());
            }
            // When a Specified flag is false, no bytes are written at all, so a reader sees the
            // field as absent rather than as zero. For example, quality 5 with its flag set
            // becomes the header byte 0x08 ((1 << 3) | 0) followed by 0x05. A negative int written
            // as a varint takes ten bytes under the protobuf encoding.
            if (obj.qualitySpecified)
            {
                int num = obj.quality;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (obj.maxLevelSpecified)
            {
                int num2 = obj.maxLevel;
                // Field numbering jumps from 1 to 3 here; this method writes nothing for field
                // number 2.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            if (obj.levelUpXpSpecified)
            {
                int num3 = obj.levelUpXp;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            if (obj.xpParam1Specified)
            {
                int num4 = obj.xpParam1;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            if (obj.xpParam2Specified)
            {
                int num5 = obj.xpParam2;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }
            if (obj.baseHpSpecified)
            {
                int num6 = obj.baseHp;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num6, dest);
            }
            if (obj.hpGrowSpecified)
            {
                int num7 = obj.hpGrow;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num7, dest);
            }
            if (obj.baseAttackSpecified)
            {
                int num8 = obj.baseAttack;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num8, dest);
            }
            if (obj.attackGrowSpecified)
            {
                int num9 = obj.attackGrow;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num9, dest);
            }
            if (obj.baseApSpecified)
            {
                int num10 = obj.baseAp;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num10, dest);
            }
            if (obj.apGrowSpecified)
            {
                int num11 = obj.apGrow;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num11, dest);
            }
            if (obj.basePhysicalArmorSpecified)
            {
                int num12 = obj.basePhysicalArmor;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num12, dest);
            }
            if (obj.physicalArmorGrowSpecified)
            {
                int num13 = obj.physicalArmorGrow;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num13, dest);
            }
            if (obj.baseMagicArmorSpecified)
            {
                int num14 = obj.baseMagicArmor;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num14, dest);
            }
            if (obj.magicArmorGrowSpecified)
            {
                int num15 = obj.magicArmorGrow;
                // Field 0x10 is 16, the first header here that needs two bytes: (16 << 3) = 128
                // encodes as the varint 0x80 0x01.
                ProtoWriter.WriteFieldHeader(0x10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num15, dest);
            }
            if (obj.killToHealSpecified)
            {
                int num16 = obj.killToHeal;
                // Numbering jumps from 16 to 20, so field numbers 17 to 19 are never written by
                // this method.
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num16, dest);
            }
            if (obj.energyInitialSpecified)
            {
                int num17 = obj.energyInitial;
                ProtoWriter.WriteFieldHeader(0x15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num17, dest);
            }
            if (obj.maxEnergySpecified)
            {
                int num18 = obj.maxEnergy;
                ProtoWriter.WriteFieldHeader(0x16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num18, dest);
            }
            if (obj.energyRestorePerSecSpecified)
            {
                int num19 = obj.energyRestorePerSec;
                ProtoWriter.WriteFieldHeader(0x17, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num19, dest);
            }
            if (obj.energyRestorePerKillSpecified)
            {
                int num20 = obj.energyRestorePerKill;
                ProtoWriter.WriteFieldHeader(0x18, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num20, dest);
            }
            if (obj.energyReduceSpecified)
            {
                int num21 = obj.energyReduce;
                ProtoWriter.WriteFieldHeader(0x19, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num21, dest);
            }
            if (obj.altarSpecified)
            {
                int num22 = obj.altar;
                ProtoWriter.WriteFieldHeader(0x1a, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num22, dest);
            }
            if (obj.sfIdSpecified)
            {
                int num23 = obj.sfId;
                ProtoWriter.WriteFieldHeader(0x1b, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num23, dest);
            }
            if (obj.costHonorSpecified)
            {
                int num24 = obj.costHonor;
                ProtoWriter.WriteFieldHeader(0x1c, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num24, dest);
            }
            if (obj.evolveLevelSpecified)
            {
                int num25 = obj.evolveLevel;
                ProtoWriter.WriteFieldHeader(0x1d, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num25, dest);
            }
            if (obj.evolveSfCountSpecified)
            {
                int num26 = obj.evolveSfCount;
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num26, dest);
            }
            // Repeated ints are written unpacked, with a full header before every element. A null
            // or empty list writes nothing. For example, teamid [3, 7] becomes 0xF8 0x01 0x03 0xF8
            // 0x01 0x07, because the header (31 << 3) = 248 takes two varint bytes.
            System.Collections.Generic.List<int> teamid = obj.teamid;
            if (teamid != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator;
                // The List enumerator throws InvalidOperationException if the list is changed
                // during the loop. In that case part of this message may already be in dest.
                using (enumerator = teamid.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(0x1f, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(current, dest);
                    }
                }
            }
            System.Collections.Generic.List<int> compositeId = obj.compositeId;
            if (compositeId != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator;
                using (enumerator = compositeId.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(0x20, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(current, dest);
                    }
                }
            }
            // This is the only float field. It is written as Fixed32, so it always takes four
            // little-endian IEEE bytes whatever its value. Its header is (34 << 3) | 5 = 277,
            // which encodes as 0x95 0x02. Field number 33 is skipped.
            if (obj.expFactorSpecified)
            {
                float num = obj.expFactor;
                ProtoWriter.WriteFieldHeader(0x22, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(num, dest);
            }
            if (obj.goldSpecified)
            {
                int num28 = obj.gold;
                ProtoWriter.WriteFieldHeader(0x23, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num28, dest);
            }
            // Both conditions must hold: when the flag is true but the string is null, the field
            // is silently left out.
            if (obj.descIdSpecified)
            {
                string descId = obj.descId;
                if (descId != null)
                {
                    // String wire type means length-delimited: a varint byte count comes first,
                    // followed by the UTF-8 bytes of the text.
                    ProtoWriter.WriteFieldHeader(0x24, WireType.String, dest);
                    ProtoWriter.WriteString(descId, dest);
                }
            }
            if (obj.basePowerRankSpecified)
            {
                int num29 = obj.basePowerRank;
                ProtoWriter.WriteFieldHeader(0x25, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num29, dest);
            }
            if (obj.lvPowerRankFSpecified)
            {
                int num32 = obj.lvPowerRankF;
                ProtoWriter.WriteFieldHeader(0x26, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num32, dest);
            }
            System.Collections.Generic.List<int> combineId = obj.combineId;
            if (combineId != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator;
                using (enumerator = combineId.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(0x27, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(current, dest);
                    }
                }
            }
            // Same two-part rule as descId: the flag alone is not enough, and a null intensifyId
            // writes nothing for field 40.
            if (obj.intensifyIdSpecified)
            {
                string intensifyId = obj.intensifyId;
                if (intensifyId != null)
                {
                    ProtoWriter.WriteFieldHeader(40, WireType.String, dest);
                    ProtoWriter.WriteString(intensifyId, dest);
                }
            }
            // Each reward is written as its own length-delimited message under field 41.
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward> otherEvolveCosts = obj.otherEvolveCosts;
            if (otherEvolveCosts != null)
            {
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBConfReward>.Enumerator enumerator;
                using (enumerator = otherEvolveCosts.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        com.zenmera.highlordserver.proto.config.PBConfReward reward = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(0x29, WireType.String, dest);
                        // StartSubItem reserves the place for the nested message's length, and the
                        // matching EndSubItem, given the same token, fills that length in. The two
                        // calls must pair up in this order around the nested Write, or the framing
                        // of everything after it is corrupted.
                        SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                        // Overload resolution picks the PBConfReward version of Write in this
                        // partial class, not a recursive call to the hero version.
                        Write(reward, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            if (obj.typeSpecified)
            {
                int num33 = obj.type;
                ProtoWriter.WriteFieldHeader(0x2a, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num33, dest);
            }
            if (obj.skillPointCountSpecified)
            {
                int num34 = obj.skillPointCount;
                ProtoWriter.WriteFieldHeader(0x2b, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num34, dest);
            }
            if (obj.upgradeSpecified)
            {
                int num35 = obj.upgrade;
                // Field 0x34 is 52; numbers 44 to 51 are never written here.
                ProtoWriter.WriteFieldHeader(0x34, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num35, dest);
            }
            // This comes after all known fields, so any unrecognized fields kept on the object are
            // written back behind them. Data read earlier therefore round-trips without losing
            // content this class does not model.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
