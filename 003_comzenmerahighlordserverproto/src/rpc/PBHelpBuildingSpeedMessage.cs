/*
 * Describes a two-id call and its reply for protobuf-net inside one envelope. Its four optional
 * members, numbered 1 to 4, split into an outgoing pair (request, commonRequest) and a reply pair
 * (response, commonResponse). The nested request carries two independent optional 64-bit ids, each
 * backed by a nullable with its own Specified flag, so either can be present without the other.
 * The nested reply declares no members, and every class keeps unknown fields in a private
 * extension store.
 */
using System;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHelpBuildingSpeedMessage")]
    public class PBHelpBuildingSpeedMessage : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBHelpBuildingSpeedMessage() {}
        
        /// <summary>
        /// Nothing here ties request to response: both legs can be set or both null, and
        /// serialization writes whichever are non-null.
        /// </summary>
        private global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest _request = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBRequest request {
            get { return _request; }
            set { _request = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest _commonRequest = null;
        /// <summary>
        /// Field 2 keeps common request data apart from the call-specific request in field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse _response = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHelpBuildingSpeedMessage.PBResponse response {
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
        /// Unknown fields read from the wire are parked in extensionObject via this hook and
        /// written back on serialization.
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
            /// Null until assigned or read from field 1.
            /// </summary>
            private long? _targetUserId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long targetUserId
            {
                // Returns 0 when unset; targetUserIdSpecified separates that from a real zero id.
                get { return _targetUserId ?? default(long); }
                set { _targetUserId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool targetUserIdSpecified
            {
              get { return _targetUserId != null; }
              set {
                // Only flips state: true on a null id stores 0, false on an id of 9 nulls it, and
                // matching the current state does nothing.
                if(value == (_targetUserId== null))
                  _targetUserId = value ? targetUserId : (long?)null;
              }
            }
            private long? _buildingId;
            /// <summary>
            /// Field 2 of the nested request; it is independent of field 1, so a message can carry
            /// a buildingId with no targetUserId.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long buildingId
            {
                // Same 0 fallback as targetUserId when the field is absent.
                get { return _buildingId ?? default(long); }
                set { _buildingId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool buildingIdSpecified
            {
              get { return _buildingId != null; }
              set {
                // Setting buildingIdSpecified = true on an unset id makes it present with value 0;
                // setting it false on 15 drops it and leaves targetUserId untouched.
                if(value == (_buildingId== null))
                  _buildingId = value ? buildingId : (long?)null;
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
            /// The reply has no declared fields, so this store is its only content.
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
