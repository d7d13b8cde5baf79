/*
 * Converts five view message types between their in-memory objects and the protocol buffer wire
 * format, as one part of a serializer model derived from the protobuf-net TypeModel. Each Read
 * method loops over field headers from a ProtoReader, creates the target object when it is first
 * needed, and stores every recognised field together with its Specified flag. Any field it does
 * not recognise goes into the object's extension data. Each Write method works the other way on a
 * ProtoWriter: it rejects subclasses, emits only fields whose Specified flag is set, writes each
 * list element as a separate record, and finally re-emits the stored extension data. The field
 * numbers used by a type's Write must agree with those used by its Read, because that number is
 * the only link between a value on the wire and a member. The Specified flags are the state that
 * reading and writing share, and they let a zero or false value be told apart from a value that
 * was never sent.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.zenmera.highlord
{
    
    
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel
    {
        
        /// <summary>
        /// Reads a PBViewHero message field by field. It merges into instance when the caller
        /// passes one and otherwise builds a new object, and any field absent from the input keeps
        /// its current value and Specified flag. For example, an input holding only field 4 with
        /// value 5 leaves every member at its default except level = 5 and levelSpecified = true.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewHero Read(global::com.zenmera.highlordserver.proto.view.PBViewHero instance, global::ProtoBuf.ProtoReader source)
        {
            for (;;)
            {
                // ReadFieldHeader consumes the next tag and returns its field number, so every
                // pass of the loop handles exactly one field record.
                int num = source.ReadFieldHeader();
                // A result of zero or less means the message has ended, and this is the only exit
                // from the loop; members are never validated afterwards.
                if (num <= 0) break;
                // Each number from 1 through 25 selects one member. Any other number falls through
                // to default, so the numbers here must stay aligned with the numbers the sender
                // uses for each member.
                switch (num)
                {
                    case 1:
                        {
                            // The object is created on the first field rather than up front, so a
                            // caller-supplied instance is filled in place. NoteObject registers
                            // the new object with the reader before any member is assigned.
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // The id is a 64-bit value read with ReadInt64; the 32-bit members
                            // below use ReadInt32 instead.
                            instance.id = source.ReadInt64();
                            // Setting the flag records that the field was present, so an id of 0
                            // read from the wire can still be told apart from an id that never
                            // arrived.
                            instance.idSpecified = true;
                            // Control returns to the loop for the next header. If field 1 appears
                            // twice, the later value overwrites the earlier one, so the last value
                            // wins.
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // Unlike id, gid is read as a 32-bit integer.
                            instance.gid = source.ReadInt32();
                            instance.gidSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // In this type userId is field 3; each message type has its own
                            // numbering, and PBViewHeroArtifact uses 2 for userId.
                            instance.userId = source.ReadInt64();
                            instance.userIdSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.level = source.ReadInt32();
                            instance.levelSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.xp = source.ReadInt32();
                            instance.xpSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // heroState is stored as a raw int with no range check, so any number
                            // the sender puts here is kept as it is.
                            instance.heroState = source.ReadInt32();
                            instance.heroStateSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // Fields 7 through 12 each hold a 64-bit identifier read the same way,
                            // and each sets only its own Specified flag.
                            instance.weaponId = source.ReadInt64();
                            instance.weaponIdSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.clothId = source.ReadInt64();
                            instance.clothIdSpecified = true;
                            continue;
                        }
                    case 9:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.armetId = source.ReadInt64();
                            instance.armetIdSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.decorationLeftId = source.ReadInt64();
                            instance.decorationLeftIdSpecified = true;
                            continue;
                        }
                    case 11:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.decorationRightId = source.ReadInt64();
                            instance.decorationRightIdSpecified = true;
                            continue;
                        }
                    case 12:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.artifactId = source.ReadInt64();
                            instance.artifactIdSpecified = true;
                            continue;
                        }
                    case 13:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // star is read as a plain 32-bit integer; nothing here limits its
                            // range.
                            instance.star = source.ReadInt32();
                            instance.starSpecified = true;
                            continue;
                        }
                    case 14:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // Fields 14 through 23 form skill gid and level pairs. Each half of a
                            // pair sets its own flag, so a message may carry a skill gid without
                            // its level, or the reverse.
                            instance.normSkillGid = source.ReadInt32();
                            instance.normSkillGidSpecified = true;
                            continue;
                        }
                    case 15:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.normSkillLevel = source.ReadInt32();
                            instance.normSkillLevelSpecified = true;
                            continue;
                        }
                    case 16:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // skill1 uses fields 16 and 17. Fields 18 to 23 continue the pattern,
                            // with two consecutive numbers for each later skill.
                            instance.skill1Gid = source.ReadInt32();
                            instance.skill1GidSpecified = true;
                            continue;
                        }
                    case 17:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill1Level = source.ReadInt32();
                            instance.skill1LevelSpecified = true;
                            continue;
                        }
                    case 18:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill2Gid = source.ReadInt32();
                            instance.skill2GidSpecified = true;
                            continue;
                        }
                    case 19:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill2Level = source.ReadInt32();
                            instance.skill2LevelSpecified = true;
                            continue;
                        }
                    case 20:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill3Gid = source.ReadInt32();
                            instance.skill3GidSpecified = true;
                            continue;
                        }
                    case 21:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill3Level = source.ReadInt32();
                            instance.skill3LevelSpecified = true;
                            continue;
                        }
                    case 22:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill4Gid = source.ReadInt32();
                            instance.skill4GidSpecified = true;
                            continue;
                        }
                    case 23:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            instance.skill4Level = source.ReadInt32();
                            instance.skill4LevelSpecified = true;
                            continue;
                        }
                    case 24:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // pos is taken as received, with no check against other heroes'
                            // positions.
                            instance.pos = source.ReadInt32();
                            instance.posSpecified = true;
                            continue;
                        }
                    case 25:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // skillPoint, field 25, is the highest number this method recognises;
                            // any number above it goes to the default branch.
                            instance.skillPoint = source.ReadInt32();
                            instance.skillPointSpecified = true;
                            continue;
                        }
                    default:
                        {
                            // The object is still created here, so a message that holds only
                            // unknown fields yields an object that carries them.
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
                            }
                            // A field with an unknown number, such as 26, is copied raw into the
                            // object's extension data instead of being dropped, so that writing
                            // the object can emit it again.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // An empty message never enters the switch, so the object is created here. Callers
            // therefore get a default PBViewHero rather than null when they passed null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHero(), source);
            }
            // The returned reference is the caller's own object whenever one was passed in, so
            // callers can ignore the result in that case.
            return instance;
        }
        
        /// <summary>
        /// Writes a PBViewHeroArtifact in ascending field order 1, 2, 3, 4, 6, 7, 8, and skips any
        /// member whose Specified flag is false. Number 5 is used by this type in neither
        /// direction.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact instance, global::ProtoBuf.ProtoWriter dest)
        {
            // A subclass makes ThrowUnexpectedSubtype raise an error instead of writing only the
            // base members it knows about.
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact), instance.GetType());
            }
            if (instance.idSpecified)
            {
                // The value is copied into a local before the header is written, and the header
                // must come first, because a value written without its header could not be matched
                // to a member when read.
                long val = instance.id;
                // The header packs the field number and wire type into one varint tag, (1 << 3) |
                // 0 = 8, followed by the value itself as a varint.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.userIdSpecified)
            {
                long val = instance.userId;
                // Here userId is field 2 and gid is field 3, the reverse of PBViewHero, so code
                // that copies numbers between these types must not assume they line up.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.gidSpecified)
            {
                int val = instance.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.levelSpecified)
            {
                int val = instance.level;
                // With level = 5 the output is the tag byte (4 << 3) | 0 = 0x20 followed by 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.xpSpecified)
            {
                int val = instance.xp;
                // xp is written as field 6, matching case 6 in the Read below, and field number 5
                // is left unused.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                // A negative int written as a varint takes ten bytes, because it is widened to 64
                // bits under that encoding.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.heroIdSpecified)
            {
                long val = instance.heroId;
                // heroId is written as a 64-bit varint under field 7, matching the ReadInt64 used
                // for it on reading.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.countSpecified)
            {
                int val = instance.count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Extension data that Read stored for unknown fields is appended after all known
            // fields. For example, a field 5 met while reading comes back out at the end of the
            // message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a PBViewHeroArtifact using the same numbers as the Write above, so a written
        /// object reads back with the same members and flags set. A field 5 in the input reaches
        /// default, because no case handles it.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact Read(global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact instance, global::ProtoBuf.ProtoReader source)
        {
            for (;;)
            {
                // Field headers are consumed one at a time until the end of the message is
                // reached, as in the other Read methods.
                int num = source.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                // The lazy creation and NoteObject call repeat in every branch,
                                // because any field may be the first one in the message.
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            instance.id = source.ReadInt64();
                            instance.idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            // Field 2 holds userId in this type, matching the Write above.
                            instance.userId = source.ReadInt64();
                            instance.userIdSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            instance.gid = source.ReadInt32();
                            instance.gidSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            instance.level = source.ReadInt32();
                            instance.levelSpecified = true;
                            continue;
                        }
                    // There is no case 5, so this switch jumps from 4 to 6 in step with Write.
                    case 6:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            instance.xp = source.ReadInt32();
                            instance.xpSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            // heroId is read as 64 bits, the same width that Write uses for field
                            // 7.
                            instance.heroId = source.ReadInt64();
                            instance.heroIdSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            // count is the last recognised field, number 8.
                            instance.count = source.ReadInt32();
                            instance.countSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
                            }
                            // Unknown fields are kept so that the Write above can append them
                            // again.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // Empty input still produces a new object, never null.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroArtifact(), source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a PBViewHeroSimple using four flagged fields numbered 1 to 4. gid is field 1
        /// here, unlike the other hero types.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Subclasses are rejected in the same way as in the other Write methods.
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple), instance.GetType());
            }
            // Only members whose flag is set are emitted, so an object with every flag false
            // writes just its extension data, if it has any.
            if (instance.gidSpecified)
            {
                int val = instance.gid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.userIdSpecified)
            {
                long val = instance.userId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            if (instance.levelSpecified)
            {
                int val = instance.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // starLevel, field 4, is the last known field of this type.
            if (instance.starLevelSpecified)
            {
                int val = instance.starLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Stored unknown fields are written after the four known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a PBViewHeroSimple with numbers 1 to 4 matching the Write above; any other number
        /// goes to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple Read(global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple instance, global::ProtoBuf.ProtoReader source)
        {
            for (;;)
            {
                int num = source.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple(), source);
                            }
                            // gid arrives first in this type's numbering and is read as 32 bits.
                            instance.gid = source.ReadInt32();
                            instance.gidSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple(), source);
                            }
                            // userId is the only 64-bit member of this type.
                            instance.userId = source.ReadInt64();
                            instance.userIdSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple(), source);
                            }
                            instance.level = source.ReadInt32();
                            instance.levelSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple(), source);
                            }
                            // Setting starLevelSpecified here means that writing the object again
                            // emits field 4.
                            instance.starLevel = source.ReadInt32();
                            instance.starLevelSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple(), source);
                            }
                            // Unrecognised fields are kept rather than dropped, for the same
                            // reason as in the other Read methods.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // As with the other types, an empty message yields a default object.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHeroSimple(), source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a PBViewHost: two flagged strings, one flagged bool, then the serverNames list,
        /// followed by any stored extension data.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewHost instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewHost))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewHost), instance.GetType());
            }
            if (instance.idSpecified)
            {
                global::System.String val = instance.id;
                // A null string is skipped even when idSpecified is true. The field then stays
                // absent on the wire, and reading the message back leaves idSpecified false.
                if ((object)val != null)
                {
                    // Strings use the length-delimited wire type, so the tag for field 1 is (1 <<
                    // 3) | 2 = 10, followed by the byte length and then the text.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.urlSpecified)
            {
                // url follows the same rule as id: it must be both flagged and non-null to be
                // written.
                global::System.String val = instance.url;
                if ((object)val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.validSpecified)
            {
                // The bool is written as a varint, 1 for true and 0 for false.
                bool val = instance.valid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                // serverNames has no Specified flag. A null or empty list writes nothing, so
                // reading it back cannot tell an empty list from an absent one.
                global::System.Collections.Generic.List<global::System.String> list = instance.serverNames;
                if (list != null)
                {
                    // The list is walked with its struct enumerator. If the list is changed while
                    // it is being written, MoveNext throws InvalidOperationException.
                    global::System.Collections.Generic.List<global::System.String>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        global::System.String obj = en.Current;
                        // Each element gets its own field-4 header rather than one packed block,
                        // so ["a", "b"] becomes two records.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(obj, dest);
                    }
                }
            }
            // Extension data is written last, after the list records.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a PBViewHost. Strings and the bool set their flags, and consecutive field-4
        /// records are gathered as serverNames entries.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewHost Read(global::com.zenmera.highlordserver.proto.view.PBViewHost instance, global::ProtoBuf.ProtoReader source)
        {
            for (;;)
            {
                int num = source.ReadFieldHeader();
                if (num <= 0) break;
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHost(), source);
                            }
                            global::System.String val2;
                            // Only a non-null result replaces id, and the flag below is set either
                            // way.
                            if ((object)(val2 = source.ReadString()) != null)
                            {
                                instance.id = val2;
                            }
                            instance.idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHost(), source);
                            }
                            global::System.String val2;
                            if ((object)(val2 = source.ReadString()) != null)
                            {
                                instance.url = val2;
                            }
                            instance.urlSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHost(), source);
                            }
                            // ReadBoolean turns the varint back into a bool; any non-zero value
                            // reads as true.
                            instance.valid = source.ReadBoolean();
                            instance.validSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHost(), source);
                            }
                            // When instance.serverNames already holds a list, the values read here
                            // are added after its existing entries rather than replacing them.
                            global::System.Collections.Generic.List<global::System.String> list = instance.serverNames;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<global::System.String>();
                            }
                            // FieldNumber is the number of the header just read, 4, and it is kept
                            // so that the loop below knows which header to look for.
                            int field = source.FieldNumber;
                            // The first value is read without a check, because its header was
                            // already consumed. TryReadFieldHeader then consumes the next header
                            // only when it carries the same number, so a run of records such as
                            // "a" then "b" is read in one pass and a different header is left for
                            // the outer loop.
                            do
                            {
                                list.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHost(), source);
                            }
                            // Unknown fields, including numbers above 4, are stored for Write to
                            // append again.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // A message with no fields still yields a default PBViewHost.
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHost(), source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a PBViewInstance in ascending field order 1 through 9. Three int lists,
        /// historyNew, history and starData as fields 1, 2 and 6, are interleaved with six flagged
        /// scalars.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewInstance instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewInstance))
            {
                // Subclasses are refused here as in the other Write methods.
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewInstance), instance.GetType());
            }
            {
                // List fields have no Specified flag, so a null or empty list writes nothing. Each
                // element is its own field-1 varint record, so [3, 7] becomes 0x08 0x03 0x08 0x07.
                global::System.Collections.Generic.List<global::System.Int32> list = instance.historyNew;
                if (list != null)
                {
                    global::System.Collections.Generic.List<global::System.Int32>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        int val = en.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                    }
                }
            }
            {
                // history follows the same pattern under field 2, and elements go out in list
                // order, so a reader that appends them in order rebuilds the same sequence.
                global::System.Collections.Generic.List<global::System.Int32> list = instance.history;
                if (list != null)
                {
                    global::System.Collections.Generic.List<global::System.Int32>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        int val = en.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                    }
                }
            }
            // Scalar fields begin at number 3, once both leading lists are written.
            if (instance.lastLevelIdSpecified)
            {
                int val = instance.lastLevelId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.lastFinishedSpecified)
            {
                // lastFinished is written as 0 or 1 under field 4, and only when its flag is set.
                bool val = instance.lastFinished;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            // hasStarData is a separate flagged bool; this method does not tie it to whether the
            // starData list below is empty.
            if (instance.hasStarDataSpecified)
            {
                bool val = instance.hasStarData;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                // starData is written as field 6, between scalar fields 5 and 7, which keeps the
                // whole message in ascending field order.
                global::System.Collections.Generic.List<global::System.Int32> list = instance.starData;
                if (list != null)
                {
                    global::System.Collections.Generic.List<global::System.Int32>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        int val = en.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                    }
                }
            }
            // sweepCoolDown is a plain int, so a negative value would take ten bytes as a varint.
            if (instance.sweepCoolDownSpecified)
            {
                int val = instance.sweepCoolDown;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Fields 8 and 9 form a flagged pair, and each is written only when its own flag is
            // set.
            if (instance.lastEliteLevelIdSpecified)
            {
                int val = instance.lastEliteLevelId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.lastEliteFinishedSpecified)
            {
                bool val = instance.lastEliteFinished;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            // Stored unknown fields are appended after field 9.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
