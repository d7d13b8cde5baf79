/*
 * Writes a PBBuildingDecoBattleConf in protobuf wire format: abilities as repeated enum varints on
 * field 1, abilityValues as repeated fixed32 floats on field 2, then powerRank and level on fields
 * 3 and 4, then any extension data the object holds.
 */
namespace com.zenmera.highlord
{
    public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf obj, global::ProtoBuf.ProtoWriter dest)
        {
            var type = obj.GetType();
            // A subclass throws here instead of being written without its extra members.
            if (type != typeof(com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.config.PBBuildingDecoBattleConf), type);
            if (obj.abilities != null)
            {
                var list = obj.abilities;
                // Each element gets its own field header, so an empty or null list writes nothing.
                foreach (var subItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    var x = subItem;
                    var value = (int)x;
                    // Values outside 0 to 55, such as 56 or -1, throw instead of being written.
                    if (value >= 0 && value <= 55) global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                    else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
                }
            }
            if (obj.abilityValues != null)
            {
                var list = obj.abilityValues;
                foreach (var subItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(subItem, dest);
                }
            }
            // An unspecified optional field is omitted entirely rather than written as 0.
            if(obj.powerRankSpecified)
            {
                var tmp = obj.powerRank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            if(obj.levelSpecified)
            {
                var tmp = obj.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
