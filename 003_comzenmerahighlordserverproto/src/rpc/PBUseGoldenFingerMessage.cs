/*
 * Defines the protobuf-net contract for the golden finger call, with an outer message holding four
 * optional slots tagged 1 to 4. Those slots are the call request, the shared request header, the
 * call response and the shared response header. The request carries an optional count that reads
 * as 1 when absent, not 0. The response returns a repeated list of PBGoldInfo entries, each with
 * an optional gold and an optional multiple that read as 0 when unset. Optional numbers use a
 * nullable backing field with a matching Specified flag, which protobuf-net consults before
 * writing the field.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

// Definitions for Protocol 'UseGoldenFinger'

namespace com.zenmera.highlordserver.proto.rpc {
  // Use golden fingers
	[global::ProtoBuf.ProtoContract(Name = @"PBUseGoldenFingerMessage")]
	[global::System.Serializable]
	public class PBUseGoldenFingerMessage : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Null until assigned, and a null slot is left off the wire, so a reply normally fills
		/// response and commonResponse and leaves the request slots null.
		/// </summary>
		private PBUseGoldenFingerMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"request", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBUseGoldenFingerMessage.PBRequest request {
			get { return _request; }
			set { _request = value; }
		}

		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBCommonRequest commonRequest {
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}

		private PBUseGoldenFingerMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PBUseGoldenFingerMessage.PBResponse response {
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
		[global::ProtoBuf.ProtoContract(Name = @"PBGoldInfo")]
		[global::System.Serializable]
		public class PBGoldInfo : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Null marks gold as absent. The getter then returns 0, and goldSpecified separates
			/// that from an explicit 0.
			/// </summary>
			private int?  _gold;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int  gold {
				get { return _gold ?? default(int); }
				set { _gold = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public bool goldSpecified {
				get { return _gold != null; }
				// Example: on a fresh entry, goldSpecified = true stores 0, so gold is written as
				// 0. Setting goldSpecified = false afterwards returns it to null, so it is
				// omitted.
				set { if (value == (_gold == null)) _gold = value ? gold : (int?)null; }
			}

			/// <summary>
			/// Same pattern as gold: an unset multiple reads as 0 and is not written.
			/// </summary>
			private int?  _multiple;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int  multiple {
				get { return _multiple ?? default(int); }
				set { _multiple = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public bool multipleSpecified {
				get { return _multiple != null; }
				set { if (value == (_multiple == null)) _multiple = value ? multiple : (int?)null; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
		[global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
		[global::System.Serializable]
		public class PBRequest : global::ProtoBuf.IExtensible {
			private int?  _count;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int  count {
				// Unlike the other numbers in these messages, an absent count reads as 1. A
				// request sent without count is therefore seen here as a count of 1.
				get { return _count ?? 1; }
				set { _count = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public bool countSpecified {
				get { return _count != null; }
				// Because the getter supplies 1, setting countSpecified to true on an unset count
				// stores 1, not 0. Setting it false clears the stored value back to null.
				set { if (value == (_count == null)) _count = value ? count : (int?)null; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
		[global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
		[global::System.Serializable]
		public class PBResponse : global::ProtoBuf.IExtensible {
			/// <summary>
			/// The list is created once and has no setter, so it is never null. protobuf-net adds
			/// decoded entries into it, and an empty list writes nothing under tag 1.
			/// </summary>
			private readonly List<PBUseGoldenFingerMessage.PBGoldInfo> _golds = new List<PBUseGoldenFingerMessage.PBGoldInfo>();
			[global::ProtoBuf.ProtoMember(1, Name = @"golds", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<PBUseGoldenFingerMessage.PBGoldInfo> golds {
				get { return _golds; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		#endregion
	}
}
