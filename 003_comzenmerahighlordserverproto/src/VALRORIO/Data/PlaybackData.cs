/*
 * Holds one recorded battle for replay as a protobuf-net message: three optional int header fields
 * at tags 1–3, three packed int lists at tags 4–6, an optional int mode at tag 7 and two optional
 * floats at tags 8–9. Each optional scalar is kept in a nullable backing field so that an unset
 * value can be told apart from a stored zero. The public getter hides that difference by returning
 * 0, and the paired Specified property reports and edits whether the value is present. The lists
 * are created once and reached only by reference, so callers fill them in place before
 * serializing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace VALRORIO.Data
{

	[global::ProtoBuf.ProtoContract(Name=@"PlaybackData")]
	[global::System.Serializable]
	public class PlaybackData : pb::IExtensible
	{
		
		/// <summary>
		/// Null means never set, or cleared through versionIdSpecified; the Specified getter reads
		/// presence from this field, not from the value.
		/// </summary>
		private int? _versionId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"versionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int versionId
		{
			get { return _versionId ?? default(int); }
			set { _versionId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool versionIdSpecified
		{
			get { return _versionId != null; }
			// Acts only when the requested state differs from the current one. Setting true on a
			// null field stores this.versionId, which is 0, so the field becomes present with
			// value 0. Setting false on a stored 5 clears it to null, and the getter then returns
			// 0. Asking for the state it already has changes nothing.
			set { if (value == (_versionId == null)) _versionId = value ? this.versionId : (int?)null; }
		}
		
		private int? _configVersionId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"configVersionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int configVersionId
		{
			get { return _configVersionId ?? default(int); }
			set { _configVersionId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool configVersionIdSpecified
		{
			get { return _configVersionId != null; }
			set { if (value == (_configVersionId == null)) _configVersionId = value ? this.configVersionId : (int?)null; }
		}
		
		private int? _randomSeed;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int randomSeed
		{
			get { return _randomSeed ?? default(int); }
			set { _randomSeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool randomSeedSpecified
		{
			get { return _randomSeed != null; }
			set { if (value == (_randomSeed == null)) _randomSeed = value ? this.randomSeed : (int?)null; }
		}
		
		/// <summary>
		/// Readonly and getter-only: deserializing into an existing instance appends to this same
		/// list, so a reused object keeps its old entries unless cleared first.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _leftArmyData = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed writes every element as one length-delimited block under tag 4 instead of one tag
		/// per element. TwosComplement makes each int a plain varint, so a negative entry costs ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"leftArmyData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> leftArmyData
		{
			get { return _leftArmyData; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _rightArmyData = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"rightArmyData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> rightArmyData
		{
			get { return _rightArmyData; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _manipulationsData = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(6, Name=@"manipulationsData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> manipulationsData
		{
			get { return _manipulationsData; }
		}
		
		private int? _mode;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mode
		{
			get { return _mode ?? default(int); }
			set { _mode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool modeSpecified
		{
			get { return _mode != null; }
			set { if (value == (_mode == null)) _mode = value ? this.mode : (int?)null; }
		}
		
		/// <summary>
		/// FixedSize stores the float as four raw bytes, the standard protobuf float encoding.
		/// </summary>
		private float? _leftPowerRank;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"leftPowerRank", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float leftPowerRank
		{
			get { return _leftPowerRank ?? default(float); }
			set { _leftPowerRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool leftPowerRankSpecified
		{
			get { return _leftPowerRank != null; }
			set { if (value == (_leftPowerRank == null)) _leftPowerRank = value ? this.leftPowerRank : (float?)null; }
		}
		
		private float? _rightPowerRank;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"rightPowerRank", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float rightPowerRank
		{
			get { return _rightPowerRank ?? default(float); }
			set { _rightPowerRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rightPowerRankSpecified
		{
			get { return _rightPowerRank != null; }
			set { if (value == (_rightPowerRank == null)) _rightPowerRank = value ? this.rightPowerRank : (float?)null; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare, so they can be
		/// written back out; Extensible.GetExtensionObject creates it only when createIfMissing is
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

#endregion
#pragma warning restore 1591, 0612
