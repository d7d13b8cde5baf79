/*
 * Defines the protobuf-net contract for one RPC exchange. The outer message carries four optional
 * slots, tagged 1 to 4, for the call-specific request, the shared request header, the
 * call-specific response and the shared response header. The nested request holds two optional
 * numbers, a position and a hero id. Each number is a nullable field paired with a Specified flag,
 * which protobuf-net reads to decide whether to write it. The nested response declares no fields,
 * so apart from preserved unknown fields it serializes as an empty message.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;

// Definitions for Protocol 'UnEquipHero'

namespace com.zenmera.highlordserver.proto.rpc {
  // Unequip a equipment from a hero.
	[global::ProtoBuf.ProtoContract(Name = @"PBUnEquipHeroMessage")]
	[global::System.Serializable]
	public class PBUnEquipHeroMessage : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Message slots start as null, and DefaultValue(null) makes a null slot skipped on write.
		/// A side that fills only request and commonRequest therefore sends just tags 1 and 2.
		/// </summary>
		private PBUnEquipHeroMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"request", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBUnEquipHeroMessage.PBRequest request {
			get { return _request; }
			set { _request = value; }
		}

		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBCommonRequest commonRequest {
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}

		private PBUnEquipHeroMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBUnEquipHeroMessage.PBResponse response {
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
		/// <summary>
		/// protobuf-net calls this to keep fields whose tags the class does not declare, so they
		/// survive a read-then-write round trip. The store is created only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
		#region Nested types
		[global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
		[global::System.Serializable]
		public class PBRequest : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Null means the field was absent, and the getter then reports 0. Check
			/// equipPosSpecified to tell an explicit 0 from no value.
			/// </summary>
			private int? _equipPos;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"equipPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int equipPos {
				get { return _equipPos ?? default(int); }
				set { _equipPos = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public bool equipPosSpecified {
				get { return _equipPos != null; }
				// This only acts when the flag would change. Setting true on a null field stores
				// the getter's current value (0), and setting false on a set field clears it to
				// null. Setting the flag to its current state does nothing.
				set { if (value == (_equipPos == null)) _equipPos = value ? equipPos : (int?)null; }
			}

			/// <summary>
			/// Same nullable pattern as equipPos: an unsent heroId reads as 0, so heroIdSpecified
			/// is the only way to see whether one was given.
			/// </summary>
			private long? _heroId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long heroId {
				get { return _heroId ?? default(long); }
				set { _heroId = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public bool heroIdSpecified {
				get { return _heroId != null; }
				set { if (value == (_heroId == null)) _heroId = value ? heroId : (long?)null; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
		[global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
		[global::System.Serializable]
		public class PBResponse : global::ProtoBuf.IExtensible {
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		#endregion
	}
}
