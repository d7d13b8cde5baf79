/*
 * Models one keyed call as a protobuf-net envelope with four optional members numbered 1 to 4:
 * request and commonRequest on the way out, and response and commonResponse on the way back. The
 * request holds a single optional 64-bit key stored as a nullable. The reply type declares
 * nothing, so its body can hold only unknown fields. The field layout matches the two other
 * key-based messages shown, member for member.
 */
using System;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHarvestConstructBuildingMessage")]
    public class PBHarvestConstructBuildingMessage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Holds fields this contract does not declare; it is read and written only through
        /// GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBHarvestConstructBuildingMessage() {}
        
        private global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest _request = null;
        /// <summary>
        /// DataFormat.Default on a message-typed member means it travels as a nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBRequest request {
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
        private global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse _response = null;
        /// <summary>
        /// Starts null and stays null after reading input that lacks field 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHarvestConstructBuildingMessage.PBResponse response {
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

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by reference lets the helper allocate the store once and reuse it
            // on later calls.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible {
            private global::ProtoBuf.IExtension extensionObject;
            
            public PBRequest() {}
            
            private long? _key;
            /// <summary>
            /// Field 1 inside the nested request; numbering restarts per message, so it does not
            /// clash with the envelope's field 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long key
            {
                // Falls back to 0 when the key is absent, so 0 is ambiguous without keySpecified.
                get { return _key ?? default(long); }
                set { _key = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool keySpecified
            {
              get { return _key != null; }
              set {
                // Fires only on a change: true on a null key stores 0 and marks it present, and
                // false on a key of 12 sets it to null. True on 12, or false on null, leaves
                // things as they are.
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
            
            public PBResponse() {}
            
            #region IExtensible

            /// <summary>
            /// This reply type has no fields of its own, so reading field 3 yields an object whose
            /// only content is whatever lands in the extension store.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            #endregion
        }
    
    }
    
}
