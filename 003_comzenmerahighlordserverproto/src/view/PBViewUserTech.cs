/*
 * Describes a user's technology state as a protobuf-net message: an optional long key at tag 1 and
 * a repeated list of nested PBViewTechLevel messages at tag 2. Each nested message pairs an
 * optional type with an optional level. The outer and nested classes share the
 * nullable-plus-Specified presence pattern, and each keeps its own unknown-field store, so
 * extension data read inside a level stays with that level.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.zenmera.highlordserver.proto.view
{

	[global::ProtoBuf.ProtoContract(Name=@"PBViewUserTech")]
	[global::System.Serializable]
	public class PBViewUserTech : pb::IExtensible
	{
		
		private long? _key;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long key
		{
			get { return _key ?? default(long); }
			set { _key = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool keySpecified
		{
			get { return _key != null; }
			set { if (value == (_key == null)) _key = value ? this.key : (long?)null; }
		}
		
		/// <summary>
		/// Getter-only and created once: entries are added in place, and deserializing into an
		/// existing instance appends to whatever is already here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel> _techLevel = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel>();
		/// <summary>
		/// DataFormat.Default for a message type writes each element as its own length-delimited
		/// tag 2 entry, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"techLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<com.zenmera.highlordserver.proto.view.PBViewUserTech.PBViewTechLevel> techLevel
		{
			get { return _techLevel; }
		}
	
		[global::ProtoBuf.ProtoContract(Name=@"PBViewTechLevel")]
		[global::System.Serializable]
		public class PBViewTechLevel : pb::IExtensible
		{
			
			private int? _type;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type ?? default(int); }
				set { _type = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool typeSpecified
			{
				get { return _type != null; }
				// Requesting true on an absent type stores 0 as present, and false clears it;
				// requesting the state it already has changes nothing.
				set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
			}
			
			private int? _level;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int level
			{
				// A missing level and level 0 both read as 0 here; levelSpecified is the only way
				// to tell them apart.
				get { return _level ?? default(int); }
				set { _level = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool levelSpecified
			{
				get { return _level != null; }
				set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

#endregion
#pragma warning restore 1591, 0612
