/*
 * Serializes a PBConf configuration object into protobuf wire format through protobuf-net's
 * ProtoWriter. Write first checks that the object is exactly PBConf, then walks its fields in
 * ascending field-number order. Each list becomes one length-delimited entry per element, each
 * single sub-message becomes one entry when it is non-null, and the version integer is written as
 * a varint. Every nested message is wrapped in StartSubItem and EndSubItem around a call to the
 * Write overload for its type, so the token nesting follows the data nesting. Any extension data
 * held on the object is appended after all known fields.
 */
namespace com.zenmera.highlord {
  
public sealed partial class ConfigSerializer: global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes every known field of obj to writer and returns nothing, so the caller owns the writer
    /// and must flush or close it afterwards. obj must not be null, because the first step calls
    /// GetType on it and would throw a NullReferenceException. Field numbers 17, 19, 37 and 45 are
    /// never written here, so a reader sees them only if they arrive through extension data.
    /// </summary>
    private static void Write(global::com.zenmera.highlordserver.proto.config.PBConf obj, global::ProtoBuf.ProtoWriter writer) {
        // The object casts make this a reference comparison of the two Type instances, so it
        // matches only the exact PBConf type. A derived instance throws through
        // ThrowUnexpectedSubtype instead of being written as if it were a plain PBConf, which
        // would drop the subclass's extra state.
        if ((object)(((object)obj).GetType()) != (object)(typeof(global::com.zenmera.highlordserver.proto.config.PBConf))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBConf), ((object)obj).GetType());
        // A null list and an empty list give the same bytes: nothing at all for field 1. A reader
        // therefore cannot tell the two apart afterwards.
        if (obj.warriorConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBWarriorConf subObj in obj.warriorConf) {
                // Wire type String is protobuf's length-delimited type, the one used for embedded
                // messages. The tag varint is (field << 3) | 2, so field 1 gives (1 << 3) | 2 =
                // 10, a single byte 0x0A. Every element repeats this header, because the list is
                // written unpacked as one tagged entry per element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited region for subObj and returns a token.
                // That token must be handed back to the matching EndSubItem, which lets the writer
                // determine and record the byte length of everything written in between.
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                // Overload resolution on the loop variable's declared type, PBWarriorConf, picks
                // the Write overload for that message type. That call writes the element's own
                // fields inside the region just opened. It may open and close nested regions of
                // its own, which is fine as long as each is closed before this one.
                Write(subObj, writer);
                // Closing with this element's token finishes its length prefix. Reordering these
                // three calls, or skipping EndSubItem on some path, would leave the regions
                // unbalanced and corrupt the framing of every later field.
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.buildingConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBBuildingConf subObj in obj.buildingConf) {
                // This is the same four-step pattern with field number 2. Every list below repeats
                // it with its own number and element type, so a new list field should copy the
                // block exactly and change only those two things.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // paramsConf is a single sub-message, not a list. It is written at most once as field 3
        // and skipped entirely when null.
        if (obj.paramsConf != null) {
            // The value is copied into a local so the header, region and nested Write all act on
            // the same reference, even if the field were reassigned during the call.
            com.zenmera.highlordserver.proto.config.PBParamsConfig subObj = obj.paramsConf;
            // The header and wire type match those used for list elements. On the wire, a single
            // message differs from a one-element list only in what the reader's schema expects for
            // field 3.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
            Write(subObj, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
        }
        if (obj.heroSkillConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBHeroSkillConf subObj in obj.heroSkillConf) {
                // Field 4 holds PBHeroSkillConf elements. Field 32 further down reuses the same
                // element type for monsterSkillConf, so both lists share one nested Write overload
                // and only the field number tells them apart.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.equipConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBEquipConf subObj in obj.equipConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.soulFragmentConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBSoulFragmentConf subObj in obj.soulFragmentConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.gemConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBGemConf subObj in obj.gemConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.techConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBTechConf subObj in obj.techConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.skillConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBSkillConf subObj in obj.skillConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.attackArmorConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBAttackArmorConf subObj in obj.attackArmorConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // tasks is field 11. Its header tag is (11 << 3) | 2 = 90, still a single byte, as are all
        // tags up to field 15, where (15 << 3) | 2 = 122.
        if (obj.tasks != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBTaskConf subObj in obj.tasks) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        {
            // version has no null check, so it is always written, even when it is 0. In this
            // writer, field 12 is the only plain scalar of PBConf.
            int subObj = obj.version;
            // Wire type Variant gives the tag (12 << 3) | 0 = 96, a single byte 0x60, followed by
            // the value as a varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 emits the value as a base-128 varint, with the low seven bits first and
            // the high bit set on every byte except the last. For example, 300 becomes the two
            // bytes 0xAC 0x02, and 0 becomes 0x00. A negative version is sign-extended to 64 bits
            // and therefore always takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(subObj, writer);
        }
        if (obj.dailyTasks != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBDailyTaskConf subObj in obj.dailyTasks) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // items is field 14. The lists written here follow no shared element type, so each loop
        // variable is typed to its own list, which also decides which Write overload runs.
        if (obj.items != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBItemConf subObj in obj.items) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.storeItems != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBStoreConf subObj in obj.storeItems) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // instanceItems is field 16, the first field here whose tag needs two varint bytes. The
        // tag (16 << 3) | 2 = 130 is written as 0x82 0x01, so every element from this field on
        // carries one more byte of header than the fields above.
        if (obj.instanceItems != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBInstanceConf subObj in obj.instanceItems) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // Field numbers jump from 16 to 18 here. Fields are still written in strictly ascending
        // order, which matches the canonical protobuf field order, though readers also accept any
        // order.
        if (obj.enlargeInstanceItems != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBEnlargeInstanceConf subObj in obj.enlargeInstanceItems) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // globalConf is a single sub-message written as field 20. Its tag (20 << 3) | 2 = 162 is
        // encoded as 0xA2 0x01.
        if (obj.globalConf != null) {
            com.zenmera.highlordserver.proto.config.PBGlobalConf subObj = obj.globalConf;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
            Write(subObj, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
        }
        if (obj.iconConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBIconConf subObj in obj.iconConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.levelConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBUserLevelConf subObj in obj.levelConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // initConf and attrMapping, fields 23 and 24, are single sub-messages like paramsConf.
        // Each is written once when non-null and left out when null.
        if (obj.initConf != null) {
            com.zenmera.highlordserver.proto.config.PBUserInitConf subObj = obj.initConf;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
            Write(subObj, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
        }
        if (obj.attrMapping != null) {
            com.zenmera.highlordserver.proto.config.PBAttrMappingConf subObj = obj.attrMapping;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
            Write(subObj, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
        }
        if (obj.heroTeamConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBHeroTeamConf subObj in obj.heroTeamConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.heroArtifactConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBHeroArtifactConf subObj in obj.heroArtifactConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.artifacts != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBArtifactConf subObj in obj.artifacts) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.artiFragments != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBArtifactFragmentConf subObj in obj.artiFragments) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.equipEnhanceConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBEquipEnhanceConf subObj in obj.equipEnhanceConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.conditionsConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBConditionsConf subObj in obj.conditionsConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.heroLevelConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBHeroLevelConf subObj in obj.heroLevelConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // monsterSkillConf uses the PBHeroSkillConf element type already used by field 4. A change
        // to that overload's output therefore affects both lists.
        if (obj.monsterSkillConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBHeroSkillConf subObj in obj.monsterSkillConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.tavernRewardConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBTavernRewardConf subObj in obj.tavernRewardConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.flagConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBFlagEffectConf subObj in obj.flagConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.tavernConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBTavernConf subObj in obj.tavernConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // powerRankConf is the last single sub-message in this writer, written as field 36. It is
        // followed by list fields only.
        if (obj.powerRankConf != null) {
            com.zenmera.highlordserver.proto.config.PBPowerRankConf subObj = obj.powerRankConf;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
            Write(subObj, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
        }
        // The number jumps from 36 to 38 here. Field 37 is never written by this method.
        if (obj.starChestConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBStarChestConf subObj in obj.starChestConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.mysteryShopConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBMysteryShopConf subObj in obj.mysteryShopConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.arenaShopConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBArenaShopConf subObj in obj.arenaShopConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.arenaPVPRewards != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBArenaPVPRewardConf subObj in obj.arenaPVPRewards) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.guideConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBGuideConf subObj in obj.guideConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.scenarioConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBScenarioConf subObj in obj.scenarioConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.equipFragmentConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBEquipFragmentConf subObj in obj.equipFragmentConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // The number jumps from 44 to 46 here. Field 45 is never written by this method.
        if (obj.guideDetails != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBGuideDetailConf subObj in obj.guideDetails) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.raidConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBRaidConf subObj in obj.raidConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.attributeConfs != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBAttributeConf subObj in obj.attributeConfs) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.eliteInstanceItems != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBEliteInstanceConf subObj in obj.eliteInstanceItems) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.scrolls != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBScrollConf subObj in obj.scrolls) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.crusadeBonuses != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBCrusadeBonus subObj in obj.crusadeBonuses) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.vipConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBVipConf subObj in obj.vipConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        if (obj.gemFragmentConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBGemFragmentConf subObj in obj.gemFragmentConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // gemShopConf is the highest known field, 54. Its tag (54 << 3) | 2 = 434 is written as
        // 0xB2 0x03.
        if (obj.gemShopConf != null) {
            foreach (com.zenmera.highlordserver.proto.config.PBGemShopConf subObj in obj.gemShopConf) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subToken, writer);
            }
        }
        // protobuf-net copies any extension data held by obj, such as fields read earlier that the
        // type does not declare, to the stream after all known fields. Placing this call last
        // keeps the known fields in ascending order, with the extra bytes following them, and it
        // adds nothing when obj carries no such data.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
}
