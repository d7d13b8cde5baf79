/*
 * Decodes one protobuf-encoded PBWarriorConf message from a ProtoReader into an object, as one
 * Read overload of the ConfigSerializer type model. The reader hands back field numbers one at a
 * time. Each number selects a case that reads a scalar, a string, a list or a nested message and
 * stores it, usually with a matching Specified flag that records the field was present. Nested and
 * repeated message fields call the Read overloads for PBWarriorLevelConf, PBHeroConf and
 * PBSkillEffectDetailConf, each call bracketed by StartSubItem and EndSubItem. Field numbers with
 * no case are kept as extension data, and the object is created lazily, so a caller can pass an
 * existing one to read into.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace com.zenmera.highlord
{
    #pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ConfigSerializer : TypeModel {
        /// <summary>
        /// Returns the object passed in, filled with the fields that were read, or a new
        /// PBWarriorConf when instance is null. Source must sit at the start of the message body,
        /// either a whole stream or a sub-item the caller opened, because the loop runs until that
        /// body ends. Fields present on the wire overwrite the matching scalars of an existing
        /// instance. Fields absent from the wire are never touched, so they keep their current
        /// values.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.config.PBWarriorConf Read(global::com.zenmera.highlordserver.proto.config.PBWarriorConf instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the current header. The wire type that came with it stays
            // on source and decides how the following ReadInt32, ReadSingle or ReadString decodes
            // the bytes.
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item has no bytes left,
            // which ends the loop. Field order on the wire does not matter. A field that appears
            // again later simply runs its case again, so for a scalar the last value on the wire
            // wins.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    // Any field number without a case lands here, including gaps in the numbering
                    // such as 2, 3, 9, 10, 12, 17, 20 to 36, 41, 45, 46, 70, 71 and everything
                    // above 89.
                    default:
                        // Every case, this one included, begins with the same null check. The
                        // object is therefore created when the first field arrives rather than
                        // before the loop, and no case ever writes to a null instance.
                        if (instance == null)
                        {
                            // NoteObject registers the newly created object with the reader right
                            // away, before any of its fields are read. This is the hook
                            // protobuf-net uses to track objects while they are still being built.
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // AppendExtensionData copies the unknown field, header and payload, into
                        // the instance's extension storage. The bytes are kept on the object
                        // instead of being skipped; for example, a field 20 is preserved here even
                        // though this method never interprets it.
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // ReadInt32 decodes according to the header's wire type, so gid is read
                        // correctly whether it was written as a varint or as a fixed-width value.
                        instance.gid = source.ReadInt32();
                        // The Specified flag separates a present field from a missing one. A gid
                        // of 0 read from the wire sets the flag to true, whereas an absent gid
                        // leaves both the value and the flag untouched.
                        instance.gidSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // The category arrives as a raw integer and is checked before the cast,
                        // because a C# enum cast accepts any int without complaint.
                        int builderCategory = source.ReadInt32();
                        // Only 0 through 4 are accepted. For example, 3 passes and is cast, while
                        // 5 or -1 goes to ThrowEnumException.
                        if (builderCategory < 0 || builderCategory > 4)
                        {
                            // ThrowEnumException throws, so reading the whole message stops here.
                            // Neither category nor categorySpecified is changed by this field.
                            source.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBWarriorCategory), builderCategory);
                        }
                        // The cast runs only after the range check, so whenever this case sets
                        // categorySpecified, category holds a value from 0 to 4.
                        instance.category = (global::com.zenmera.highlordserver.proto.config.PBWarriorCategory)builderCategory;
                        instance.categorySpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.height = source.ReadInt32();
                        instance.heightSpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.width = source.ReadInt32();
                        instance.widthSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.population = source.ReadInt32();
                        instance.populationSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.attackRange = source.ReadInt32();
                        instance.attackRangeSpecified = true;
                        break;
                    case 11:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // Float fields use ReadSingle, which takes four bytes per value on the
                        // Fixed32 wire type. Like the int fields, each one stores the value first
                        // and then sets its Specified flag.
                        instance.moveSpeed = source.ReadSingle();
                        instance.moveSpeedSpecified = true;
                        break;
                    case 13:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // baseShoot and the base stats after it are stored exactly as read. A NaN
                        // or infinite float from the wire passes through unchanged, since nothing
                        // here checks their range.
                        instance.baseShoot = source.ReadSingle();
                        instance.baseShootSpecified = true;
                        break;
                    case 14:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.baseDodge = source.ReadSingle();
                        instance.baseDodgeSpecified = true;
                        break;
                    case 15:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.baseCritical = source.ReadSingle();
                        instance.baseCriticalSpecified = true;
                        break;
                    case 16:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.baseViolence = source.ReadSingle();
                        instance.baseViolenceSpecified = true;
                        break;
                    case 18:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.baseTenacity = source.ReadSingle();
                        instance.baseTenacitySpecified = true;
                        break;
                    case 19:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.baseHpPerSecond = source.ReadSingle();
                        instance.baseHpPerSecondSpecified = true;
                        break;
                    case 37:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // shadowX and shadowY each have their own flag, so a message can carry one
                        // coordinate without the other.
                        instance.shadowX = source.ReadSingle();
                        instance.shadowXSpecified = true;
                        break;
                    case 38:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.shadowY = source.ReadSingle();
                        instance.shadowYSpecified = true;
                        break;
                    case 39:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // ReadString is kept in a local so that a null result leaves the existing
                        // model value untouched.
                        string builderModel = source.ReadString();
                        if (builderModel != null)
                        {
                            instance.model = builderModel;
                        }
                        // modelSpecified is set even when the null check skipped the assignment.
                        // The flag therefore reports that field 39 appeared on the wire, not that
                        // model changed.
                        instance.modelSpecified = true;
                        break;
                    case 40:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // texture, the point names, icon, nameId, descId, playEffect and
                        // warriorPassiveId repeat this same guard-then-flag sequence, so they all
                        // follow the same null rule.
                        string builderTexture = source.ReadString();
                        if (builderTexture != null)
                        {
                            instance.texture = builderTexture;
                        }
                        instance.textureSpecified = true;
                        break;
                    case 42:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderAttackedPoint = source.ReadString();
                        if (builderAttackedPoint != null)
                        {
                            instance.attackedPoint = builderAttackedPoint;
                        }
                        instance.attackedPointSpecified = true;
                        break;
                    case 43:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderHeadPoint = source.ReadString();
                        if (builderHeadPoint != null)
                        {
                            instance.headPoint = builderHeadPoint;
                        }
                        instance.headPointSpecified = true;
                        break;
                    case 44:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderIcon = source.ReadString();
                        if (builderIcon != null)
                        {
                            instance.icon = builderIcon;
                        }
                        instance.iconSpecified = true;
                        break;
                    case 47:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // Field 47 is a repeated nested message. When instance.warriorLevel
                        // already holds a list, items are appended to it, so reading into an
                        // existing object adds entries after the ones already there instead of
                        // replacing them.
                        List<global::com.zenmera.highlordserver.proto.config.PBWarriorLevelConf> builderWarriorLevel = instance.warriorLevel ?? new List<global::com.zenmera.highlordserver.proto.config.PBWarriorLevelConf>();
                        // FieldNumber is saved because the loop below has to recognise further
                        // headers for the same field. With three field-47 entries back to back,
                        // one pass through this case reads all three.
                        int builderFieldNumber = source.FieldNumber;
                        // TryReadFieldHeader at the bottom consumes the next header only when it
                        // carries the same field number. Otherwise it leaves that header for the
                        // outer ReadFieldHeader, so a field 47 that shows up later, after other
                        // fields, enters this case again.
                        do
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. The nested Read then sees the end of the element as the
                            // end of its message, and its own header loop stops there.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null, unlike the hero case below, which passes the current
                            // value, gives the nested Read no existing object to read into for
                            // each element.
                            global::com.zenmera.highlordserver.proto.config.PBWarriorLevelConf builderLevelItem = Read((global::com.zenmera.highlordserver.proto.config.PBWarriorLevelConf)null, source);
                            // EndSubItem needs the token from the matching StartSubItem. It
                            // restores the outer message's limit; without it the outer loop would
                            // stay confined to the element's bounds.
                            ProtoReader.EndSubItem(token, source);
                            // The element is added only after EndSubItem, so an element whose
                            // bytes fail to decode never reaches the list.
                            builderWarriorLevel.Add(builderLevelItem);
                        }
                        while (source.TryReadFieldHeader(builderFieldNumber));
                        break;
                    case 48:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        {
                            // Field 48 is a single nested message. The current hero, which may be
                            // null, is handed to the nested Read as the object to read into,
                            // rather than always starting from nothing.
                            global::com.zenmera.highlordserver.proto.config.PBHeroConf builderValue = instance.hero;
                            // The sub-item limit keeps the nested Read from running past the
                            // hero's length-prefixed bytes into the fields that follow in this
                            // message.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            builderValue = Read(builderValue, source);
                            ProtoReader.EndSubItem(token, source);
                            // hero is replaced only by a non-null result, so a null from the
                            // nested Read never clears an existing hero.
                            if ((builderValue != null))
                            {
                                instance.hero = builderValue;
                            }
                        }
                        break;
                    case 49:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderNameId = source.ReadString();
                        if (builderNameId != null)
                        {
                            instance.nameId = builderNameId;
                        }
                        instance.nameIdSpecified = true;
                        break;
                    case 50:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.uiSize = source.ReadSingle();
                        instance.uiSizeSpecified = true;
                        break;
                    case 51:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // uiDirection, like mirror, uiMirror and showId, is a plain Int32 with no
                        // range check, unlike category.
                        instance.uiDirection = source.ReadInt32();
                        instance.uiDirectionSpecified = true;
                        break;
                    case 52:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.sceneSize = source.ReadSingle();
                        instance.sceneSizeSpecified = true;
                        break;
                    case 53:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.taskUiSize = source.ReadSingle();
                        instance.taskUiSizeSpecified = true;
                        break;
                    case 54:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.moveActRate = source.ReadSingle();
                        instance.moveActRateSpecified = true;
                        break;
                    case 55:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // The head, chest, feet and hit positions and the dialog position and
                        // rotation are independent floats. Each axis has its own Specified flag,
                        // so a message can carry X without Y or Z.
                        instance.headPositionX = source.ReadSingle();
                        instance.headPositionXSpecified = true;
                        break;
                    case 56:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.headPositionY = source.ReadSingle();
                        instance.headPositionYSpecified = true;
                        break;
                    case 57:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.headPositionZ = source.ReadSingle();
                        instance.headPositionZSpecified = true;
                        break;
                    case 58:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.chestPositionX = source.ReadSingle();
                        instance.chestPositionXSpecified = true;
                        break;
                    case 59:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.chestPositionY = source.ReadSingle();
                        instance.chestPositionYSpecified = true;
                        break;
                    case 60:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.chestPositionZ = source.ReadSingle();
                        instance.chestPositionZSpecified = true;
                        break;
                    case 61:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.feetPositionX = source.ReadSingle();
                        instance.feetPositionXSpecified = true;
                        break;
                    case 62:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.feetPositionY = source.ReadSingle();
                        instance.feetPositionYSpecified = true;
                        break;
                    case 63:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.feetPositionZ = source.ReadSingle();
                        instance.feetPositionZSpecified = true;
                        break;
                    case 64:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.hitPositionX = source.ReadSingle();
                        instance.hitPositionXSpecified = true;
                        break;
                    case 65:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.hitPositionY = source.ReadSingle();
                        instance.hitPositionYSpecified = true;
                        break;
                    case 66:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.hitPositionZ = source.ReadSingle();
                        instance.hitPositionZSpecified = true;
                        break;
                    case 67:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderDescId = source.ReadString();
                        if (builderDescId != null)
                        {
                            instance.descId = builderDescId;
                        }
                        instance.descIdSpecified = true;
                        break;
                    case 68:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.mirror = source.ReadInt32();
                        instance.mirrorSpecified = true;
                        break;
                    case 69:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.uiMirror = source.ReadInt32();
                        instance.uiMirrorSpecified = true;
                        break;
                    case 72:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderLeftPoint = source.ReadString();
                        if (builderLeftPoint != null)
                        {
                            instance.leftPoint = builderLeftPoint;
                        }
                        instance.leftPointSpecified = true;
                        break;
                    case 73:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderRightPoint = source.ReadString();
                        if (builderRightPoint != null)
                        {
                            instance.rightPoint = builderRightPoint;
                        }
                        instance.rightPointSpecified = true;
                        break;
                    case 74:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        string builderPlayEffect = source.ReadString();
                        if (builderPlayEffect != null)
                        {
                            instance.playEffect = builderPlayEffect;
                        }
                        instance.playEffectSpecified = true;
                        break;
                    case 75:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // Field 75 is a repeated string, read one entry per header. When
                        // instance.deadEffect already holds a list, new entries are appended after
                        // the existing ones.
                        List<string> builderDeadEffect = instance.deadEffect ?? new List<string>();
                        {
                            // This name must differ from builderFieldNumber in case 47. C# treats
                            // all switch sections as one scope for locals, so reusing that name
                            // inside this nested block would not compile.
                            int builderFieldNumber1 = source.FieldNumber;
                            do
                            {
                                // Entries are added in wire order, one per header, so duplicate
                                // strings remain separate items.
                                builderDeadEffect.Add(source.ReadString());
                            }
                            while (source.TryReadFieldHeader(builderFieldNumber1));
                        }
                        break;
                    case 76:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // deadBonePoint is read exactly like deadEffect. The two lists are filled
                        // independently, and nothing here keeps their counts in step.
                        List<string> builderDeadBonePoint = instance.deadBonePoint ?? new List<string>();
                        {
                            int builderFieldNumber1 = source.FieldNumber;
                            do
                            {
                                builderDeadBonePoint.Add(source.ReadString());
                            }
                            while (source.TryReadFieldHeader(builderFieldNumber1));
                        }
                        break;
                    case 77:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // Field 77 is a repeated float that accepts both encodings a protobuf
                        // writer may use; the wire type of this header decides which one applies.
                        List<float> builderDeadEffectDelay = instance.deadEffectDelay ?? new List<float>();
                        // WireType.String means the packed form: a single length-delimited block
                        // with the floats stored back to back, four bytes each.
                        if ((source.WireType == WireType.String))
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain in the block and sets
                            // Fixed32 as the type of the next read. For a 12-byte block the loop
                            // reads three floats and then stops at the limit StartSubItem set.
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                                builderDeadEffectDelay.Add(source.ReadSingle());
                            // EndSubItem returns the reader to the outer message, just past the
                            // packed block.
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Otherwise each float came with its own header, and the same-field
                            // lookahead used by the other repeated fields collects consecutive
                            // entries. A message may mix a packed block with single entries, since
                            // each one re-enters this case.
                            int builderFieldNumber1 = source.FieldNumber;
                            do
                            {
                                builderDeadEffectDelay.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(builderFieldNumber1));
                        }
                        break;
                    case 78:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogPosX = source.ReadSingle();
                        instance.dialogPosXSpecified = true;
                        break;
                    case 79:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogPosY = source.ReadSingle();
                        instance.dialogPosYSpecified = true;
                        break;
                    case 80:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogPosZ = source.ReadSingle();
                        instance.dialogPosZSpecified = true;
                        break;
                    case 81:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogRotX = source.ReadSingle();
                        instance.dialogRotXSpecified = true;
                        break;
                    case 82:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogRotY = source.ReadSingle();
                        instance.dialogRotYSpecified = true;
                        break;
                    case 83:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogRotZ = source.ReadSingle();
                        instance.dialogRotZSpecified = true;
                        break;
                    case 84:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.dialogScale = source.ReadSingle();
                        instance.dialogScaleSpecified = true;
                        break;
                    case 85:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // Field 85 repeats PBSkillEffectDetailConf elements and follows the
                        // warriorLevel pattern: one sub-item per element, no existing object
                        // passed to each nested Read, and the same-field lookahead.
                        List<global::com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf> builderEffectDetailList = instance.effectDetailList ?? new List<global::com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf>();
                        // builderFieldNumber2 gets its own name because case 47's
                        // builderFieldNumber already occupies the shared switch scope.
                        int builderFieldNumber2 = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each effect element is read within its own length limit, so a
                            // malformed element cannot consume bytes belonging to the next field.
                            global::com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf builderEffectItem = Read((global::com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf)null, source);
                            ProtoReader.EndSubItem(token, source);
                            builderEffectDetailList.Add(builderEffectItem);
                        }
                        while (source.TryReadFieldHeader(builderFieldNumber2));
                        break;
                    case 86:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.showId = source.ReadInt32();
                        instance.showIdSpecified = true;
                        break;
                    case 87:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // hurtRate and recruitDirection are single floats stored as read, with no
                        // clamping.
                        instance.hurtRate = source.ReadSingle();
                        instance.hurtRateSpecified = true;
                        break;
                    case 88:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        instance.recruitDirection = source.ReadSingle();
                        instance.recruitDirectionSpecified = true;
                        break;
                    case 89:
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
                        }
                        // warriorPassiveId is the highest field number handled. Like the other
                        // strings it is stored only when non-null; any higher number falls to the
                        // default case.
                        string builderWarriorPassiveId = source.ReadString();
                        if (builderWarriorPassiveId != null)
                        {
                            instance.warriorPassiveId = builderWarriorPassiveId;
                        }
                        instance.warriorPassiveIdSpecified = true;
                        break;
                }
            // Reached with a null instance only when no header was read at all, for example a
            // zero-length sub-item with a null argument, because every case above creates the
            // object first. As a result the method never returns null.
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.config.PBWarriorConf(), source);
            }
            // When the caller passed a non-null instance, this is that same object, so the caller
            // can use either its own reference or the return value.
            return instance;
        }
    }
}
