/*
 * Serializes several game view messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, with one hand-rolled routine per message type. Each Write first
 * rejects subclasses, then emits known fields in ascending field-number order as varints, then
 * appends any stored unknown fields. Each Read loops over field headers until the reader reports
 * the end of the message. It creates the instance lazily on the first field, registers it with the
 * reader, and returns an empty instance for an empty message. Most types pair each value with a
 * *Specified flag that Read sets and Write checks, while PBViewGem and PBViewGemFragment have no
 * flags and always write every field.
 */
using com.zenmera.highlordserver.proto.view;
using ProtoBuf;
using ProtoBuf.Meta;

// Disable a bunch of warnings that tell us that variables are lacking comments.  Normally
// we'd want those warnings, but since we're just serializing the options, we can ignore them.
#pragma warning disable 1591

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : TypeModel
	{
        /// <summary>
        /// Decodes a PBViewEquipFragment by merging into the given instance, or into a new one if
        /// null. Fields 1 and 2 are read as Int64 and fields 3 and 4 as Int32, and each read also
        /// raises its *Specified flag. For example, a stream holding only field 4 with value 7,
        /// then the end, yields a new instance with count 7 and countSpecified true, while id,
        /// userId and gid keep their defaults with their flags unset.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment Read(global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment instance, ProtoReader reader)
        {
            while(true)
            {
                // ReadFieldHeader returns the number of the next field, and a value of zero or
                // less means the end of the stream or of the enclosing length-limited sub-message.
                // That is the loop's only exit.
                int field = reader.ReadFieldHeader();
                if(field <= 0)
                {
                    break;
                }
                else if(field == 1)
                {
                    // The instance is created only when a field actually arrives, so a
                    // caller-supplied instance is updated in place rather than replaced.
                    // NoteObject registers the new object with the reader before any field is
                    // stored in it.
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment(), reader);
                    }
                    // ReadInt64 decodes the varint that Write produces with WriteInt64. Both ends
                    // must agree on the width, or large values are misread.
                    instance.id = reader.ReadInt64();
                    // Raising the flag lets a received zero be told apart from an absent field, so
                    // a later Write re-emits the zero instead of dropping it.
                    instance.idSpecified = true;
                }
                else if(field == 2)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment(), reader);
                    }
                    instance.userId = reader.ReadInt64();
                    instance.userIdSpecified = true;
                }
                else if(field == 3)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment(), reader);
                    }
                    // gid and count are 32-bit here, unlike id and userId, and match the Int32
                    // reads of the same field numbers in PBViewGem and PBViewGemFragment.
                    instance.gid = reader.ReadInt32();
                    instance.gidSpecified = true;
                }
                else if(field == 4)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment(), reader);
                    }
                    instance.count = reader.ReadInt32();
                    instance.countSpecified = true;
                }
                else
                {
                    // Field numbers this routine does not know are not discarded.
                    // AppendExtensionData keeps them on the instance, so a matching
                    // ProtoWriter.AppendExtensionData can write them back out unchanged.
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment(), reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            // When the first header already signals the end and no instance was passed in, this
            // still returns a fresh object, so a null instance never comes back as null.
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewEquipFragment(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewFriendGift as up to three Int64 varint fields. Only fields whose
        /// *Specified flag is set are written, so an object with only sendTimeSpecified set
        /// produces just the header for field 2 and its value.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewFriendGift instance, ProtoWriter writer)
        {
            // The field layout below covers exactly PBViewFriendGift. A derived object would lose
            // whatever its subclass adds, so any other runtime type throws instead.
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewFriendGift))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewFriendGift), instance.GetType());
            }
            if(instance.friendIdSpecified)
            {
                // Each value is preceded by its header, which carries the field number and
                // WireType.Variant. The wire type must be Variant because WriteInt64 emits a
                // varint, and a mismatch makes the writer or a reader fail.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.friendId, writer);
            }
            if(instance.sendTimeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.sendTime, writer);
            }
            if(instance.giftIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.giftId, writer);
            }
            // Unknown fields collected by an earlier Read are appended after the known ones, so
            // values this routine does not understand survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Mirrors the FriendGift writer, reading fields 1 to 3 as Int64 and raising the matching
        /// flags. Fields may arrive in any order because each header is handled on its own, and a
        /// repeated field number simply overwrites the earlier value.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewFriendGift Read(global::com.zenmera.highlordserver.proto.view.PBViewFriendGift instance, ProtoReader reader)
        {
            while(true)
            {
                int field = reader.ReadFieldHeader();
                if(field <= 0)
                {
                    break;
                }
                else if(field == 1)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendGift(), reader);
                    }
                    instance.friendId = reader.ReadInt64();
                    instance.friendIdSpecified = true;
                }
                else if(field == 2)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendGift(), reader);
                    }
                    instance.sendTime = reader.ReadInt64();
                    instance.sendTimeSpecified = true;
                }
                else if(field == 3)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendGift(), reader);
                    }
                    instance.giftId = reader.ReadInt64();
                    instance.giftIdSpecified = true;
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendGift(), reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendGift(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewFriendRelation as an Int64 friendId in field 1 and a boolean alreadySend
        /// in field 2, each written only when its flag is set.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation instance, ProtoWriter writer)
        {
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation), instance.GetType());
            }
            if(instance.friendIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.friendId, writer);
            }
            if(instance.alreadySendSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // A boolean also travels as a varint, so the header still uses WireType.Variant,
                // with false encoded as 0 and true as 1.
                ProtoWriter.WriteBoolean(instance.alreadySend, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads friendId and alreadySend back into the instance, raising their flags. Any other
        /// field number goes to extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation Read(global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation instance, ProtoReader reader)
        {
            while(true)
            {
                int field = reader.ReadFieldHeader();
                if(field <= 0)
                {
                    break;
                }
                else if(field == 1)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation(), reader);
                    }
                    instance.friendId = reader.ReadInt64();
                    instance.friendIdSpecified = true;
                }
                else if(field == 2)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation(), reader);
                    }
                    // ReadBoolean pairs with the WriteBoolean above, so field 2 has to stay a
                    // varint-encoded boolean on both sides.
                    instance.alreadySend = reader.ReadBoolean();
                    instance.alreadySendSpecified = true;
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation(), reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewFriendRelation(), reader);
            }
            return instance;
        }
        /// <summary>
        /// PBViewGem has no *Specified flags, so all four fields are written every time, even when
        /// they hold zero. For example, a gem with count 0 still emits the field 3 header followed
        /// by a single zero varint.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewGem instance, ProtoWriter writer)
        {
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewGem))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewGem), instance.GetType());
            }
            // id is the only 64-bit field here, while gid, count and index use WriteInt32, and
            // each width matches a Read call of the same field number below.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(instance.id, writer);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.gid, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.count, writer);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.index, writer);
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads PBViewGem fields 1 to 4 with no flags to set. Any field missing from the stream
        /// keeps the value already in the passed instance, or the type's default if the instance is
        /// new.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewGem Read(global::com.zenmera.highlordserver.proto.view.PBViewGem instance, ProtoReader reader)
        {
            while(true)
            {
                int field = reader.ReadFieldHeader();
                if(field <= 0)
                {
                    break;
                }
                else if(field == 1)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGem(), reader);
                    }
                    // No flag follows this assignment, unlike the flagged types, because the Gem
                    // writer never checks one and always emits the field.
                    instance.id = reader.ReadInt64();
                }
                else if(field == 2)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGem(), reader);
                    }
                    instance.gid = reader.ReadInt32();
                }
                else if(field == 3)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGem(), reader);
                    }
                    instance.count = reader.ReadInt32();
                }
                else if(field == 4)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGem(), reader);
                    }
                    // index is field 4 and read as Int32, matching the WriteInt32 in the Gem
                    // writer above.
                    instance.index = reader.ReadInt32();
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGem(), reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGem(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewGemFragment just like PBViewGem but without the index field. id, gid and
        /// count are always written, whatever their values.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewGemFragment instance, ProtoWriter writer)
        {
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewGemFragment))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewGemFragment), instance.GetType());
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(instance.id, writer);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.gid, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.count, writer);
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads the three GemFragment fields without flags. Field 4, which is index in PBViewGem,
        /// is not known here, so it lands in extension data.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewGemFragment Read(global::com.zenmera.highlordserver.proto.view.PBViewGemFragment instance, ProtoReader reader)
        {
            while(true)
            {
                int field = reader.ReadFieldHeader();
                if(field <= 0)
                {
                    break;
                }
                else if(field == 1)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGemFragment(), reader);
                    }
                    instance.id = reader.ReadInt64();
                }
                else if(field == 2)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGemFragment(), reader);
                    }
                    instance.gid = reader.ReadInt32();
                }
                else if(field == 3)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGemFragment(), reader);
                    }
                    instance.count = reader.ReadInt32();
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGemFragment(), reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewGemFragment(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewHelpUserInfo. id is an Int64 in field 1, and the two counters are Int32
        /// in fields 2 and 3, each written only when its flag is set.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo instance, ProtoWriter writer)
        {
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo), instance.GetType());
            }
            // A field whose flag is false is left out entirely, and the reader then leaves the
            // matching value at its default.
            if(instance.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.id, writer);
            }
            if(instance.helpCountSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.helpCount, writer);
            }
            if(instance.beHelpedCountSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.beHelpedCount, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads PBViewHelpUserInfo fields 1 to 3 back into the instance, raising each flag as it
        /// goes. Unknown numbers are kept as extension data, the same as in the other readers.
        /// </summary>
        private static global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo Read(global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo instance, ProtoReader reader)
        {
            while(true)
            {
                int field = reader.ReadFieldHeader();
                if(field <= 0)
                {
                    break;
                }
                else if(field == 1)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo(), reader);
                    }
                    instance.id = reader.ReadInt64();
                    instance.idSpecified = true;
                }
                else if(field == 2)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo(), reader);
                    }
                    instance.helpCount = reader.ReadInt32();
                    instance.helpCountSpecified = true;
                }
                else if(field == 3)
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo(), reader);
                    }
                    // beHelpedCount is field 3, and reading it as Int32 must match the WriteInt32
                    // in the writer above.
                    instance.beHelpedCount = reader.ReadInt32();
                    instance.beHelpedCountSpecified = true;
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo(), reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new global::com.zenmera.highlordserver.proto.view.PBViewHelpUserInfo(), reader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a PBViewHero as up to 25 optional fields numbered 1 to 25 in order, each written
        /// only when its flag is set. The readers above handle fields in any order, so the
        /// ascending order is kept for consistency, not because decoding needs it. If only
        /// idSpecified and levelSpecified are set, the output is field 1 as Int64 followed by field
        /// 4 as Int32.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.view.PBViewHero instance, ProtoWriter writer)
        {
            // This exact-type check works the same way as in the other writers.
            if(instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.view.PBViewHero))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.view.PBViewHero), instance.GetType());
            }
            if(instance.idSpecified)
            {
                // id and userId are written as Int64, while gid, level and the other counters are
                // written as Int32, so any decoder must use the same width for each number.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.id, writer);
            }
            if(instance.gidSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.gid, writer);
            }
            if(instance.userIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.userId, writer);
            }
            if(instance.levelSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.level, writer);
            }
            if(instance.xpSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.xp, writer);
            }
            if(instance.heroStateSpecified)
            {
                // heroState is written as a plain Int32 varint, not as an enum.
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.heroState, writer);
            }
            if(instance.weaponIdSpecified)
            {
                // Fields 7 to 12 are written with WriteInt64, as are fields 1 and 3. A decoder
                // that read any of them as Int32 would misread values beyond the 32-bit range.
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.weaponId, writer);
            }
            if(instance.clothIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.clothId, writer);
            }
            if(instance.armetIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.armetId, writer);
            }
            if(instance.decorationLeftIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.decorationLeftId, writer);
            }
            if(instance.decorationRightIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.decorationRightId, writer);
            }
            if(instance.artifactIdSpecified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt64(instance.artifactId, writer);
            }
            if(instance.starSpecified)
            {
                // From field 13 onward, every value is an Int32 varint.
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.star, writer);
            }
            if(instance.normSkillGidSpecified)
            {
                // The skill data comes in gid-and-level pairs on consecutive numbers: field 14
                // with 15, 16 with 17, 18 with 19, 20 with 21, and 22 with 23. Each half has its
                // own flag, so one can be written without the other.
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.normSkillGid, writer);
            }
            if(instance.normSkillLevelSpecified)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.normSkillLevel, writer);
            }
            if(instance.skill1GidSpecified)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill1Gid, writer);
            }
            if(instance.skill1LevelSpecified)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill1Level, writer);
            }
            if(instance.skill2GidSpecified)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill2Gid, writer);
            }
            if(instance.skill2LevelSpecified)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill2Level, writer);
            }
            if(instance.skill3GidSpecified)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill3Gid, writer);
            }
            if(instance.skill3LevelSpecified)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill3Level, writer);
            }
            if(instance.skill4GidSpecified)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill4Gid, writer);
            }
            if(instance.skill4LevelSpecified)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skill4Level, writer);
            }
            if(instance.posSpecified)
            {
                // pos and skillPoint, fields 24 and 25, are the last known fields. Any new field
                // needs a number of 26 or higher so it does not clash with these.
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.pos, writer);
            }
            if(instance.skillPointSpecified)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                ProtoWriter.WriteInt32(instance.skillPoint, writer);
            }
            // As in the other writers, extension data is written last, after all 25 known fields.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
#pragma warning restore 1591
