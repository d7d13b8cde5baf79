/*
 * Describes a single-value call whose reply returns a list of PBViewReward items, serialized with
 * protobuf-net. It sits inside one envelope whose optional members 1 to 4 hold request,
 * commonRequest, response and commonResponse. The nested request carries one optional 64-bit value
 * backed by a nullable with a Specified flag. The nested reply exposes a read-only list that
 * protobuf-net fills in place, one element per occurrence of its repeated field 1.
 */
using System;
using System.Collections.Generic;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroResetMessage")]
    public class PBHeroResetMessage : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBHeroResetMessage() {}
        
        /// <summary>
        /// Set this before sending; null leaves field 1 out of the output.
        /// </summary>
        private global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest _request = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBRequest request {
            get { return _request; }
            set { _request = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse _response = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHeroResetMessage.PBResponse response {
            get { return _response; }
            set { _response = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }
        #region IExtensible

        /// <summary>
        /// The helper receives the field by reference and creates the store only when
        /// createIfMissing is true, the same as in the nested classes.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible {
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {}
            
            /// <summary>
            /// Null means no value was assigned or field 1 was missing from the input.
            /// </summary>
            private long? _hero;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long hero
            {
                // Returns 0 when absent; heroSpecified is the only way to tell that from a stored
                // 0.
                get { return _hero ?? default(long); }
                set { _hero = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool heroSpecified
            {
              get { return _hero != null; }
              set {
                // No-op when the flag already matches; otherwise true on a null hero stores 0, and
                // false on 21 clears it to null.
                if(value == (_hero== null))
                  _hero = value ? hero : (long?)null;
              }
            }
            #region IExtensible

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            #endregion
        }
    
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible {
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBResponse() {}
            /// <summary>
            /// Created with the instance and never replaced, so it is never null; callers add or
            /// clear items rather than assign a new list.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _rewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            /// <summary>
            /// Repeated field 1: each element is written as its own field-1 entry in list order,
            /// and an empty list writes nothing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards
            {
                // Getter only: protobuf-net adds decoded elements to this same list, so
                // deserializing into an instance that already holds items appends to them.
                get { return _rewards; }
            }
            #region IExtensible

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // The reply's unknown fields, if any, are kept here alongside the rewards.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            #endregion
        }
    
    }
    
}
