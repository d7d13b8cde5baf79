/*
 * Carries one keyed call over protobuf-net in a single envelope: request and commonRequest (fields
 * 1 and 2) form the outgoing leg, and response and commonResponse (fields 3 and 4) form the reply.
 * The request names its target by one optional 64-bit key. The nested reply declares no fields, so
 * any data sent inside it can only be kept as unknown fields. Every class owns a separate
 * extension store for such fields.
 */
using System;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHarvestBuildingMessage")]
    public class PBHarvestBuildingMessage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Unknown-field store reached only through GetExtensionObject; it stays null until that
        /// call creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBHarvestBuildingMessage() {}
        
        private global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest _request = null;
        /// <summary>
        /// All four envelope members are optional, and protobuf-net omits a null member entirely,
        /// so an unset leg costs no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBRequest request {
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
        private global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse _response = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHarvestBuildingMessage.PBResponse response {
            get { return _response; }
            set { _response = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;
        /// <summary>
        /// Field 4 travels beside response, not inside it, so it can be read even when response is
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }
        #region IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible {
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {}
            
            private long? _key;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long key
            {
                // Returns 0 for a missing key; code that treats 0 as a real key must consult
                // keySpecified first.
                get { return _key ?? default(long); }
                set { _key = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool keySpecified
            {
              get { return _key != null; }
              set {
                // Only a real change of state does anything: setting true on a null key stores 0,
                // setting false on a key of 7 drops it to null, and repeating the current state is
                // a no-op.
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
            /// <summary>
            /// With no declared members, every field received in this reply's body lands in
            /// extensionObject.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            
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
