/*
 * Describes one user-lookup exchange for protobuf-net. The outer message carries up to four
 * optional sub-messages under field numbers 1 to 4: request and commonRequest form the outgoing
 * leg, and response and commonResponse form the reply leg. The nested request holds one optional
 * 64-bit id, kept nullable so that an absent id and a zero id stay distinct. The nested response
 * wraps one user view, and each class keeps unknown wire fields in its own extension store so they
 * survive a read and rewrite.
 */
using System;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGetUserSimpleMessage")]
    public class PBGetUserSimpleMessage : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBGetUserSimpleMessage() {}
        
        private global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest _request = null;
        /// <summary>
        /// Field number 1 is what goes on the wire; renumbering breaks peers that still use the old
        /// number, while renaming the property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBRequest request {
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
        private global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse _response = null;
        /// <summary>
        /// Null on a request-only message, so a receiver must check it before reading the reply.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBGetUserSimpleMessage.PBResponse response {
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
        /// protobuf-net calls this to reach the unknown-field store; passing the field by reference
        /// lets Extensible create and keep the store on first need when createIfMissing is true.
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
            
            private long? _userId;
            /// <summary>
            /// TwosComplement writes a plain varint without zigzag, so a negative id costs ten
            /// bytes while small positive ids stay short.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long userId
            {
                // Reads as 0 when unset, so an absent id and an explicit zero look the same here;
                // use userIdSpecified to tell them apart.
                get { return _userId ?? default(long); }
                set { _userId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool userIdSpecified
            {
              get { return _userId != null; }
              set {
                // Acts only when the requested state differs from the current one: true on an
                // unset id stores the getter's 0 and marks it present, true on an id of 42 keeps
                // 42, and false clears it to null.
                if(value == (_userId== null))
                  _userId = value ? userId : (long?)null;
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
            
            private com.zenmera.highlordserver.proto.view.PBViewUserSimple _userSimple = null;
            /// <summary>
            /// Null when the reply carried no user view.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userSimple", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public com.zenmera.highlordserver.proto.view.PBViewUserSimple userSimple
            {
                get { return _userSimple; }
                set { _userSimple = value; }
            }
            #region IExtensible

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            #endregion
        }
    
    }
    
}
