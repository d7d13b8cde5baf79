/*
 * Declares two protobuf-net message contracts whose single repeated field is exposed as a get-only
 * list that callers and the deserializer fill in place, plus an extension slot for fields not
 * declared here.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.zenmera.highlordserver.proto.view
{
    [Serializable(), ProtoContract(Name = @"PBViewRaidInstance")]
    public class PBViewRaidInstance : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created eagerly, so the getter never returns null and decoding appends into this same
        /// list.
        /// </summary>
        private readonly System.Collections.Generic.List<PBViewSingleRaidInstance> _instances = new System.Collections.Generic.List<PBViewSingleRaidInstance>();
        [global::ProtoBuf.ProtoMember(1, Name = @"instances", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PBViewSingleRaidInstance> instances
        {
            get { return _instances; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is created only when createIfMissing is true, keeping unknown fields
        /// for re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = "PBViewStarChest")]
    public class PBViewStarChest : IExtensible
    {
        private readonly List<int> _history = new List<int>();
        /// <summary>
        /// Packed writes all values as one length-delimited block; TwosComplement means negative
        /// numbers take ten bytes each.
        /// </summary>
        [ProtoMember(1, Name="history", Options=MemberSerializationOptions.Packed, DataFormat=DataFormat.TwosComplement)]
        public List<int> history
        {
            get { return _history; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
