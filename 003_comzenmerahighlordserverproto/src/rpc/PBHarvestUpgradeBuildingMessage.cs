/*
 * Defines a keyed call and its reply for protobuf-net, nested inside one envelope so that a single
 * type carries either direction. Fields 1 and 2 hold the outgoing request and the common request
 * data, and fields 3 and 4 hold the reply and the common reply data. All four are optional and
 * null by default. The nested request has one optional 64-bit key with a Specified flag, and the
 * nested reply declares no members.
 */
using System;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHarvestUpgradeBuildingMessage")]
    public class PBHarvestUpgradeBuildingMessage : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBHarvestUpgradeBuildingMessage() {}
        
        /// <summary>
        /// Null by default; assign a PBRequest before sending, since nothing in this class creates
        /// one.
        /// </summary>
        private global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest _request = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBRequest request {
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
        /// <summary>
        /// DefaultValue(null) matches the initializer, telling serializers that null is the unset
        /// state.
        /// </summary>
        private global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse _response = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHarvestUpgradeBuildingMessage.PBResponse response {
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
        /// Returns null when no store exists yet and createIfMissing is false; otherwise it returns
        /// the store, created here on first demand.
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
            /// Nullable so that a key that was never assigned is not written at all.
            /// </summary>
            private long? _key;
            /// <summary>
            /// Encoded as a varint without zigzag; any long fits, but negatives take ten bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long key
            {
                // An unset key reads as 0; the setter always marks the key present, even when
                // assigning 0.
                get { return _key ?? default(long); }
                set { _key = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool keySpecified
            {
              get { return _key != null; }
              set {
                // Toggling compares the wanted state with the current one. keySpecified = true on
                // a null key yields key 0, present; keySpecified = false on a key of 3 yields
                // null, absent; asking for the current state changes nothing.
                if(value == (_key== null))
                  _key = value ? key : (long?)null;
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
            
            /// <summary>
            /// No members: a non-null response only shows that field 3 was present, plus any
            /// unknown fields it carried.
            /// </summary>
            public PBResponse() {}
            
            #region IExtensible

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            #endregion
        }
    
    }
    
}
