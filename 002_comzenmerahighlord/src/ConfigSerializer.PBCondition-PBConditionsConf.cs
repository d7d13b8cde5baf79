/*
 * Converts condition configuration to and from protobuf wire format for the ConfigSerializer type
 * model. The PBConditionVar overloads map each enum member to a fixed varint from 0 to 14 and
 * back, and send anything else to the enum-exception helpers. The PBConditionsConf overloads write
 * field 1 as a varint gid and field 2 as repeated length-delimited PBCondition messages. Each
 * element is passed to the PBCondition overloads of Write and Read inside a sub-item token pair.
 * Other field numbers travel through the object's extension data: Read keeps them and Write
 * appends them after the known fields.
 */
namespace com.zenmera.highlord {
    using com.zenmera.highlordserver.proto.config;
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;

    public sealed partial class ConfigSerializer : TypeModel {
        /// <summary>
        /// Writes the enum as field 1 with varint wire type, using a fixed number per member; for
        /// example, Random writes 4 and SourceAttr writes 14. These numbers must match the Read
        /// overload below, or stored configs will decode to the wrong member.
        /// </summary>
        private static void Write(PBCondition.PBConditionVar value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (value is PBCondition.PBConditionVar.FixValue) {
                ProtoWriter.WriteInt32(0, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.TargetAttrPercent) {
                ProtoWriter.WriteInt32(1, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.TargetAttr) {
                ProtoWriter.WriteInt32(2, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.TargetSpeFlag) {
                ProtoWriter.WriteInt32(3, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.Random) {
                ProtoWriter.WriteInt32(4, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.AttackResult) {
                ProtoWriter.WriteInt32(5, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.AttackType) {
                ProtoWriter.WriteInt32(6, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.CanRush) {
                ProtoWriter.WriteInt32(7, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.SourceAttrPercent) {
                ProtoWriter.WriteInt32(8, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.TargetRank) {
                ProtoWriter.WriteInt32(9, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.SourceSpeFlag) {
                ProtoWriter.WriteInt32(10, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.SourceRank) {
                ProtoWriter.WriteInt32(11, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.Distance) {
                ProtoWriter.WriteInt32(12, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.IsEnemy) {
                ProtoWriter.WriteInt32(13, writer);
                return;
            }
            if (value is PBCondition.PBConditionVar.SourceAttr) {
                ProtoWriter.WriteInt32(14, writer);
                return;
            }
            // Reached for any value that is none of the fifteen named members, such as an integer
            // 15 cast to the enum.
            ProtoWriter.ThrowEnumException(writer, value);

        }
        /// <summary>
        /// Reads only the varint value, not a field header, and never looks at the value parameter.
        /// A raw 12 returns Distance, and a raw value outside 0 to 14 goes to ThrowEnumException.
        /// </summary>
        private static PBCondition.PBConditionVar Read(PBCondition.PBConditionVar value, ProtoReader reader) {
            var result = default(PBCondition.PBConditionVar);
            var raw = reader.ReadInt32();
            if (raw is 0) {
                return PBCondition.PBConditionVar.FixValue;
            }
            if (raw is 1) {
                return PBCondition.PBConditionVar.TargetAttrPercent;
            }
            if (raw is 2) {
                return PBCondition.PBConditionVar.TargetAttr;
            }
            if (raw is 3) {
                return PBCondition.PBConditionVar.TargetSpeFlag;
            }
            if (raw is 4) {
                return PBCondition.PBConditionVar.Random;
            }
            if (raw is 5) {
                return PBCondition.PBConditionVar.AttackResult;
            }
            if (raw is 6) {
                return PBCondition.PBConditionVar.AttackType;
            }
            if (raw is 7) {
                return PBCondition.PBConditionVar.CanRush;
            }
            if (raw is 8) {
                return PBCondition.PBConditionVar.SourceAttrPercent;
            }
            if (raw is 9) {
                return PBCondition.PBConditionVar.TargetRank;
            }
            if (raw is 10) {
                return PBCondition.PBConditionVar.SourceSpeFlag;
            }
            if (raw is 11) {
                return PBCondition.PBConditionVar.SourceRank;
            }
            if (raw is 12) {
                return PBCondition.PBConditionVar.Distance;
            }
            if (raw is 13) {
                return PBCondition.PBConditionVar.IsEnemy;
            }
            if (raw is 14) {
                return PBCondition.PBConditionVar.SourceAttr;
            }
            reader.ThrowEnumException(typeof(PBCondition.PBConditionVar), raw);

            // Only reached if ThrowEnumException returns, in which case result is still the enum's
            // default.
            return result;
        }
        private static void Write(PBConditionsConf obj, ProtoWriter writer) {
            // The exact-type comparison rejects any subclass of PBConditionsConf instead of
            // writing it as the base type.
            if ((object)obj.GetType() != (object)typeof(PBConditionsConf)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(PBConditionsConf), obj.GetType());
            }
            var gid = obj.gid;
            // gid is written every time, including when it is zero, so field 1 is always present
            // in the output.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gid, writer);
            var list = obj.condition;
            // A null list writes no field 2 entries, which gives the same bytes as an empty list.
            if (list != null) {
                foreach (var pBCondition in list) {
                    // Each element gets its own field 2 header with length-delimited wire type.
                    // StartSubItem and EndSubItem frame the nested message so that its length
                    // prefix covers exactly what the PBCondition Write emits.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    var subItemToken = ProtoWriter.StartSubItem(pBCondition, writer);
                    Write(pBCondition, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            // Unknown fields captured earlier as extension data are emitted last, after gid and
            // the conditions.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field headers until ReadFieldHeader returns zero at the end of the message. obj is
        /// created lazily on the first field and registered with NoteObject, so every branch below
        /// repeats the same null check.
        /// </summary>
        private static PBConditionsConf Read(PBConditionsConf obj, ProtoReader reader) {
            while (true) {
                int num;
                if ((num = reader.ReadFieldHeader()) > 0) {
                    if (num is 1) {
                        if ((object)obj is null) {
                            var created = new PBConditionsConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        var gid = reader.ReadInt32();
                        obj.gid = gid;
                        continue;
                    }
                    if (num is 2) {
                        if ((object)obj is null) {
                            var created = new PBConditionsConf();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        var list = obj.condition ?? new List<PBCondition>();
                        var fieldNumber = reader.FieldNumber;
                        // The first element is read under the header already consumed. The loop
                        // then continues while the next header carries the same field number, so a
                        // run of consecutive field 2 entries is read in one pass.
                        do {
                            var subItemToken = ProtoReader.StartSubItem(reader);
                            // A null seed is passed, so the PBCondition overload of Read supplies
                            // the element object itself.
                            var pBCondition = Read((PBCondition)null, reader);
                            ProtoReader.EndSubItem(subItemToken, reader);
                            list.Add(pBCondition);
                        } while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }
                    if ((object)obj is null) {
                        var created = new PBConditionsConf();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Any field number other than 1 or 2 is kept as extension data on obj instead
                    // of being dropped.
                    reader.AppendExtensionData(obj);
                    continue;
                }
                // Even an empty message produces a new, registered PBConditionsConf rather than
                // returning null.
                if ((object)obj is null) {
                    var created = new PBConditionsConf();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                break;
            }
            return obj;
        }
    }
}
