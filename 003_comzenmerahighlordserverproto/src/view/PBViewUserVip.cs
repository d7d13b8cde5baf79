/*
 * Carries a user's VIP standing as a protobuf-net message: optional long uid and chargeCount, an
 * optional int vipLevel, and a repeated int list buyRewardLevel. The optional scalars use nullable
 * backing fields with a Specified companion for presence, so an absent value reads as 0.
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

	[global::ProtoBuf.ProtoContract(Name=@"PBViewUserVip")]
	[global::System.Serializable]
	public class PBViewUserVip : pb::IExtensible
	{
		
		private long? _uid;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long uid
		{
			get { return _uid ?? default(long); }
			set { _uid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool uidSpecified
		{
			get { return _uid != null; }
			set { if (value == (_uid == null)) _uid = value ? this.uid : (long?)null; }
		}
		
		private long? _chargeCount;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"chargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long chargeCount
		{
			get { return _chargeCount ?? default(long); }
			set { _chargeCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chargeCountSpecified
		{
			get { return _chargeCount != null; }
			// True on an absent chargeCount stores 0 as present, and false drops the value; asking
			// for the current state does nothing.
			set { if (value == (_chargeCount == null)) _chargeCount = value ? this.chargeCount : (long?)null; }
		}
		
		private int? _vipLevel;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel ?? default(int); }
			set { _vipLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool vipLevelSpecified
		{
			get { return _vipLevel != null; }
			set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (int?)null; }
		}
		
		/// <summary>
		/// Unlike the packed int lists in PlaybackData, tag 4 here is not packed, so each element
		/// is written with its own tag byte followed by its varint. Deserializing into an existing
		/// instance appends to this same list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buyRewardLevel = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"buyRewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> buyRewardLevel
		{
			get { return _buyRewardLevel; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

#endregion
#pragma warning restore 1591, 0612
