/*
 * Reads and writes the protobuf form of the config message PBSkillConf.A and of two
 * target-priority enums, using protobuf-net's ProtoWriter and ProtoReader. Message A has no fields
 * of its own here: writing checks the exact type and then emits only its stored extension data,
 * and reading puts every incoming field into that extension data. Each enum is written as field 1
 * in varint form. Each enum accepts exactly three values, and reading turns the integer back into
 * one of them or throws.
 */
namespace com.zenmera.highlord {
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel {
        #pragma warning disable 675
        
        
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A instance, global::ProtoBuf.ProtoWriter writer) {
            // The comparison is exact, so an instance of a subclass of A throws here instead of
            // being written with A's layout.
            if ((object)instance.GetType() != typeof(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A))
			{
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A), instance.GetType());
			}
            // A has no known fields, so the extension data kept from an earlier read is the only
            // payload written.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        private static global::com.zenmera.highlordserver.proto.config.PBSkillConf.A Read(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A instance, global::ProtoBuf.ProtoReader reader) {
			int num;
			// ReadFieldHeader returns zero at the end of the message, so the loop runs once per
			// field, whatever the field number.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// The object is created only when the first field arrives, so a non-null incoming
				// instance is filled rather than replaced.
				if (instance == null)
				{
					global::com.zenmera.highlordserver.proto.config.PBSkillConf.A obj = new global::com.zenmera.highlordserver.proto.config.PBSkillConf.A();
					// The new object is registered with the reader before any content is appended
					// to it.
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				reader.AppendExtensionData(instance);
			}
			// Empty input or a null instance still yields a fresh, empty A, so this method never
			// returns null.
			if (instance == null)
			{
				global::com.zenmera.highlordserver.proto.config.PBSkillConf.A einstance = new global::com.zenmera.highlordserver.proto.config.PBSkillConf.A();
				global::ProtoBuf.ProtoReader.NoteObject(einstance, reader);
				instance = einstance;
			}
			return instance;
        }
        
        
        /// <summary>
        /// The enum is written as field 1 in varint form, and only random, hero and heroWeakest are
        /// accepted.
        /// </summary>
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2 value, global::ProtoBuf.ProtoWriter writer) {
            // The header is written before the value is checked, so an unknown value throws after
            // field 1's header is already in the writer. This enum accepts random, nearest and
            // farthest.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if (value == global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.random)
			{
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.random), writer);
			}
			else if (value == global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.nearest)
			{
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.nearest), writer);
			}
			else if (value == global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.farthest)
			{
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.farthest), writer);
			}
			else
			{
				// Any other integer cast to this enum, such as one outside the three listed
				// members, ends here.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
        }
        private static global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2 Read(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2 value, global::ProtoBuf.ProtoReader reader) {
			// The value argument is never consulted, so the result depends only on the integer
			// read from the stream.
			int num = reader.ReadInt32();
			switch (num)
			{
			case (int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.random: return global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.random;
			case (int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.nearest: return global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.nearest;
			case (int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.farthest: return global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2.farthest;
			default:
				// An integer matching none of the three members throws here. The default return
				// after the switch only satisfies the compiler.
				reader.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2), num);
				break;
			}
			return default(global::com.zenmera.highlordserver.proto.config.PBSkillConf.A.PBTargetPriority2);
        }
        
        
        private static void Write(global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority value, global::ProtoBuf.ProtoWriter writer) {
            // This enum follows the same order as the one above: header first, then the value. It
            // accepts random, hero and heroWeakest.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if (value == global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.random)
			{
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.random), writer);
			}
			else if (value == global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.hero)
			{
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.hero), writer);
			}
			else if (value == global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.heroWeakest)
			{
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.heroWeakest), writer);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
        }
        private static global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority Read(global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority value, global::ProtoBuf.ProtoReader reader) {
			// As above, the result comes only from the stream's integer, not from the value
			// argument.
			int num = reader.ReadInt32();
			switch (num)
			{
			case (int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.random: return global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.random;
			case (int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.hero: return global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.hero;
			case (int)global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.heroWeakest: return global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority.heroWeakest;
			default:
				// An integer that matches none of random, hero or heroWeakest throws here instead
				// of producing an undefined enum value.
				reader.ThrowEnumException(typeof(global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority), num);
				break;
			}
			return default(global::com.zenmera.highlordserver.proto.config.PBSkillConf.PBTargetPriority);
        }
        #pragma warning restore 675
    }
}
