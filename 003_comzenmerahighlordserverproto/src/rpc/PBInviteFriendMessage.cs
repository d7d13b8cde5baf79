/*
 * Declares the protobuf-net contract for inviting a friend, with the four optional envelope slots
 * at tags 1 to 4. The request body holds an optional friend id, and the response body declares no
 * fields. Presence of the scalar is tracked with a nullable backing field, and every class keeps
 * unrecognised fields in its own extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBInviteFriendMessage")]
    public class PBInviteFriendMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private PBInviteFriendMessage.PBRequest _request = null;

        /// <summary>
        /// Null slots are left out on write because their declared default is null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBInviteFriendMessage.PBRequest request
        {
            get { return _request; }
            set { _request = value; }
        }

        private PBCommonRequest _commonRequest = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBCommonRequest commonRequest
        {
            get { return _commonRequest; }
            set { _commonRequest = value; }
        }

        private PBInviteFriendMessage.PBResponse _response = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBInviteFriendMessage.PBResponse response
        {
            get { return _response; }
            set { _response = value; }
        }

        private PBCommonResponse _commonResponse = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public PBCommonResponse commonResponse
        {
            get { return _commonResponse; }
            set { _commonResponse = value; }
        }

        /// <summary>
        /// Returns or lazily creates the envelope's extension store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
        public class PBRequest : global::ProtoBuf.IExtensible
        {
            private long? _friendId;
            /// <summary>
            /// Optional even though it is the request's only data. When absent, friendId reads as
            /// 0, so friendIdSpecified is the only way to tell a missing id from 0. TwosComplement
            /// writes a negative id as a ten-byte varint.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long friendId
            {
                get { return _friendId ?? default(long); }
                set { _friendId = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool friendIdSpecified
            {
                get { return _friendId != null; }
                // Setting true on an unset id stores an explicit 0 that is then written, setting
                // false clears it, and repeating the current state changes nothing.
                set { if (value == (_friendId == null)) _friendId = value ? this.friendId : (long?)null; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Empty body: a present response serializes as an empty nested message, and only extension
        /// data can travel in it.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
        public class PBResponse : global::ProtoBuf.IExtensible
        {

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
