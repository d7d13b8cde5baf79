/*
 * Encodes a PBWarriorConf instance into protobuf wire format on the given ProtoWriter, writing
 * fields in ascending field-number order from 1 to 89. An optional scalar is written only when its
 * matching Specified flag is true, and an optional string needs both the flag and a non-null
 * value. Repeated fields get one header per element, so they are unpacked and a null or empty
 * collection adds nothing. Nested messages are framed by StartSubItem and EndSubItem around a call
 * to the Write overload for the element's type. Any extension data held by the instance is
 * appended after all known fields.
 */
namespace com.zenmera.highlord {
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes only the message body and leaves framing to the caller. When this message is
        /// itself nested, the caller has already written the header and opened a sub-item, just as
        /// this method does for its own children at fields 47, 48 and 85. The instance must be
        /// non-null, because the GetType call on the next lines would otherwise throw
        /// NullReferenceException before anything is written.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.config.PBWarriorConf instance, ProtoBuf.ProtoWriter dest) {
            var _instance = instance;
            // Compares exact runtime types, so an instance of any class derived from PBWarriorConf
            // is rejected through ThrowUnexpectedSubtype. It is not encoded as its base type,
            // which would silently drop the derived members.
            if (_instance.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBWarriorConf)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBWarriorConf), _instance.GetType());
            }
            // When a Specified flag is false, nothing is written, and a reader sees the field as
            // absent rather than as zero. Each header is the field number shifted left three bits,
            // ORed with the wire type and sent as a varint. Field 1 with Variant (0) gives 0x08,
            // so a gid of 150 encodes as 08 96 01.
            if (_instance.gidSpecified) {
                var gid = _instance.gid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(gid, dest);
            }
            // The category is written as its wire number, not as the runtime enum value. SOLDIER is
            // 0, HERO 1, MONSTER 2, WALL 3 and BLOCK 4, so the mapping must change
            // together with the enum's members.
            if (_instance.categorySpecified) {
                var category = _instance.category;
                // The header for field 4 is written before the value is checked. A value that
                // matches none of the five members therefore reaches ThrowEnumException with a tag
                // already in dest, so the output of a failed call must be discarded.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                var category_enum = category;
                if (category_enum == com.zenmera.highlordserver.proto.config.PBWarriorCategory.SOLDIER)
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                else if (category_enum == com.zenmera.highlordserver.proto.config.PBWarriorCategory.HERO)
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                else if (category_enum == com.zenmera.highlordserver.proto.config.PBWarriorCategory.MONSTER)
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                else if (category_enum == com.zenmera.highlordserver.proto.config.PBWarriorCategory.WALL)
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                else if (category_enum == com.zenmera.highlordserver.proto.config.PBWarriorCategory.BLOCK)
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                else
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, category);
            }
            // Int32 fields use plain varint encoding, not zigzag. A height of 3 costs one byte
            // after the tag, but a negative value such as -1 is sign-extended to 64 bits and takes
            // ten bytes (FF FF FF FF FF FF FF FF FF 01). The same applies to width, population,
            // attackRange, uiDirection, mirror, uiMirror and showId.
            if (_instance.heightSpecified) {
                var height = _instance.height;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(height, dest);
            }
            if (_instance.widthSpecified) {
                var width = _instance.width;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(width, dest);
            }
            if (_instance.populationSpecified) {
                var population = _instance.population;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(population, dest);
            }
            // Fields are written in ascending number (1, 4, 5, 6, 7, 8, 11, ...). Readers accept
            // any order, but a new field added in its numeric slot keeps that ordering intact.
            if (_instance.attackRangeSpecified) {
                var attackRange = _instance.attackRange;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(attackRange, dest);
            }
            if (_instance.moveSpeedSpecified) {
                var moveSpeed = _instance.moveSpeed;
                // Floats use Fixed32 (wire type 5), which is always four little-endian bytes
                // whatever the value. Field 11 gives the tag 11 << 3 | 5 = 0x5D, so a moveSpeed of
                // 1.5f encodes as 5D 00 00 C0 3F.
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(moveSpeed, dest);
            }
            if (_instance.baseShootSpecified) {
                var baseShoot = _instance.baseShoot;
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(baseShoot, dest);
            }
            if (_instance.baseDodgeSpecified) {
                var baseDodge = _instance.baseDodge;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(baseDodge, dest);
            }
            if (_instance.baseCriticalSpecified) {
                var baseCritical = _instance.baseCritical;
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(baseCritical, dest);
            }
            if (_instance.baseViolenceSpecified) {
                var baseViolence = _instance.baseViolence;
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(baseViolence, dest);
            }
            if (_instance.baseTenacitySpecified) {
                var baseTenacity = _instance.baseTenacity;
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(baseTenacity, dest);
            }
            if (_instance.baseHpPerSecondSpecified) {
                var baseHpPerSecond = _instance.baseHpPerSecond;
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(baseHpPerSecond, dest);
            }
            // From field 16 upward, the tag no longer fits in one varint byte. Field 37 with
            // Fixed32 gives 301, which is sent as AD 02, so each float from here on costs six
            // bytes.
            if (_instance.shadowXSpecified) {
                var shadowX = _instance.shadowX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(shadowX, dest);
            }
            if (_instance.shadowYSpecified) {
                var shadowY = _instance.shadowY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(shadowY, dest);
            }
            // Strings pass two gates: the Specified flag and a null check. If the flag is true but
            // the value is null, field 39 is omitted silently rather than failing. A non-null
            // string is written as a length-delimited UTF-8 payload, and field 39 with wire type 2
            // gives the tag 314, sent as BA 02.
            if (_instance.modelSpecified) {
                var model = _instance.model;
                if (model != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(model, dest);
                }
            }
            if (_instance.textureSpecified) {
                var texture = _instance.texture;
                if (texture != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(texture, dest);
                }
            }
            if (_instance.attackedPointSpecified) {
                var attackedPoint = _instance.attackedPoint;
                if (attackedPoint != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(attackedPoint, dest);
                }
            }
            if (_instance.headPointSpecified) {
                var headPoint = _instance.headPoint;
                if (headPoint != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(headPoint, dest);
                }
            }
            if (_instance.iconSpecified) {
                var icon = _instance.icon;
                if (icon != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(icon, dest);
                }
            }
            // Repeated nested messages have no Specified flag, so presence depends on the
            // collection alone. A null list and an empty list both write nothing. Each element
            // gets its own field-47 header (tag 378, sent as FA 02) followed by its own
            // length-prefixed body.
            var warriorLevel = _instance.warriorLevel;
            if (warriorLevel != null)
                foreach (var k in warriorLevel) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested body so the writer can supply
                    // its length prefix. Every token must be closed by its matching EndSubItem
                    // before the next field header is written, or the framing of every later field
                    // is wrong.
                    var token = ProtoBuf.ProtoWriter.StartSubItem(k, dest);
                    // Resolves to the Write overload for the element type rather than to this
                    // method. Nesting depth therefore grows with the data, by one level per
                    // sub-item.
                    Write(k, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            // The single nested message in field 48 is written whenever the reference is non-null,
            // with no Specified flag to check. A null reference means field 48 is absent.
            var hero = _instance.hero;
            if (hero != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(hero, dest);
                Write(hero, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Uses the same flag-plus-null gate as field 39. The same gate applies to descId (67),
            // leftPoint (72), rightPoint (73), playEffect (74) and warriorPassiveId (89).
            if (_instance.nameIdSpecified) {
                var nameId = _instance.nameId;
                if (nameId != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(nameId, dest);
                }
            }
            // The block from field 50 to 66 alternates between Fixed32 floats and the single
            // Variant field 51. The wire type in each header must match the writer call that
            // follows it, or a reader will misparse the rest of the message.
            if (_instance.uiSizeSpecified) {
                var uiSize = _instance.uiSize;
                ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(uiSize, dest);
            }
            if (_instance.uiDirectionSpecified) {
                var uiDirection = _instance.uiDirection;
                ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(uiDirection, dest);
            }
            if (_instance.sceneSizeSpecified) {
                var sceneSize = _instance.sceneSize;
                ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(sceneSize, dest);
            }
            if (_instance.taskUiSizeSpecified) {
                var taskUiSize = _instance.taskUiSize;
                ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(taskUiSize, dest);
            }
            if (_instance.moveActRateSpecified) {
                var moveActRate = _instance.moveActRate;
                ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(moveActRate, dest);
            }
            if (_instance.headPositionXSpecified) {
                var headPositionX = _instance.headPositionX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(headPositionX, dest);
            }
            if (_instance.headPositionYSpecified) {
                var headPositionY = _instance.headPositionY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(headPositionY, dest);
            }
            if (_instance.headPositionZSpecified) {
                var headPositionZ = _instance.headPositionZ;
                ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(headPositionZ, dest);
            }
            if (_instance.chestPositionXSpecified) {
                var chestPositionX = _instance.chestPositionX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(chestPositionX, dest);
            }
            if (_instance.chestPositionYSpecified) {
                var chestPositionY = _instance.chestPositionY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(chestPositionY, dest);
            }
            if (_instance.chestPositionZSpecified) {
                var chestPositionZ = _instance.chestPositionZ;
                ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(chestPositionZ, dest);
            }
            if (_instance.feetPositionXSpecified) {
                var feetPositionX = _instance.feetPositionX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(feetPositionX, dest);
            }
            if (_instance.feetPositionYSpecified) {
                var feetPositionY = _instance.feetPositionY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(feetPositionY, dest);
            }
            if (_instance.feetPositionZSpecified) {
                var feetPositionZ = _instance.feetPositionZ;
                ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(feetPositionZ, dest);
            }
            if (_instance.hitPositionXSpecified) {
                var hitPositionX = _instance.hitPositionX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(hitPositionX, dest);
            }
            if (_instance.hitPositionYSpecified) {
                var hitPositionY = _instance.hitPositionY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(hitPositionY, dest);
            }
            if (_instance.hitPositionZSpecified) {
                var hitPositionZ = _instance.hitPositionZ;
                ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(hitPositionZ, dest);
            }
            if (_instance.descIdSpecified) {
                var descId = _instance.descId;
                if (descId != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(descId, dest);
                }
            }
            if (_instance.mirrorSpecified) {
                var mirror = _instance.mirror;
                ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(mirror, dest);
            }
            if (_instance.uiMirrorSpecified) {
                var uiMirror = _instance.uiMirror;
                ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(uiMirror, dest);
            }
            if (_instance.leftPointSpecified) {
                var leftPoint = _instance.leftPoint;
                if (leftPoint != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(leftPoint, dest);
                }
            }
            if (_instance.rightPointSpecified) {
                var rightPoint = _instance.rightPoint;
                if (rightPoint != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(rightPoint, dest);
                }
            }
            if (_instance.playEffectSpecified) {
                var playEffect = _instance.playEffect;
                if (playEffect != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(playEffect, dest);
                }
            }
            // String lists are unpacked. Three deadEffect entries produce three separate field-75
            // records, each with its own two-byte tag and length, in the collection's enumeration
            // order, which a reader reproduces as the list order.
            var deadEffect = _instance.deadEffect;
            if (deadEffect != null)
                foreach (var k in deadEffect) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(k, dest);
                }
            // deadBonePoint is written as its own field 76 and is not interleaved with deadEffect.
            // Any pairing between the two lists by index therefore relies on both being enumerated
            // in their stored order.
            var deadBonePoint = _instance.deadBonePoint;
            if (deadBonePoint != null)
                foreach (var k in deadBonePoint) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(k, dest);
                }
            // Repeated floats are also written unpacked, with one header per element rather than a
            // single packed block. Field 77 with Fixed32 gives the tag 621 (ED 04), so three
            // delays take 3 × (2 + 4) = 18 bytes.
            var deadEffectDelay = _instance.deadEffectDelay;
            if (deadEffectDelay != null)
                foreach (var k in deadEffectDelay) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Fixed32, dest);
                    ProtoBuf.ProtoWriter.WriteSingle(k, dest);
                }
            if (_instance.dialogPosXSpecified) {
                var dialogPosX = _instance.dialogPosX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogPosX, dest);
            }
            if (_instance.dialogPosYSpecified) {
                var dialogPosY = _instance.dialogPosY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogPosY, dest);
            }
            if (_instance.dialogPosZSpecified) {
                var dialogPosZ = _instance.dialogPosZ;
                ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogPosZ, dest);
            }
            if (_instance.dialogRotXSpecified) {
                var dialogRotX = _instance.dialogRotX;
                ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogRotX, dest);
            }
            if (_instance.dialogRotYSpecified) {
                var dialogRotY = _instance.dialogRotY;
                ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogRotY, dest);
            }
            if (_instance.dialogRotZSpecified) {
                var dialogRotZ = _instance.dialogRotZ;
                ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogRotZ, dest);
            }
            if (_instance.dialogScaleSpecified) {
                var dialogScale = _instance.dialogScale;
                ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(dialogScale, dest);
            }
            // effectDetailList uses the same per-element sub-item framing as warriorLevel, under
            // field 85. Again, a null list and an empty list both produce no bytes.
            var effectDetailList = _instance.effectDetailList;
            if (effectDetailList != null)
                foreach (var k in effectDetailList) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.String, dest);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(k, dest);
                    Write(k, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            if (_instance.showIdSpecified) {
                var showId = _instance.showId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(showId, dest);
            }
            if (_instance.hurtRateSpecified) {
                var hurtRate = _instance.hurtRate;
                ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(hurtRate, dest);
            }
            if (_instance.recruitDirectionSpecified) {
                var recruitDirection = _instance.recruitDirection;
                ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(recruitDirection, dest);
            }
            // This is the highest known field number in the message. Field 89 with wire type 2
            // gives the tag 714, sent as CA 05.
            if (_instance.warriorPassiveIdSpecified) {
                var warriorPassiveId = _instance.warriorPassiveId;
                if (warriorPassiveId != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(warriorPassiveId, dest);
                }
            }
            // Extension data is appended after all known fields. Fields that the instance holds
            // without a matching member are therefore written back out rather than lost. This must
            // stay the last step so that the known fields keep their ascending order ahead of it.
            ProtoBuf.ProtoWriter.AppendExtensionData(_instance, dest);
        }
    }
}
