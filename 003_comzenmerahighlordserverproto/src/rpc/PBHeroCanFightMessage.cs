/*
 * Defines a two-field query and its reply for protobuf-net, wrapped in one envelope with four
 * optional members numbered 1 to 4: request and commonRequest outgoing, response and
 * commonResponse returning. The nested request pairs an optional 64-bit value with an optional
 * 32-bit value. Each is nullable with a Specified flag, so absence and zero differ. The nested
 * reply declares no fields, so on this type the reply leg holds only commonResponse and any
 * unknown fields inside response.
 */
using System;

namespace com.zenmera.highlordserver.proto.rpc {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroCanFightMessage")]
    public class PBHeroCanFightMessage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public PBHeroCanFightMessage() {}
        
        private global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest _request = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBRequest request {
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
        private global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse _response = null;
        /// <summary>
        /// Null after reading input that lacks field 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::com.zenmera.highlordserver.proto.rpc.PBHeroCanFightMessage.PBResponse response {
            get { return _response; }
            set { _response = value; }
        }
        private global::com.zenmera.highlordserver.proto.rpc.PBCommonResponse _commonResponse = null;
        /// <summary>
        /// Field 4 is read and written independently of field 3.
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
            
            private long? _hero;
            /// <summary>
            /// 64-bit value in field 1 of the nested request, varint-encoded without zigzag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long hero
            {
                // An unset hero reads as 0; check heroSpecified before treating 0 as a real value.
                get { return _hero ?? default(long); }
                set { _hero = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool heroSpecified
            {
              get { return _hero != null; }
              set {
                // Changes state only when asked for the opposite one: true on a null hero stores
                // 0, and false on 8 nulls it.
                if(value == (_hero== null))
                  _hero = value ? hero : (long?)null;
              }
            }
            /// <summary>
            /// A 32-bit nullable, unlike hero; values outside the int range cannot be stored here.
            /// </summary>
            private int? _pos;
            /// <summary>
            /// With TwosComplement a negative int is sign-extended to ten bytes on the wire, the
            /// same as a negative long.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pos
            {
                // Returns 0 when pos is absent, which cannot be told apart from an explicit 0
                // without posSpecified.
                get { return _pos ?? default(int); }
                set { _pos = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool posSpecified
            {
              get { return _pos != null; }
              set {
                // posSpecified = true on an unset pos gives pos 0, present; posSpecified = false
                // on pos 3 gives null; true on 3 keeps 3.
                if(value == (_pos== null))
                  _pos = value ? pos : (int?)null;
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
            /// No declared fields, so everything inside field 3's body is kept here as unknown
            /// data.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            #endregion
        }
    
    }
    
}
