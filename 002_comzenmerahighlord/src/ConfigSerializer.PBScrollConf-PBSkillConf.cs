/*
 * Reads a scroll synthesis entry from a protobuf-net ProtoReader and writes a skill config to a
 * ProtoWriter, both as private static members of a TypeModel subclass. Read walks field headers
 * until the reader reports the end, creating its target only when needed and keeping unrecognised
 * fields as extension data. Write emits fields in ascending field-number order, each scalar only
 * when its Specified flag is set and, for strings, only when the value is non-null. Lists are
 * written one header per element, nested messages go through other Write overloads between
 * StartSubItem and EndSubItem, enums are range-checked, and captured extension data is appended
 * last.
 */
using System.Collections.Generic;
using ProtoBuf;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord {
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Merges into conf when the caller passes an instance; otherwise conf stays null until a
        /// field or the end of input forces one to be created. The returned object is never null.
        /// </summary>
        private static PBScrollConf.PBScrollConfSynthesisConf Read(PBScrollConf.PBScrollConfSynthesisConf conf, ProtoReader reader) {
            int field;
            // ReadFieldHeader yields the next field number, or zero when the current message or
            // sub-item ends, which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0) {
                // Creation sits inside the loop so a passed-in instance is reused, and a fresh one
                // is made only once, before the first field is stored. NoteObject registers the
                // new object with the reader before any field is assigned.
                if (conf == null) {
                    PBScrollConf.PBScrollConfSynthesisConf created = new PBScrollConf.PBScrollConfSynthesisConf();
                    ProtoReader.NoteObject(created, reader);
                    conf = created;
                }
                switch (field) {
                    case 1:
                        conf.gid = reader.ReadInt32();
                        // The Specified flag, not the value, tells a writer the field was present,
                        // so a gid of 0 read from the stream is still marked as set.
                        conf.gidSpecified = true;
                        break;
                    case 2:
                        conf.count = reader.ReadInt32();
                        // As with gid, count 0 counts as present once this flag is set.
                        conf.countSpecified = true;
                        break;
                    default:
                        // Any field number other than 1 or 2, for example 3, is copied into conf's
                        // extension data rather than dropped, so it can be kept with the object.
                        reader.AppendExtensionData(conf);
                        break;
                }
            }
            // Reached with conf still null only when the caller passed null and the message had no
            // fields at all. An empty message therefore produces a default instance with both
            // Specified flags false.
            if (conf == null) {
                PBScrollConf.PBScrollConfSynthesisConf created = new PBScrollConf.PBScrollConfSynthesisConf();
                ProtoReader.NoteObject(created, reader);
                conf = created;
            }
            return conf;
        }

        /// <summary>
        /// Requires a non-null skill, since GetType is called on it straight away. Fields are
        /// written in ascending number order, from 1 up to 152.
        /// </summary>
        private static void Write(PBSkillConf skill, ProtoWriter writer) {
            // Only the exact PBSkillConf type is accepted. An instance of a derived type is passed
            // to ThrowUnexpectedSubtype instead of being written as its base.
            if (skill.GetType() != typeof(PBSkillConf)) {
                ThrowUnexpectedSubtype(typeof(PBSkillConf), skill.GetType());
            }
            // Numeric scalars depend only on their flag. A gid of 0 with the flag set is written,
            // while a non-zero gid with the flag cleared is skipped.
            if (skill.gidSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.gid, writer);
            }
            // String fields need both the flag and a non-null value, so a flagged null icon is
            // left out and no header is written.
            if (skill.iconSpecified && skill.icon != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(skill.icon, writer);
            }
            if (skill.cooldownSpecified) {
                // Floats use the Fixed32 wire type, so each one takes four bytes after its header
                // whatever its value.
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.cooldown, writer);
            }
            if (skill.triggerPossibilitySpecified) {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.triggerPossibility, writer);
            }
            // The enum is cast to int and checked against 0..2 after its field-8 header is
            // written. A value of 3 goes to ThrowEnumException instead of being written.
            if (skill.targetPriority2EnumSpecified) {
                int targetPriority2 = (int)skill.targetPriority2Enum;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                if (targetPriority2 >= 0 && targetPriority2 <= 2) {
                    ProtoWriter.WriteInt32(targetPriority2, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.targetPriority2Enum);
                }
            }
            if (skill.spellTypeSpecified) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.spellType, writer);
            }
            // The int list is written unpacked: each element gets its own field-13 header. A list
            // [4, 7] gives two header and value pairs. A null or empty list writes nothing.
            List<int> banFlags = skill.banFlags;
            if (banFlags != null) {
                foreach (int banFlag in banFlags) {
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(banFlag, writer);
                }
            }
            if (skill.interruptPowerSpecified) {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.interruptPower, writer);
            }
            if (skill.steelArmorPowerSpecified) {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.steelArmorPower, writer);
            }
            if (skill.nameIdSpecified && skill.nameId != null) {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                ProtoWriter.WriteString(skill.nameId, writer);
            }
            if (skill.energeCostSpecified) {
                ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.energeCost, writer);
            }
            // Each effect detail is a length-delimited sub-message under field 25. The token from
            // StartSubItem must be passed to the matching EndSubItem after the nested Write, so
            // that the sub-item is closed in the same order it was opened.
            List<PBSkillEffectDetailConf> effectDetails = skill.effectDetailList;
            if (effectDetails != null) {
                foreach (PBSkillEffectDetailConf effectDetail in effectDetails) {
                    ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(effectDetail, writer);
                    Write(effectDetail, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Level entries follow the same sub-message pattern under field 26, one header per
            // list element.
            List<PBSkillLevelConf> levelConfs = skill.levelConfs;
            if (levelConfs != null) {
                foreach (PBSkillLevelConf levelConf in levelConfs) {
                    ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(levelConf, writer);
                    Write(levelConf, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (skill.startEffectSpecified && skill.startEffect != null) {
                ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
                ProtoWriter.WriteString(skill.startEffect, writer);
            }
            if (skill.startEffectDelaySpecified) {
                ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.startEffectDelay, writer);
            }
            if (skill.animationSpecified && skill.animation != null) {
                ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                ProtoWriter.WriteString(skill.animation, writer);
            }
            if (skill.buffEffectSpecified && skill.buffEffect != null) {
                ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                ProtoWriter.WriteString(skill.buffEffect, writer);
            }
            if (skill.debuffEffectSpecified && skill.debuffEffect != null) {
                ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                ProtoWriter.WriteString(skill.debuffEffect, writer);
            }
            // Written only when the flag is set. There is no check on the integer value here.
            if (skill.buffEffectPonitSpecified) {
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.buffEffectPonit, writer);
            }
            if (skill.flyEffectSpecified && skill.flyEffect != null) {
                ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                ProtoWriter.WriteString(skill.flyEffect, writer);
            }
            if (skill.hitEffectSpecified && skill.hitEffect != null) {
                ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
                ProtoWriter.WriteString(skill.hitEffect, writer);
            }
            if (skill.endEffectSpecified && skill.endEffect != null) {
                ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                ProtoWriter.WriteString(skill.endEffect, writer);
            }
            if (skill.gravitySpecified) {
                ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.gravity, writer);
            }
            if (skill.pathTypeSpecified) {
                ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.pathType, writer);
            }
            if (skill.hitBoneSpecified) {
                ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.hitBone, writer);
            }
            if (skill.actTurningSpecified) {
                ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.actTurning, writer);
            }
            if (skill.attackDelaySpecified) {
                ProtoWriter.WriteFieldHeader(47, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.attackDelay, writer);
            }
            if (skill.hitSoundSpecified && skill.hitSound != null) {
                ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
                ProtoWriter.WriteString(skill.hitSound, writer);
            }
            if (skill.shakeCameraSpecified) {
                ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
                // The bool is written with the Variant wire type under field 49.
                ProtoWriter.WriteBoolean(skill.shakeCamera, writer);
            }
            if (skill.weaponSpeedSpecified) {
                ProtoWriter.WriteFieldHeader(50, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.weaponSpeed, writer);
            }
            if (skill.attackTotalTimeSpecified) {
                ProtoWriter.WriteFieldHeader(51, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.attackTotalTime, writer);
            }
            if (skill.attackDoTimeSpecified) {
                ProtoWriter.WriteFieldHeader(52, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.attackDoTime, writer);
            }
            if (skill.shakeDelaySpecified) {
                ProtoWriter.WriteFieldHeader(53, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.shakeDelay, writer);
            }
            if (skill.shakeDurationSpecified) {
                ProtoWriter.WriteFieldHeader(54, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.shakeDuration, writer);
            }
            if (skill.shakePowerSpecified && skill.shakePower != null) {
                ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
                ProtoWriter.WriteString(skill.shakePower, writer);
            }
            if (skill.healEffectSpecified && skill.healEffect != null) {
                ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
                ProtoWriter.WriteString(skill.healEffect, writer);
            }
            // Repeated floats are also unpacked: each weight gets its own field-57 header and four
            // Fixed32 bytes, so three weights produce three header and value pairs.
            List<float> animationWeights = skill.animationWeights;
            if (animationWeights != null) {
                foreach (float weight in animationWeights) {
                    ProtoWriter.WriteFieldHeader(57, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(weight, writer);
                }
            }
            if (skill.deadEffectSpecified && skill.deadEffect != null) {
                ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
                ProtoWriter.WriteString(skill.deadEffect, writer);
            }
            if (skill.deadEffectDelaySpecified) {
                ProtoWriter.WriteFieldHeader(59, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.deadEffectDelay, writer);
            }
            if (skill.hasHitSoundSpecified) {
                ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
                ProtoWriter.WriteInt32(skill.hasHitSound, writer);
            }
            // The branch list is written one field-61 header per int, in list order. A null list
            // is skipped.
            List<int> branchInfo = skill.branchInfo;
            if (branchInfo != null) {
                foreach (int branch in branchInfo) {
                    ProtoWriter.WriteFieldHeader(61, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(branch, writer);
                }
            }
            if (skill.starSoundSpecified && skill.starSound != null) {
                ProtoWriter.WriteFieldHeader(62, WireType.String, writer);
                ProtoWriter.WriteString(skill.starSound, writer);
            }
            if (skill.hitEffectOffsetSpecified) {
                ProtoWriter.WriteFieldHeader(63, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.hitEffectOffset, writer);
            }
            if (skill.hurtDurationSpecified) {
                ProtoWriter.WriteFieldHeader(64, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(skill.hurtDuration, writer);
            }
            // This float list is written separately from the single shakePower string at field 55,
            // so both can appear in the output.
            List<float> shakePowers = skill.shakePowers;
            if (shakePowers != null) {
                foreach (float shakePower in shakePowers) {
                    ProtoWriter.WriteFieldHeader(65, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(shakePower, writer);
                }
            }
            // From here on, field numbers above 15 need a two-byte tag. For example, field 104
            // with Variant gives tag 104 × 8 + 0 = 832, which takes two varint bytes. Allowed
            // attackType values are 0 and 1.
            if (skill.attackTypeEnumSpecified) {
                int attackType = (int)skill.attackTypeEnum;
                ProtoWriter.WriteFieldHeader(104, WireType.Variant, writer);
                if (attackType >= 0 && attackType <= 1) {
                    ProtoWriter.WriteInt32(attackType, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.attackTypeEnum);
                }
            }
            // Allowed triggerType values are 0..2. Any other cast value goes to ThrowEnumException
            // after the header is written.
            if (skill.triggerTypeEnumSpecified) {
                int triggerType = (int)skill.triggerTypeEnum;
                ProtoWriter.WriteFieldHeader(105, WireType.Variant, writer);
                if (triggerType >= 0 && triggerType <= 2) {
                    ProtoWriter.WriteInt32(triggerType, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.triggerTypeEnum);
                }
            }
            // Allowed spellExecuteType values are 0..3, so a value of 4 goes to
            // ThrowEnumException.
            if (skill.spellExecuteTypeEnumSpecified) {
                int spellExecuteType = (int)skill.spellExecuteTypeEnum;
                ProtoWriter.WriteFieldHeader(108, WireType.Variant, writer);
                if (spellExecuteType >= 0 && spellExecuteType <= 3) {
                    ProtoWriter.WriteInt32(spellExecuteType, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.spellExecuteTypeEnum);
                }
            }
            // Allowed targetPosition values are 0..4, the widest range checked in this method.
            if (skill.targetPositionEnumSpecified) {
                int targetPosition = (int)skill.targetPositionEnum;
                ProtoWriter.WriteFieldHeader(109, WireType.Variant, writer);
                if (targetPosition >= 0 && targetPosition <= 4) {
                    ProtoWriter.WriteInt32(targetPosition, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.targetPositionEnum);
                }
            }
            // Allowed targetGroup values are 0 and 1 only.
            if (skill.targetGroupEnumSpecified) {
                int targetGroup = (int)skill.targetGroupEnum;
                ProtoWriter.WriteFieldHeader(110, WireType.Variant, writer);
                if (targetGroup >= 0 && targetGroup <= 1) {
                    ProtoWriter.WriteInt32(targetGroup, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.targetGroupEnum);
                }
            }
            // Uses the same 0..2 range as targetPriority2 at field 8, but it is written under its
            // own field number, 111.
            if (skill.targetPriorityEnumSpecified) {
                int targetPriority = (int)skill.targetPriorityEnum;
                ProtoWriter.WriteFieldHeader(111, WireType.Variant, writer);
                if (targetPriority >= 0 && targetPriority <= 2) {
                    ProtoWriter.WriteInt32(targetPriority, writer);
                } else {
                    ProtoWriter.ThrowEnumException(writer, skill.targetPriorityEnum);
                }
            }
            // Each string in the list gets its own field-132 header. No Specified flag applies to
            // lists, so only a null list is skipped.
            List<string> animations = skill.animations;
            if (animations != null) {
                foreach (string animation in animations) {
                    ProtoWriter.WriteFieldHeader(132, WireType.String, writer);
                    ProtoWriter.WriteString(animation, writer);
                }
            }
            // The X, Y and Z coordinate lists are written as three independent repeated fields,
            // 142, 143 and 144. This method does not check that their lengths match.
            List<float> weaponStartPositionXs = skill.weaponStartPositionXs;
            if (weaponStartPositionXs != null) {
                foreach (float x in weaponStartPositionXs) {
                    ProtoWriter.WriteFieldHeader(142, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(x, writer);
                }
            }
            List<float> weaponStartPositionYs = skill.weaponStartPositionYs;
            if (weaponStartPositionYs != null) {
                foreach (float y in weaponStartPositionYs) {
                    ProtoWriter.WriteFieldHeader(143, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(y, writer);
                }
            }
            List<float> weaponStartPositionZs = skill.weaponStartPositionZs;
            if (weaponStartPositionZs != null) {
                foreach (float z in weaponStartPositionZs) {
                    ProtoWriter.WriteFieldHeader(144, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(z, writer);
                }
            }
            // This list under field 151 is written in addition to the single attackTotalTime at
            // field 51, so both can appear in the output.
            List<float> attackTotalTimes = skill.attackTotalTimes;
            if (attackTotalTimes != null) {
                foreach (float totalTime in attackTotalTimes) {
                    ProtoWriter.WriteFieldHeader(151, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(totalTime, writer);
                }
            }
            // Written the same way as attackTotalTimes, one Fixed32 value per element under field
            // 152.
            List<float> attackDoTimes = skill.attackDoTimes;
            if (attackDoTimes != null) {
                foreach (float doTime in attackDoTimes) {
                    ProtoWriter.WriteFieldHeader(152, WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(doTime, writer);
                }
            }
            // Extension data captured from unknown fields is written after every known field, so
            // it appears at the end of the skill's output.
            ProtoWriter.AppendExtensionData(skill, writer);
        }
    }
}
