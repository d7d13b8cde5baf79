/*
 * Serializes and deserializes skill-effect configuration for protobuf-net, using static Write and
 * Read pairs added to the partial ConfigSerializer model. Message types are written as field
 * headers followed by values, then any stored extension data. Their Read methods loop over field
 * headers, create the target object only when it is first needed, and register it with NoteObject.
 * Each enum is mapped to fixed wire numbers by a comparison chain in Write and a switch in Read,
 * and the two must agree. Enum Write emits its own field-1 header, but enum Read reads only the
 * value, so the caller must consume the header first.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
	public sealed partial class ConfigSerializer : TypeModel
	{
		/// <summary>
		/// Writes nothing of its own, since the shown code gives this type no declared fields. The
		/// only output is whatever extension data the instance carries, which Read below fills from
		/// every field it meets. An instance with no extension data therefore serializes to zero
		/// bytes.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A a, ProtoWriter b)
		{
			// The exact type comparison rejects derived instances instead of writing them as this
			// base type. A subclass reaches ThrowUnexpectedSubtype before any byte is written.
			if (a.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// a is either null, when a fresh object is wanted, or an existing instance to merge into.
		/// In both cases the filled reference is returned. Because this type has no known fields,
		/// every field read is kept as extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A Read(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A a, ProtoReader b)
		{
			int i;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message, which
			// stops the loop.
			while ((i = b.ReadFieldHeader()) > 0)
			{
				// The object is made only once a field arrives, and NoteObject registers it with
				// the reader before anything is stored on it.
				if (a == null)
				{
					com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A a2 = new com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A();
					ProtoReader.NoteObject(a2, b);
					a = a2;
				}
				// AppendExtensionData consumes the current field's payload and keeps it on a.
				// Skipping this call would leave the reader inside the field when the next header
				// is read.
				b.AppendExtensionData(a);
			}
			// For an empty message the loop never runs, so this block makes Read return a new,
			// registered instance rather than null.
			if (a == null)
			{
				com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A a3 = new com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A();
				ProtoReader.NoteObject(a3, b);
				a = a3;
			}
			return a;
		}

		/// <summary>
		/// Writes field 1 as a varint. Wire numbers are fixed here, not taken from the enum's
		/// underlying values: self=0, source=1, target=2, so target becomes the single byte 2. Any
		/// other value throws. The numbers must stay in step with Read below.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget a, ProtoWriter b)
		{
			// The header byte is (1 << 3) | 0 = 0x08, so source, for example, is encoded as the
			// two bytes 0x08 0x01.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget.self)
			{
				if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget.source)
				{
					if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget.target)
					{
						// Reached by any value outside the three named members, such as an integer
						// cast to the enum. The field header has already been written when this
						// throws.
						ProtoWriter.ThrowEnumException(b, a);
					}
					else
					{
						ProtoWriter.WriteInt32(2, b);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}

		/// <summary>
		/// a is not used, and the value always comes from the reader. Only the varint value is read
		/// here, so the field header must already have been consumed. For example, wire 1 reads
		/// back as source and 3 throws.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget Read(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget a, ProtoReader b)
		{
			com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget result = default(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget);
			int num = b.ReadInt32();
			switch (num)
			{
			case 0:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget.self;
				break;
			case 1:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget.source;
				break;
			case 2:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget.target;
				break;
			default:
				// Unknown numbers throw instead of being kept, so a stream carrying any number not
				// listed here cannot be read by this switch.
				b.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.A.PBRegisterTarget), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Wire numbers 0 to 12 run in the order changeTemp, changeAttByFix, autoUseSkill, addPassiveSkill, removePassiveSkill,
		/// damage, heal, autoHp, poison, removeBad, changeHP,
		/// changeDamage, changeCD. For example, changeCD is written as 12. Values outside this
		/// list throw. Adding a member means extending both this chain and the switch in Read with
		/// the same number.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier a, ProtoWriter b)
		{
			// The same header byte 0x08 is used, so autoHp, for example, goes out as 0x08 0x07.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeTemp)
			{
				if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeAttByFix)
				{
					if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.autoUseSkill)
					{
						if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.addPassiveSkill)
						{
							if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.removePassiveSkill)
							{
								if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.damage)
								{
									if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.heal)
									{
										if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.autoHp)
										{
											if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.poison)
											{
												if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.removeBad)
												{
													if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeHP)
													{
														if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeDamage)
														{
															if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeCD)
															{
																ProtoWriter.ThrowEnumException(b, a);
															}
															else
															{
																ProtoWriter.WriteInt32(12, b);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(11, b);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(10, b);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(9, b);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(8, b);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(7, b);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(6, b);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(5, b);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, b);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, b);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, b);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}

		/// <summary>
		/// Same contract as the other enum readers: the header is already consumed and a is not
		/// used. Tracing 11 selects changeDamage, while 13 or any negative number goes to the
		/// default branch.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier Read(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier a, ProtoReader b)
		{
			com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier result = default(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier);
			int num = b.ReadInt32();
			switch (num)
			{
			case 0:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeTemp;
				break;
			case 1:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeAttByFix;
				break;
			case 2:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.autoUseSkill;
				break;
			case 3:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.addPassiveSkill;
				break;
			case 4:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.removePassiveSkill;
				break;
			case 5:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.damage;
				break;
			case 6:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.heal;
				break;
			case 7:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.autoHp;
				break;
			case 8:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.poison;
				break;
			case 9:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.removeBad;
				break;
			case 10:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeHP;
				break;
			case 11:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeDamage;
				break;
			case 12:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier.changeCD;
				break;
			default:
				b.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBModifier), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// There is no None member here. direct takes wire number 0, so an absent value that
		/// defaults to 0 reads back as direct. The numbers run from 0 to 9, ending with
		/// useSkill at 9; anything else throws.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment a, ProtoWriter b)
		{
			// Because direct maps to 0, a direct value still writes the header and a zero byte:
			// 0x08 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.direct)
			{
				if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.halo)
				{
					if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.startBullet)
					{
						if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.hitBullet)
						{
							if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.beforeDamage)
							{
								if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.killed)
								{
									if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.nextState)
									{
										if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.perSecond)
										{
											if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.missed)
											{
												if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.useSkill)
												{
													ProtoWriter.ThrowEnumException(b, a);
												}
												else
												{
													ProtoWriter.WriteInt32(9, b);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(8, b);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(7, b);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(6, b);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(5, b);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, b);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, b);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, b);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}

		/// <summary>
		/// Wire 5 reads as killed and 8 as missed. The parameter a plays no part in the result.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment Read(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment a, ProtoReader b)
		{
			com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment result = default(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment);
			int num = b.ReadInt32();
			switch (num)
			{
			case 0:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.direct;
				break;
			case 1:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.halo;
				break;
			case 2:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.startBullet;
				break;
			case 3:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.hitBullet;
				break;
			case 4:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.beforeDamage;
				break;
			case 5:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.killed;
				break;
			case 6:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.nextState;
				break;
			case 7:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.perSecond;
				break;
			case 8:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.missed;
				break;
			case 9:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment.useSkill;
				break;
			default:
				b.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBRegisterMoment), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Wire numbers 0 to 10 run from self to enemyNearestFront in the order listed. For example,
		/// friendAllHero is written as 9. Values outside this list throw.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector a, ProtoWriter b)
		{
			// The first three numbers differ from PBRegisterTarget. Here target is 1 and source is
			// 2, while PBRegisterTarget writes source as 1 and target as 2. Mixing the two tables
			// would swap source and target.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.self)
			{
				if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.target)
				{
					if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.source)
					{
						if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyRanHero)
						{
							if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyAllHero)
							{
								if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyWeakHero)
								{
									if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendWeakHero)
									{
										if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendAllHeroExcludeMe)
										{
											if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendRanHeroExcludeMe)
											{
												if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendAllHero)
												{
													if (a != com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyNearestFront)
													{
														ProtoWriter.ThrowEnumException(b, a);
													}
													else
													{
														ProtoWriter.WriteInt32(10, b);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(9, b);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(8, b);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(7, b);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(6, b);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(5, b);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, b);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, b);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, b);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}

		/// <summary>
		/// Reads the value only. 2 becomes source, and 10 becomes enemyNearestFront, the highest
		/// number accepted.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector Read(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector a, ProtoReader b)
		{
			com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector result = default(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector);
			int num = b.ReadInt32();
			switch (num)
			{
			case 0:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.self;
				break;
			case 1:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.target;
				break;
			case 2:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.source;
				break;
			case 3:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyRanHero;
				break;
			case 4:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyAllHero;
				break;
			case 5:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyWeakHero;
				break;
			case 6:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendWeakHero;
				break;
			case 7:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendAllHeroExcludeMe;
				break;
			case 8:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendRanHeroExcludeMe;
				break;
			case 9:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.friendAllHero;
				break;
			case 10:
				result = com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector.enemyNearestFront;
				break;
			default:
				b.ThrowEnumException(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectConf.PBTargetSelector), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes fields 1 to 8 in ascending order, each only when its Specified flag is true, then
		/// appends extension data. A field whose flag is false is left off the wire whatever its
		/// value. A flag set to true writes even a default value such as 0 or false. Subclasses are
		/// rejected first, as in the other message writer.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a, ProtoWriter b)
		{
			if (a.GetType() != typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf), a.GetType());
			}
			if (a.startEffectNameSpecified)
			{
				string startEffectName = a.startEffectName;
				// A null string with its flag set writes neither header nor value, so on the next
				// Read the field does not arrive and Read does not set the flag. The header byte
				// for field 1 is (1 << 3) | 2 = 0x0A, followed by the length and the UTF-8 bytes;
				// field 2 below uses 0x12.
				if (startEffectName != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					ProtoWriter.WriteString(startEffectName, b);
				}
			}
			if (a.boneNameSpecified)
			{
				string boneName = a.boneName;
				if (boneName != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(boneName, b);
				}
			}
			if (a.followPointSpecified)
			{
				bool followPoint = a.followPoint;
				// Field 3 uses header (3 << 3) | 0 = 0x18, and the boolean follows as a one-byte
				// varint, 0 or 1.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteBoolean(followPoint, b);
			}
			if (a.startDelaySpecified)
			{
				float startDelay = a.startDelay;
				// Fixed32 keeps every float at four bytes after the tag. For field 4 the tag is (4
				// << 3) | 5 = 0x25, so a startDelay of any value takes five bytes.
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(startDelay, b);
			}
			if (a.survivalTimeSpecified)
			{
				float survivalTime = a.survivalTime;
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(survivalTime, b);
			}
			// The three position components use fields 6, 7 and 8 with the same Fixed32 encoding.
			// Each has its own flag, so any subset of X, Y and Z can be written.
			if (a.startPositionXSpecified)
			{
				float startPositionX = a.startPositionX;
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(startPositionX, b);
			}
			if (a.startPositionYSpecified)
			{
				float startPositionY = a.startPositionY;
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(startPositionY, b);
			}
			if (a.startPositionZSpecified)
			{
				float startPositionZ = a.startPositionZ;
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(startPositionZ, b);
			}
			// Extension data comes after the known fields, so fields that Read kept but does not
			// recognize are written back after field 8.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Switches on the field number returned by ReadFieldHeader, despite the variable's name.
		/// Each known case makes the object if needed, stores the value and sets its Specified
		/// flag, so a following Write emits exactly the fields that arrived. A field number seen
		/// twice overwrites the earlier value. When merging into an existing a, fields absent from
		/// the stream keep their values and flags.
		/// </summary>
		private static com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf Read(com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a, ProtoReader b)
		{
			int wireType;
			while ((wireType = b.ReadFieldHeader()) > 0)
			{
				switch (wireType)
				{
				case 1:
				{
					// Each case repeats the lazy creation because any field may be the first one
					// read.
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a2 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a2, b);
						a = a2;
					}
					string text = b.ReadString();
					// A null result leaves the existing startEffectName in place, yet the flag
					// below is set either way.
					if (text != null)
					{
						a.startEffectName = text;
					}
					a.startEffectNameSpecified = true;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a3 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a3, b);
						a = a3;
					}
					string text = b.ReadString();
					// Same null handling as field 1: boneName is replaced only by a non-null
					// string, while boneNameSpecified is always set.
					if (text != null)
					{
						a.boneName = text;
					}
					a.boneNameSpecified = true;
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a4 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a4, b);
						a = a4;
					}
					// Stores the boolean and marks it specified, matching field 3 in Write.
					a.followPoint = b.ReadBoolean();
					a.followPointSpecified = true;
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a5 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a5, b);
						a = a5;
					}
					// Fields 4 to 8 are all floats read with ReadSingle, matching the Fixed32
					// encoding in Write. Each case also sets the matching flag.
					a.startDelay = b.ReadSingle();
					a.startDelaySpecified = true;
					continue;
				}
				case 5:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a6 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a6, b);
						a = a6;
					}
					a.survivalTime = b.ReadSingle();
					a.survivalTimeSpecified = true;
					continue;
				}
				case 6:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a7 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a7, b);
						a = a7;
					}
					a.startPositionX = b.ReadSingle();
					a.startPositionXSpecified = true;
					continue;
				}
				case 7:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a8 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a8, b);
						a = a8;
					}
					a.startPositionY = b.ReadSingle();
					a.startPositionYSpecified = true;
					continue;
				}
				case 8:
				{
					if (a == null)
					{
						com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a9 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
						ProtoReader.NoteObject(a9, b);
						a = a9;
					}
					a.startPositionZ = b.ReadSingle();
					a.startPositionZSpecified = true;
					continue;
				}
				}
				// Cases 1 to 8 end with continue, so only other field numbers reach here. They are
				// stored as extension data on a, which is created first if this is the first
				// field.
				if (a == null)
				{
					com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a10 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
					ProtoReader.NoteObject(a10, b);
					a = a10;
				}
				b.AppendExtensionData(a);
			}
			// Empty input gives a new instance on which Read has set no flags and no values.
			if (a == null)
			{
				com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf a11 = new com.zenmera.highlordserver.proto.config.PBSkillEffectDetailConf();
				ProtoReader.NoteObject(a11, b);
				a = a11;
			}
			return a;
		}
	}
}
