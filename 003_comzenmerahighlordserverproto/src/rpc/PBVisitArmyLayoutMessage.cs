/*
 * Defines the protobuf-net contract for looking up another user's army. The outer message has four
 * optional slots, tagged 1 to 4, for the call request, the shared request header, the call
 * response and the shared response header. The request names the target by an optional userId. The
 * response bundles a single nested user summary with three repeated lists of hero, equip and
 * artifact view messages from the view namespace. The request uses the nullable-plus-Specified
 * pattern, and the response lists are read-only and start empty.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using com.zenmera.highlordserver.proto.view;

// Definitions for Protocol 'VisitArmyLayout'

namespace com.zenmera.highlordserver.proto.rpc {
  // Visit another user's army info.
	[global::ProtoBuf.ProtoContract(Name = @"PBVisitArmyLayoutMessage")]
	[global::System.Serializable]
	public class PBVisitArmyLayoutMessage : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Null until assigned, and omitted on write while null because of DefaultValue(null).
		/// </summary>
		private PBVisitArmyLayoutMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"request", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBVisitArmyLayoutMessage.PBRequest request {
			get { return _request; }
			set { _request = value; }
		}

		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBCommonRequest commonRequest {
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}

		private PBVisitArmyLayoutMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBVisitArmyLayoutMessage.PBResponse response {
			get { return _response; }
			set { _response = value; }
		}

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
			/// An absent userId reads as 0. Check userIdSpecified to know whether the caller
			/// actually sent one.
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
				// Setting true on an unset id stores 0 so that 0 gets written, and setting false
				// clears it. Repeating the current flag state leaves the value untouched.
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
			/// Repeated tag 1. The list is read-only and created empty, so callers add to heros
			/// rather than assign it, and a response with no heroes writes no tag-1 entries.
			/// </summary>
			private readonly List<PBViewHero> _heros = new List<PBViewHero>();
			[global::ProtoBuf.ProtoMember(1, Name = @"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<PBViewHero> heros {
				get { return _heros; }
			}

			/// <summary>
			/// A null user is skipped on write because of DefaultValue(null). A reader then sees
			/// null and has to check before use.
			/// </summary>
			private PBViewUserSimple _user = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"user", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
			public PBViewUserSimple user {
				get { return _user; }
				set { _user = value; }
			}

			/// <summary>
			/// Same rules as heros under tag 3: never null, filled by appending, and empty when
			/// nothing was sent.
			/// </summary>
			private readonly List<PBViewEquip> _equips = new List<PBViewEquip>();
			[global::ProtoBuf.ProtoMember(3, Name = @"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<PBViewEquip> equips {
				get { return _equips; }
			}

			/// <summary>
			/// Same rules under tag 4: the list starts empty, gains one entry per decoded artifact
			/// message, and writes nothing when empty.
			/// </summary>
			private readonly List<PBViewHeroArtifact> _artifacts = new List<PBViewHeroArtifact>();
			[global::ProtoBuf.ProtoMember(4, Name = @"artifacts", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<PBViewHeroArtifact> artifacts {
				get { return _artifacts; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		#endregion
	}
}
