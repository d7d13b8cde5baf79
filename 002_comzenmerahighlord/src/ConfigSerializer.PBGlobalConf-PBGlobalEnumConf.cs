/*
 * Reads protobuf-encoded global configuration into PBGlobalConf, carries PBGlobalEnumConf entirely
 * through its extension data, and maps PBGlobalEnumConf.PBHeroStatus to and from the integers 0, 1
 * and 2. Both message Read methods walk field headers from one shared ProtoReader until the
 * message ends. Each creates its target object only when the first field arrives, or at the end if
 * none did, and registers it with ProtoReader.NoteObject before filling it. Known field numbers
 * are decoded in place and flagged through a matching Specified member, while every other number
 * falls through to AppendExtensionData so its data stays on the object. The Write methods push
 * data through a ProtoWriter, and the enum is written as field 1 in varint form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : TypeModel {
        /// <summary>
        /// Merges one PBGlobalConf message from reader into obj, or into a new instance when obj is
        /// null, and returns the object that was filled. Fields that don't appear in the input keep
        /// whatever value obj already had, and their Specified flags stay as they were, so passing
        /// an existing object layers the new data over the old. The method never returns null.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGlobalConf Read(com.zenmera.highlordserver.proto.config.PBGlobalConf obj, ProtoReader reader) {
            // Holds the current field number. ReadFieldHeader yields zero or less once the
            // message, or the limit set by an enclosing sub-item, is used up, which ends the loop.
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // Scratch slot shared by the integer cases. Case 26 also borrows it to hold its
                // own field number while it reads consecutive entries.
                int value;
                switch (fieldNumber) {
                    // Field 1, and each integer case after it, has the same shape: make sure obj
                    // exists, read an Int32, store it in one member, set that member's Specified
                    // flag, then continue to the next header.
                    case 1:
                    {
                        // The object is built only once a field actually arrives, so an obj passed
                        // in by the caller is never replaced. Every case repeats this check
                        // because any field number may be the first one on the wire.
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            // NoteObject records the new instance with the reader before any of
                            // its fields are set, so the reader's object tracking knows about it
                            // from the start of the fill.
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadInt32 decodes according to the field's wire type, so field 1 is
                        // accepted whether it was sent as a varint or in fixed-width form.
                        value = reader.ReadInt32();
                        obj.goldExchange = value;
                        // The Specified flag is what tells a sent zero apart from an absent field.
                        // Input that carries field 1 with value 0 leaves goldExchange at 0 and
                        // goldExchangeSpecified true, while input without field 1 leaves both
                        // members as they were.
                        obj.goldExchangeSpecified = true;
                        // continue goes straight back to the next header and skips the
                        // extension-data fallback after the switch, so only field numbers without
                        // a case ever reach that fallback.
                        continue;
                    }
                    // If field 2 appears more than once, each occurrence overwrites mojoExchange,
                    // so the last one in the stream wins. This matches protobuf's rule for
                    // single-valued scalar fields.
                    case 2:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mojoExchange = value;
                        obj.mojoExchangeSpecified = true;
                        continue;
                    }
                    // Field numbers 3 to 6 have no case here. They are consumed by the fallback
                    // after the switch and kept as extension data on obj rather than being
                    // dropped.
                    case 7:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.goldExchangeContribution = value;
                        obj.goldExchangeContributionSpecified = true;
                        continue;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mojoExchangeContribution = value;
                        obj.mojoExchangeContributionSpecified = true;
                        continue;
                    }
                    // ReadInt32 accepts the full signed range. Negative values are stored as read,
                    // and none of the integer cases checks a minimum or maximum.
                    case 9:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpLevel = value;
                        obj.pvpLevelSpecified = true;
                        continue;
                    }
                    case 10:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpStamina = value;
                        obj.pvpStaminaSpecified = true;
                        continue;
                    }
                    case 11:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpHighScore = value;
                        obj.pvpHighScoreSpecified = true;
                        continue;
                    }
                    case 12:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpLowScore = value;
                        obj.pvpLowScoreSpecified = true;
                        continue;
                    }
                    // Fields 13 and 14 are stored independently, and nothing here relates one to
                    // the other. Any pairing between them is left to the code that consumes
                    // PBGlobalConf.
                    case 13:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpRewardHour = value;
                        obj.pvpRewardHourSpecified = true;
                        continue;
                    }
                    case 14:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpRewardMin = value;
                        obj.pvpRewardMinSpecified = true;
                        continue;
                    }
                    case 15:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.pvpTopNum = value;
                        obj.pvpTopNumSpecified = true;
                        continue;
                    }
                    // Cases depend neither on each other nor on the order of the wire, so fields
                    // can arrive in any sequence and still end up in their own members.
                    case 16:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.sweepOpenLevel = value;
                        obj.sweepOpenLevelSpecified = true;
                        continue;
                    }
                    case 17:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.sweepDefaultCount = value;
                        obj.sweepDefaultCountSpecified = true;
                        continue;
                    }
                    case 18:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.sweepItemId = value;
                        obj.sweepItemIdSpecified = true;
                        continue;
                    }
                    case 19:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.sweepItemShopGid = value;
                        obj.sweepItemShopGidSpecified = true;
                        continue;
                    }
                    case 20:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.staminaItemShopGid = value;
                        obj.staminaItemShopGidSpecified = true;
                        continue;
                    }
                    case 21:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.staminaItemId = value;
                        obj.staminaItemIdSpecified = true;
                        continue;
                    }
                    case 22:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.instanceResetItemId = value;
                        obj.instanceResetItemIdSpecified = true;
                        continue;
                    }
                    case 23:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.instanceResetMojo = value;
                        obj.instanceResetMojoSpecified = true;
                        continue;
                    }
                    case 24:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.staminaRecoverTime = value;
                        obj.staminaRecoverTimeSpecified = true;
                        continue;
                    }
                    case 25:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.powerRecoverTime = value;
                        obj.powerRecoverTimeSpecified = true;
                        continue;
                    }
                    // Field 26 is repeated. It accepts both the unpacked form, with one header per
                    // element, and the packed form, with a single length-delimited block, because
                    // a protobuf writer may use either encoding for a repeated integer field.
                    case 26:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Values are appended to the list that obj already holds. Reading into an
                        // object whose list already has entries therefore adds to them instead of
                        // replacing them.
                        var counts = obj.starChestOpenCounts;
                        if (counts == null)
                        {
                            counts = new List<int>();
                        }
                        // Any wire type other than length-delimited means unpacked encoding. The
                        // header that was just read belongs to a single element.
                        if (reader.WireType != WireType.String)
                        {
                            // value now holds 26, the field number that TryReadFieldHeader must
                            // match to continue the run.
                            value = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it is also field
                            // 26. A run of three such headers carrying 4, 7 and 9 therefore adds
                            // 4, 7 and 9 in one pass. A field 26 that comes after some other field
                            // re-enters this case on a later turn of the outer loop.
                            do
                            {
                                counts.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(value));
                        }
                        else
                        {
                            // Packed form: StartSubItem limits reading to the block's length and
                            // returns a token that holds the outer limit.
                            var token = ProtoReader.StartSubItem(reader);
                            // HasSubValue keeps returning true while bytes remain inside the
                            // block. A block holding the varints 1, 2 and 3 adds three entries.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                counts.Add(reader.ReadInt32());
                            }
                            // EndSubItem has to receive the token from StartSubItem so the reader
                            // returns to the outer message's limit. Without it, the next
                            // ReadFieldHeader would still be bound by the block.
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
                    case 27:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.arenaPVPHeroXp = value;
                        obj.arenaPVPHeroXpSpecified = true;
                        continue;
                    }
                    case 28:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.grabCostPower = value;
                        obj.grabCostPowerSpecified = true;
                        continue;
                    }
                    case 29:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.grabProtectStartTime = value;
                        obj.grabProtectStartTimeSpecified = true;
                        continue;
                    }
                    // Fields 29 and 30 are read as two separate integers, and nothing here checks
                    // how one compares with the other.
                    case 30:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.grabProtectEndTime = value;
                        obj.grabProtectEndTimeSpecified = true;
                        continue;
                    }
                    case 31:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mysteryRefreshTime = value;
                        obj.mysteryRefreshTimeSpecified = true;
                        continue;
                    }
                    case 32:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mysteryItemCount = value;
                        obj.mysteryItemCountSpecified = true;
                        continue;
                    }
                    case 33:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mysteryItemGid = value;
                        obj.mysteryItemGidSpecified = true;
                        continue;
                    }
                    case 34:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mysteryMojoCount = value;
                        obj.mysteryMojoCountSpecified = true;
                        continue;
                    }
                    case 35:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.mysteryFreeCount = value;
                        obj.mysteryFreeCountSpecified = true;
                        continue;
                    }
                    case 36:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.maxHp = value;
                        obj.maxHpSpecified = true;
                        continue;
                    }
                    case 37:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.maxAttack = value;
                        obj.maxAttackSpecified = true;
                        continue;
                    }
                    case 38:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.maxAp = value;
                        obj.maxApSpecified = true;
                        continue;
                    }
                    case 39:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.maxPhysicalArmor = value;
                        obj.maxPhysicalArmorSpecified = true;
                        continue;
                    }
                    // Fields 36 to 41 are only decoded and stored here. The reader doesn't clamp
                    // or compare anything against them.
                    case 40:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.maxMagicArmor = value;
                        obj.maxMagicArmorSpecified = true;
                        continue;
                    }
                    case 41:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.maxAttackRange = value;
                        obj.maxAttackRangeSpecified = true;
                        continue;
                    }
                    case 42:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.shopMaxBuyCount = value;
                        obj.shopMaxBuyCountSpecified = true;
                        continue;
                    }
                    case 43:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.heroResetMojo = value;
                        obj.heroResetMojoSpecified = true;
                        continue;
                    }
                    case 44:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.rookieProtectEndLevel = value;
                        obj.rookieProtectEndLevelSpecified = true;
                        continue;
                    }
                    // Numbers 45 to 47 have no case either and, like 3 to 6, go to the
                    // extension-data fallback.
                    case 48:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.grabOpenLevel = value;
                        obj.grabOpenLevelSpecified = true;
                        continue;
                    }
                    case 49:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.laststory = value;
                        obj.laststorySpecified = true;
                        continue;
                    }
                    case 50:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadString reads a length-delimited UTF-8 value. A zero-length field
                        // yields an empty string, and that empty string is stored.
                        var text = reader.ReadString();
                        // The guard keeps the member's earlier value if no string comes back.
                        if (text != null)
                        {
                            obj.customerServiceUrl = text;
                        }
                        // The flag is set whether or not the member changed, so a present field 50
                        // is always marked as specified.
                        obj.customerServiceUrlSpecified = true;
                        continue;
                    }
                    case 51:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.dailyTaskOpenLevel = value;
                        obj.dailyTaskOpenLevelSpecified = true;
                        continue;
                    }
                    case 52:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.eliteInstanceOpenLevel = value;
                        obj.eliteInstanceOpenLevelSpecified = true;
                        continue;
                    }
                    case 53:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.eliteInstanceDayCount = value;
                        obj.eliteInstanceDayCountSpecified = true;
                        continue;
                    }
                    case 54:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.crusadeOpenLevel = value;
                        obj.crusadeOpenLevelSpecified = true;
                        continue;
                    }
                    case 55:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.displaySweepVipLevel = value;
                        obj.displaySweepVipLevelSpecified = true;
                        continue;
                    }
                    case 56:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.monthCardRenewDay = value;
                        obj.monthCardRenewDaySpecified = true;
                        continue;
                    }
                    case 57:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.repeatSweepOpenLevel = value;
                        obj.repeatSweepOpenLevelSpecified = true;
                        continue;
                    }
                    case 58:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.promptLevel = value;
                        obj.promptLevelSpecified = true;
                        continue;
                    }
                    case 59:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.raidInstanceLevel = value;
                        obj.raidInstanceLevelSpecified = true;
                        continue;
                    }
                    case 60:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.arenaRefreshMojo = value;
                        obj.arenaRefreshMojoSpecified = true;
                        continue;
                    }
                    case 61:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.autoSkillLevel = value;
                        obj.autoSkillLevelSpecified = true;
                        continue;
                    }
                    case 62:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.battleFightTime = value;
                        obj.battleFightTimeSpecified = true;
                        continue;
                    }
                    case 63:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        obj.gemShopRefreshMojo = value;
                        obj.gemShopRefreshMojoSpecified = true;
                        continue;
                    }
                    case 64:
                    {
                        if (obj == null)
                        {
                            var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadBoolean decodes the field's varint, reading 0 as false and 1 as
                        // true.
                        var flag = reader.ReadBoolean();
                        obj.showFeedback = flag;
                        // As with the integer fields, a sent false is marked as specified, which
                        // tells it apart from a missing showFeedback.
                        obj.showFeedbackSpecified = true;
                        continue;
                    }
                }
                // Control reaches this point only for field numbers that no case handled, because
                // every case ends with continue. obj is created here too, so a message made only
                // of unknown fields still gets an object to hold them.
                if (obj == null)
                {
                    var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // AppendExtensionData consumes the current field's payload and keeps it in obj's
                // extension data, so the field survives a later write instead of being lost.
                reader.AppendExtensionData(obj);
            }
            // When the input has no fields at all, such as an empty buffer, the loop never creates
            // obj. This block makes sure a caller that passed null still gets a fresh, registered
            // PBGlobalConf.
            if (obj == null)
            {
                var created = new com.zenmera.highlordserver.proto.config.PBGlobalConf();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Serializes a PBGlobalEnumConf. The type declares no fields of its own, so the output
        /// consists only of the extension data it carries.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf obj, ProtoWriter writer) {
            // Only the exact type is accepted. A derived instance throws through
            // ThrowUnexpectedSubtype before anything is written, which keeps data from a subtype
            // out of this message's encoding.
            if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf), obj.GetType());
            }
            // The unknown fields that the Read below captured are emitted again here, so a message
            // read and then written keeps all of its fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a PBGlobalEnumConf, in which every field number counts as unknown. A message
        /// carrying fields 1 and 5, for example, is held entirely in extension data and produced
        /// again by the Write above.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGlobalEnumConf Read(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf obj, ProtoReader reader) {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // The object is created on the first header. It is registered before the first
                // field is appended, following the same order as the PBGlobalConf reader.
                if (obj == null)
                {
                    var created = new com.zenmera.highlordserver.proto.config.PBGlobalEnumConf();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Each field is consumed whole here. If it weren't, ReadFieldHeader would find the
                // reader still inside the field's payload on the next turn.
                reader.AppendExtensionData(obj);
            }
            // With empty input the loop body never runs, so an object is created here and the
            // method never returns null.
            if (obj == null)
            {
                var created = new com.zenmera.highlordserver.proto.config.PBGlobalEnumConf();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes a PBHeroStatus as protobuf field 1 with varint encoding, using the fixed numbers
        /// NOT_RECRUITED = 0, IN_STABLE = 1 and FIRE_OUT = 2.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus status, ProtoWriter writer) {
            // The header goes out first because every branch below writes exactly one Int32
            // payload under it.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The switch maps each named member to its number explicitly, so the wire numbers
            // depend only on these cases and not on the enum's declared values. IN_STABLE, for
            // example, is always written as 1.
            switch (status) {
                case PBGlobalEnumConf.PBHeroStatus.NOT_RECRUITED:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case PBGlobalEnumConf.PBHeroStatus.IN_STABLE:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case PBGlobalEnumConf.PBHeroStatus.FIRE_OUT:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                // Any value outside the three named members, such as a cast integer, is rejected
                // through ThrowEnumException rather than written as a raw number.
                default:
                    ProtoWriter.ThrowEnumException(writer, status);
                    break;
            }
        }
        /// <summary>
        /// Reads one varint and turns it into a PBHeroStatus using the same mapping as the Write
        /// above. The value the caller passes in plays no part in the result.
        /// </summary>
        private static com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus Read(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus status, ProtoReader reader) {
            // result starts at the enum's default so it holds a value on every path. The default
            // branch throws, so that starting value is never returned for an unrecognised number.
            com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus result = default(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus);
            int num = reader.ReadInt32();
            // Each accepted number maps to one member. A wire value of 2, for instance, gives
            // FIRE_OUT.
            switch (num) {
                case 0:
                    result = PBGlobalEnumConf.PBHeroStatus.NOT_RECRUITED;
                    break;
                case 1:
                    result = PBGlobalEnumConf.PBHeroStatus.IN_STABLE;
                    break;
                case 2:
                    result = PBGlobalEnumConf.PBHeroStatus.FIRE_OUT;
                    break;
                // Numbers other than 0, 1 and 2 throw through ThrowEnumException, which names the
                // enum type and the number that was read.
                default:
                    reader.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus), num);
                    break;
            }
            return result;
        }
    }
}
