/*
 * Describes one zone as a protobuf-net message: optional strings id, version and name at tags 1–3
 * and a repeated string list channelList at tag 4. The string properties follow the same presence
 * pattern as the numeric ones elsewhere. A null backing field stands for absence, and the getter
 * returns an empty string in its place.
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

	[global::ProtoBuf.ProtoContract(Name=@"PBViewZone")]
	[global::System.Serializable]
	public class PBViewZone : pb::IExtensible
	{
		
		private string _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			// An absent id and an empty id both read as ""; only idSpecified tells them apart.
			get { return _id ?? ""; }
			set { _id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			// Setting true while null stores "" as a present value, so an empty string is then
			// written; setting false drops it. Assigning null through the id setter also clears
			// presence.
			set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
		}
		
		private string _version;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string version
		{
			get { return _version ?? ""; }
			set { _version = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool versionSpecified
		{
			get { return _version != null; }
			set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
		}
		
		private string _name;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
		}
		
		/// <summary>
		/// Strings cannot be packed, so each channel goes out as its own tag 4 entry in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _channelList = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"channelList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> channelList
		{
			get { return _channelList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

#endregion
#pragma warning restore 1591, 0612
