/*
 * Defines the protobuf-net contract for looking up another user's city. The outer message has four
 * optional slots, tagged 1 to 4, for the call request, the shared request header, the call
 * response and the shared response header. The request carries an optional userId, and the
 * response returns one nested PBViewUser under tag 3. Each slot is null until set, and null slots
 * are left off the wire.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
using com.zenmera.highlordserver.proto.view;

// Definitions for Protocol 'VisitUser'

namespace com.zenmera.highlordserver.proto.rpc {
  // Visit another user's city info.
	[global::ProtoBuf.ProtoContract(Name = @"PBVisitUserMessage")]
	[global::System.Serializable]
	public class PBVisitUserMessage : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Message slots default to null, and DefaultValue(null) keeps a null slot from being
		/// written, so only the filled slots travel.
		/// </summary>
		private PBVisitUserMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"request", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBVisitUserMessage.PBRequest request {
			get { return _request; }
			set { _request = value; }
		}

		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBCommonRequest commonRequest {
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}

		private PBVisitUserMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBVisitUserMessage.PBResponse response {
			get { return _response; }
			set { _response = value; }
		}

		/// <summary>
		/// Tag 4 holds the shared response header. Like the other three slots it can be null after
		/// a read if the sender never set it.
		/// </summary>
		private PBCommonResponse _commonResponse = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBCommonResponse commonResponse {
			get { return _commonResponse; }
			set { _commonResponse = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
		#region Nested types
		[global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
		[global::System.Serializable]
		public class PBRequest : global::ProtoBuf.IExtensible {
			/// <summary>
			/// An absent userId reads as 0, the same as in the army lookup request. userIdSpecified
			/// tells whether it was actually set.
			/// </summary>
			private long? _userId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long userId {
				get { return _userId ?? default(long); }
				set { _userId = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public bool userIdSpecified {
				get { return _userId != null; }
				// Only a change of state acts: true on a null id stores 0, and false on a set id
				// clears it to null.
				set { if (value == (_userId == null)) _userId = value ? userId : (long?)null; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
		[global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
		[global::System.Serializable]
		public class PBResponse : global::ProtoBuf.IExtensible {
			/// <summary>
			/// The city field is tagged 3 on the wire although it is the only field in this class,
			/// so any peer must use tag 3 for it. Data sent under other tags goes to the extension
			/// store, not here.
			/// </summary>
			private PBViewUser _city = null;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
			public PBViewUser city {
				get { return _city; }
				set { _city = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		#endregion
	}
}
