/*
 * Decodes one PBSkillConf message from a protobuf-net ProtoReader. It reads field headers until
 * the reader reports the end of the message and dispatches on each field number. Scalars overwrite
 * the matching member and set its paired Specified flag. Repeated fields append to the instance's
 * lists, and both packed and unpacked encodings are accepted. Nested effect-detail and level
 * messages are decoded by the sibling Read overloads inside StartSubItem/EndSubItem brackets, and
 * any field number not listed is kept as extension data.
 */
using System;

namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Takes either an existing instance to merge into or null to build a new one, and returns
		/// the populated object. When an instance is passed, scalar fields that appear in the
		/// stream replace its values and repeated fields add to the lists it already holds. Because
		/// the object is created before the loop ends whenever it is still null, the method returns
		/// a non-null PBSkillConf even for a zero-length message.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillConf Read(com.zenmera.highlordserver.proto.config.PBSkillConf instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or zero or less once the current
			// message or sub-item is exhausted, so this loop stops exactly at the message
			// boundary. Fields may arrive in any order and may repeat. A repeated scalar field
			// keeps the last value read.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The branches run in ascending field number but are not contiguous: numbers such
				// as 2, 4, 5 or 9 have no branch and fall through to the final else, which keeps
				// them as extension data.
				if (num == 1)
				{
					// Every branch repeats this lazy creation, so the object comes into existence
					// on the first field read and the caller's instance is never replaced when one
					// was supplied.
					if (instance == null)
					{
						// The new object is registered with the reader through NoteObject as soon
						// as it is created, before any of its members are filled.
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// ReadInt32 decodes the value using whatever wire type the header declared.
					// The raw number is stored with no range check.
					instance.gid = source.ReadInt32();
					// The Specified flag records that the field was present on the wire. For
					// example, an explicit gid of 0 still sets gidSpecified to true, which
					// distinguishes it from an absent gid.
					instance.gidSpecified = true;
				}
				else if (num == 3)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text = source.ReadString();
					// If ReadString yields null, the member keeps its previous value, but
					// iconSpecified is still set below. The presence flag reflects only that the
					// header was seen.
					if (text != null)
					{
						instance.icon = text;
					}
					instance.iconSpecified = true;
				}
				else if (num == 6)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Float fields are read with ReadSingle, which expects a 32-bit fixed-width
					// value on the wire.
					float num2 = source.ReadSingle();
					instance.cooldown = num2;
					instance.cooldownSpecified = true;
				}
				else if (num == 7)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num3 = source.ReadSingle();
					instance.triggerPossibility = num3;
					instance.triggerPossibilitySpecified = true;
				}
				else if (num == 8)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num4 = source.ReadInt32();
					// The local starts at the enum's default and is overwritten only by one of the
					// listed cases. An unlisted number goes to ThrowEnumException instead.
					com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2 pbtargetPriority = default(com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2);
					// Wire values map to targetPriority2Enum as follows: 0 gives random, 1 gives
					// nearest and 2 gives farthest. A value of 3 reaches ThrowEnumException, so an
					// out-of-range enum aborts the whole read.
					if (num4 != 0)
					{
						if (num4 != 1)
						{
							if (num4 != 2)
							{
								source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2), num4);
							}
							else
							{
								pbtargetPriority = com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.farthest;
							}
						}
						else
						{
							pbtargetPriority = com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.nearest;
						}
					}
					else
					{
						pbtargetPriority = com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.random;
					}
					// The enum member and its Specified flag are set only after the value has been
					// validated, so a rejected value never reaches these two assignments.
					instance.targetPriority2Enum = pbtargetPriority;
					instance.targetPriority2EnumSpecified = true;
				}
				else if (num == 12)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num5 = source.ReadInt32();
					// spellType is kept as a raw int with no enum mapping, so any 32-bit value is
					// accepted here. The same holds for pathType, hitBone, actTurning,
					// interruptPower and steelArmorPower further down.
					instance.spellType = num5;
					instance.spellTypeSpecified = true;
				}
				else if (num == 13)
				{
					if (instance == null)
					{
						// The trigger kind maps 0, 1 and 2 to tapToLaunch, attackToLaunch and passive. Other
						// values throw.
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Decoded flags are added to the list already held by the instance. Repeated
					// occurrences of field 13, including non-consecutive ones, therefore
					// accumulate rather than replace.
					global::System.Collections.Generic.List<int> banFlags = instance.banFlags;
					// The execute kind accepts 0 to 3. Note that 0 maps to trace, which is also
					// the value the default initialiser gives.
					if (banFlags == null)
					{
						// The target group accepts only 0 (self) and 1 (enemy). Other values
						// throw.
						banFlags = new global::System.Collections.Generic.List<int>();
					}
					// A repeated scalar can arrive in two ways. Wire type String means a packed,
					// length-prefixed block of values. Any other wire type means one value per
					// field header.
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						// In the unpacked form the current header's value is read first.
						// TryReadFieldHeader then consumes the next header only if it carries the
						// same field number. For example, three consecutive field-13 entries 5, 7
						// and 9 yield three Add calls in this one pass. A different field number
						// is left unread for the outer loop.
						do
						{
							banFlags.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// In the packed form, StartSubItem bounds reading to the block's declared
						// length. The token it returns must be handed back to EndSubItem so the
						// reader resumes after the block.
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// HasSubValue keeps returning true while bytes remain inside the packed
						// block and treats each element as a varint, matching the ReadInt32 call
						// inside the loop.
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							banFlags.Add(source.ReadInt32());
						}
						// EndSubItem closes the packed block. Skipping it would leave the reader
						// scoped to the block's length, and the outer header loop would end early.
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 14)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num6 = source.ReadInt32();
					instance.interruptPower = num6;
					instance.interruptPowerSpecified = true;
				}
				else if (num == 15)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num7 = source.ReadInt32();
					instance.steelArmorPower = num7;
					instance.steelArmorPowerSpecified = true;
				}
				else if (num == 16)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text2 = source.ReadString();
					if (text2 != null)
					{
						instance.nameId = text2;
					}
					instance.nameIdSpecified = true;
				}
				else if (num == 18)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num8 = source.ReadSingle();
					instance.energeCost = num8;
					instance.energeCostSpecified = true;
				}
				else if (num == 25)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Each occurrence of field 25 is a nested PBSkillEffectDetailConf message, and
					// decoded items are added to the instance's existing effect list in wire
					// order.
					global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf> effectDetailList = instance.effectDetailList;
					if (effectDetailList == null)
					{
						effectDetailList = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf>();
					}
					// The field number is captured once so the do/while can keep consuming
					// consecutive field-25 entries without returning to the outer dispatch.
					int fieldNumber = source.FieldNumber;
					do
					{
						// Each nested message is length-delimited. StartSubItem limits the nested
						// Read to that length, so the nested ReadFieldHeader loop ends at the
						// item's boundary and not at the end of the outer message.
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested overload create a fresh object per item,
						// so list entries never share an instance.
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf effectDetail = ConfigSerializer.Read((com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						// The item is added only after EndSubItem has returned. If a nested read
						// throws, nothing is added for that item.
						effectDetailList.Add(effectDetail);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 26)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Level configurations follow the same nested-message pattern as field 25.
					// Consecutive field-26 entries are gathered in one pass and appended in wire
					// order.
					global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillLevelConf> levelConfs = instance.levelConfs;
					if (levelConfs == null)
					{
						levelConfs = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBSkillLevelConf>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// As with the effect details, null is passed so the nested overload builds
						// a separate PBSkillLevelConf for each level entry.
						com.zenmera.highlordserver.proto.config.PBSkillLevelConf levelConf = ConfigSerializer.Read((com.zenmera.highlordserver.proto.config.PBSkillLevelConf)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						levelConfs.Add(levelConf);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 30)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text3 = source.ReadString();
					if (text3 != null)
					{
						instance.startEffect = text3;
					}
					instance.startEffectSpecified = true;
				}
				else if (num == 31)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num9 = source.ReadSingle();
					instance.startEffectDelay = num9;
					instance.startEffectDelaySpecified = true;
				}
				else if (num == 32)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text4 = source.ReadString();
					if (text4 != null)
					{
						instance.animation = text4;
					}
					instance.animationSpecified = true;
				}
				else if (num == 34)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text5 = source.ReadString();
					if (text5 != null)
					{
						instance.buffEffect = text5;
					}
					instance.buffEffectSpecified = true;
				}
				else if (num == 35)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text6 = source.ReadString();
					if (text6 != null)
					{
						instance.debuffEffect = text6;
					}
					instance.debuffEffectSpecified = true;
				}
				else if (num == 36)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num10 = source.ReadInt32();
					// The value is read as a plain int and stored on buffEffectPonit unchanged,
					// with its own Specified flag.
					instance.buffEffectPonit = num10;
					instance.buffEffectPonitSpecified = true;
				}
				else if (num == 37)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text7 = source.ReadString();
					if (text7 != null)
					{
						instance.flyEffect = text7;
					}
					instance.flyEffectSpecified = true;
				}
				else if (num == 38)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text8 = source.ReadString();
					if (text8 != null)
					{
						instance.hitEffect = text8;
					}
					instance.hitEffectSpecified = true;
				}
				else if (num == 39)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text9 = source.ReadString();
					if (text9 != null)
					{
						instance.endEffect = text9;
					}
					instance.endEffectSpecified = true;
				}
				else if (num == 40)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num11 = source.ReadSingle();
					instance.gravity = num11;
					instance.gravitySpecified = true;
				}
				else if (num == 41)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num12 = source.ReadInt32();
					instance.pathType = num12;
					instance.pathTypeSpecified = true;
				}
				else if (num == 45)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num13 = source.ReadInt32();
					instance.hitBone = num13;
					instance.hitBoneSpecified = true;
				}
				else if (num == 46)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num14 = source.ReadInt32();
					instance.actTurning = num14;
					instance.actTurningSpecified = true;
				}
				else if (num == 47)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num15 = source.ReadSingle();
					instance.attackDelay = num15;
					instance.attackDelaySpecified = true;
				}
				else if (num == 48)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text10 = source.ReadString();
					if (text10 != null)
					{
						instance.hitSound = text10;
					}
					instance.hitSoundSpecified = true;
				}
				else if (num == 49)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// ReadBoolean decodes the varint as a bool. shakeCamera then holds the flag
					// and shakeCameraSpecified marks it as present even when the value is false.
					bool flag = source.ReadBoolean();
					instance.shakeCamera = flag;
					instance.shakeCameraSpecified = true;
				}
				else if (num == 50)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num16 = source.ReadSingle();
					instance.weaponSpeed = num16;
					instance.weaponSpeedSpecified = true;
				}
				else if (num == 51)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num17 = source.ReadSingle();
					instance.attackTotalTime = num17;
					instance.attackTotalTimeSpecified = true;
				}
				else if (num == 52)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num18 = source.ReadSingle();
					instance.attackDoTime = num18;
					instance.attackDoTimeSpecified = true;
				}
				else if (num == 53)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num19 = source.ReadSingle();
					instance.shakeDelay = num19;
					instance.shakeDelaySpecified = true;
				}
				else if (num == 54)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num20 = source.ReadSingle();
					instance.shakeDuration = num20;
					instance.shakeDurationSpecified = true;
				}
				else if (num == 55)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Field 55 arrives as text and is stored as a string. The numeric shake
					// strengths are read separately as a float list under field 65.
					string text11 = source.ReadString();
					if (text11 != null)
					{
						instance.shakePower = text11;
					}
					instance.shakePowerSpecified = true;
				}
				else if (num == 56)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text12 = source.ReadString();
					if (text12 != null)
					{
						instance.healEffect = text12;
					}
					instance.healEffectSpecified = true;
				}
				else if (num == 57)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// animationWeights follows the repeated-scalar pattern used for banFlags, but
					// with floats, so the packed branch expects 4-byte fixed-width elements.
					global::System.Collections.Generic.List<float> animationWeights = instance.animationWeights;
					if (animationWeights == null)
					{
						animationWeights = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							animationWeights.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// HasSubValue checks for Fixed32 elements here. For example, a packed
						// block with an 8-byte payload yields two ReadSingle calls and adds two
						// weights.
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							animationWeights.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 58)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text13 = source.ReadString();
					if (text13 != null)
					{
						instance.deadEffect = text13;
					}
					instance.deadEffectSpecified = true;
				}
				else if (num == 59)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num21 = source.ReadSingle();
					instance.deadEffectDelay = num21;
					instance.deadEffectDelaySpecified = true;
				}
				else if (num == 60)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num22 = source.ReadInt32();
					// hasHitSound is stored as an int rather than a bool, so values other than 0
					// and 1 pass through unchanged.
					instance.hasHitSound = num22;
					instance.hasHitSoundSpecified = true;
				}
				else if (num == 61)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// branchInfo uses the same dual packed/unpacked integer reading as banFlags,
					// appending to the list the instance already holds.
					global::System.Collections.Generic.List<int> branchInfo = instance.branchInfo;
					if (branchInfo == null)
					{
						branchInfo = new global::System.Collections.Generic.List<int>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							branchInfo.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							branchInfo.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 62)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					string text14 = source.ReadString();
					if (text14 != null)
					{
						instance.starSound = text14;
					}
					instance.starSoundSpecified = true;
				}
				else if (num == 63)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num23 = source.ReadSingle();
					// hitEffectOffset is a single float with no range check. Negative or
					// non-finite values are stored as read.
					instance.hitEffectOffset = num23;
					instance.hitEffectOffsetSpecified = true;
				}
				else if (num == 64)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					float num24 = source.ReadSingle();
					instance.hurtDuration = num24;
					instance.hurtDurationSpecified = true;
				}
				else if (num == 65)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// shakePowers appends one float per element from either encoding. Occurrences
					// that are not consecutive on the wire are still added to the same list in
					// arrival order.
					global::System.Collections.Generic.List<float> shakePowers = instance.shakePowers;
					if (shakePowers == null)
					{
						shakePowers = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							shakePowers.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							shakePowers.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 104)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num25 = source.ReadInt32();
					// Attack type accepts only two values: 0 gives physical and 1 gives magic. Any
					// other number, for example 2, reaches ThrowEnumException.
					com.zenmera.highlordserver.proto.config.PBAttackType pbattackType = default(com.zenmera.highlordserver.proto.config.PBAttackType);
					if (num25 != 0)
					{
						if (num25 != 1)
						{
							source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBAttackType), num25);
						}
						else
						{
							pbattackType = com.zenmera.highlordserver.proto.config.PBAttackType.magic;
						}
					}
					else
					{
						pbattackType = com.zenmera.highlordserver.proto.config.PBAttackType.physical;
					}
					instance.attackTypeEnum = pbattackType;
					instance.attackTypeEnumSpecified = true;
				}
				else if (num == 105)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num26 = source.ReadInt32();
					// The trigger value is validated before assignment, so
					// triggerTypeEnumSpecified is set only for an accepted value.
					com.zenmera.highlordserver.proto.config.PBTriggerType pbtriggerType = default(com.zenmera.highlordserver.proto.config.PBTriggerType);
					if (num26 != 0)
					{
						if (num26 != 1)
						{
							if (num26 != 2)
							{
								source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBTriggerType), num26);
							}
							else
							{
								pbtriggerType = com.zenmera.highlordserver.proto.config.PBTriggerType.passive;
							}
						}
						else
						{
							pbtriggerType = com.zenmera.highlordserver.proto.config.PBTriggerType.attackToLaunch;
						}
					}
					else
					{
						pbtriggerType = com.zenmera.highlordserver.proto.config.PBTriggerType.tapToLaunch;
					}
					instance.triggerTypeEnum = pbtriggerType;
					instance.triggerTypeEnumSpecified = true;
				}
				else if (num == 108)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num27 = source.ReadInt32();
					// Execute kinds 1, 2 and 3 map to aoe, call and rush. The value 4 is the first
					// one rejected.
					com.zenmera.highlordserver.proto.config.PBSpellExecuteType pbspellExecuteType = default(com.zenmera.highlordserver.proto.config.PBSpellExecuteType);
					if (num27 != 0)
					{
						if (num27 != 1)
						{
							if (num27 != 2)
							{
								if (num27 != 3)
								{
									source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSpellExecuteType), num27);
								}
								else
								{
									pbspellExecuteType = com.zenmera.highlordserver.proto.config.PBSpellExecuteType.rush;
								}
							}
							else
							{
								pbspellExecuteType = com.zenmera.highlordserver.proto.config.PBSpellExecuteType.call;
							}
						}
						else
						{
							pbspellExecuteType = com.zenmera.highlordserver.proto.config.PBSpellExecuteType.aoe;
						}
					}
					else
					{
						pbspellExecuteType = com.zenmera.highlordserver.proto.config.PBSpellExecuteType.trace;
					}
					instance.spellExecuteTypeEnum = pbspellExecuteType;
					instance.spellExecuteTypeEnumSpecified = true;
				}
				else if (num == 109)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num28 = source.ReadInt32();
					// Target position accepts the widest range in this method. 0 gives front, 1
					// random, 2 arround, 3 mostFront and 4 parabola, while 5 or any negative
					// number throws.
					com.zenmera.highlordserver.proto.config.PBTargetPosition pbtargetPosition = default(com.zenmera.highlordserver.proto.config.PBTargetPosition);
					if (num28 != 0)
					{
						if (num28 != 1)
						{
							if (num28 != 2)
							{
								if (num28 != 3)
								{
									if (num28 != 4)
									{
										source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBTargetPosition), num28);
									}
									else
									{
										pbtargetPosition = com.zenmera.highlordserver.proto.config.PBTargetPosition.parabola;
									}
								}
								else
								{
									pbtargetPosition = com.zenmera.highlordserver.proto.config.PBTargetPosition.mostFront;
								}
							}
							else
							{
								pbtargetPosition = com.zenmera.highlordserver.proto.config.PBTargetPosition.arround;
							}
						}
						else
						{
							pbtargetPosition = com.zenmera.highlordserver.proto.config.PBTargetPosition.random;
						}
					}
					else
					{
						pbtargetPosition = com.zenmera.highlordserver.proto.config.PBTargetPosition.front;
					}
					instance.targetPositionEnum = pbtargetPosition;
					instance.targetPositionEnumSpecified = true;
				}
				else if (num == 110)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num29 = source.ReadInt32();
					// The target group is read like the other enum fields: the enum value and its
					// Specified flag are set only after the switch on 0 and 1 has succeeded.
					com.zenmera.highlordserver.proto.config.PBTargetGroup pbtargetGroup = default(com.zenmera.highlordserver.proto.config.PBTargetGroup);
					if (num29 != 0)
					{
						if (num29 != 1)
						{
							source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBTargetGroup), num29);
						}
						else
						{
							pbtargetGroup = com.zenmera.highlordserver.proto.config.PBTargetGroup.enemy;
						}
					}
					else
					{
						pbtargetGroup = com.zenmera.highlordserver.proto.config.PBTargetGroup.self;
					}
					instance.targetGroupEnum = pbtargetGroup;
					instance.targetGroupEnumSpecified = true;
				}
				else if (num == 111)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					int num30 = source.ReadInt32();
					// Field 111 decodes into PBSkillConf.PBTargetPriority, a different type from
					// the PBTargetPriority2 used by field 8. Here 0 gives random, 1 gives hero and
					// 2 gives heroWeakest.
					com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority pbtargetPriority2 = default(com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority);
					if (num30 != 0)
					{
						if (num30 != 1)
						{
							if (num30 != 2)
							{
								source.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority), num30);
							}
							else
							{
								pbtargetPriority2 = com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.heroWeakest;
							}
						}
						else
						{
							pbtargetPriority2 = com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.hero;
						}
					}
					else
					{
						pbtargetPriority2 = com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.random;
					}
					instance.targetPriorityEnum = pbtargetPriority2;
					instance.targetPriorityEnumSpecified = true;
				}
				else if (num == 132)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Animation names are strings, which protobuf cannot pack. Only the unpacked
					// form is handled, so each name carries its own field-132 header.
					global::System.Collections.Generic.List<string> animations = instance.animations;
					if (animations == null)
					{
						animations = new global::System.Collections.Generic.List<string>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						// Each ReadString result is added as it comes, with no null filtering,
						// unlike the single string fields above.
						animations.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 142)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// The X, Y and Z start positions are three independent float lists in fields
					// 142, 143 and 144. Nothing here checks that they end up with equal lengths.
					global::System.Collections.Generic.List<float> weaponStartPositionXs = instance.weaponStartPositionXs;
					if (weaponStartPositionXs == null)
					{
						weaponStartPositionXs = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							weaponStartPositionXs.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							weaponStartPositionXs.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 143)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// Reading for Y repeats the X pattern. A packed block and loose entries for
					// the same field can both appear, and their values append in the order they
					// arrive.
					global::System.Collections.Generic.List<float> weaponStartPositionYs = instance.weaponStartPositionYs;
					if (weaponStartPositionYs == null)
					{
						weaponStartPositionYs = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							weaponStartPositionYs.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							weaponStartPositionYs.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 144)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					global::System.Collections.Generic.List<float> weaponStartPositionZs = instance.weaponStartPositionZs;
					if (weaponStartPositionZs == null)
					{
						weaponStartPositionZs = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							weaponStartPositionZs.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							weaponStartPositionZs.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 151)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// attackTotalTimes in field 151 is a float list that is filled separately from
					// the single attackTotalTime value read from field 51.
					global::System.Collections.Generic.List<float> attackTotalTimes = instance.attackTotalTimes;
					if (attackTotalTimes == null)
					{
						attackTotalTimes = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							attackTotalTimes.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							attackTotalTimes.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else if (num == 152)
				{
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// attackDoTimes in field 152 likewise sits alongside the single attackDoTime
					// from field 52. Both can be present in one message.
					global::System.Collections.Generic.List<float> attackDoTimes = instance.attackDoTimes;
					if (attackDoTimes == null)
					{
						attackDoTimes = new global::System.Collections.Generic.List<float>();
					}
					if (source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							attackDoTimes.Add(source.ReadSingle());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
						{
							attackDoTimes.Add(source.ReadSingle());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					}
				}
				else
				{
					// Any field number without a branch, including gaps such as 2 or 9, lands
					// here. The instance is still created first so the unknown data has an object
					// to attach to.
					if (instance == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
					}
					// AppendExtensionData stores the unrecognized field on the instance instead of
					// skipping it, keeping its bytes with the object.
					source.AppendExtensionData(instance);
				}
			}
			// This covers a message with no fields at all: the loop never ran, so the object is
			// created here to keep the non-null return.
			if (instance == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(instance = new com.zenmera.highlordserver.proto.config.PBSkillConf(), source);
			}
			// The returned object is the same one the caller passed in when it was non-null, now
			// with the decoded fields merged in.
			return instance;
		}
	}
}
