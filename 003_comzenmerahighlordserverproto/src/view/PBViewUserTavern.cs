/*
 * Carries a per-user snapshot as a protobuf-net message: a long user id at tag 1 and six optional
 * int counters and times at tags 2–7. Every scalar follows the same nullable-backing pattern. The
 * getter returns 0 for an absent field, and the Specified companion reports and toggles presence.
 * Tags 1 and 2 use the ProtoMember spelling and the rest ProtoMemberAttribute; both name the same
 * attribute, so the mix makes no difference on the wire.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace com.zenmera.highlordserver.proto.view
{
	[global::ProtoBuf.ProtoContract(Name=@"PBViewUserTavern")]
	[global::System.Serializable]
	public class PBViewUserTavern : pb::IExtensible
	{
		
		/// <summary>
		/// A long encoded as TwosComplement is a plain varint: small positive ids take one or a few
		/// bytes, and negative ones always take ten.
		/// </summary>
		private long? _userId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long userId
		{
			// An absent id reads as 0, so code that must tell a missing id from id 0 has to check
			// userIdSpecified.
			get { return _userId ?? default(long); }
			set { _userId = value; }
		}
		/// <summary>
		/// XmlIgnore keeps XmlSerializer from writing this flag as its own element, and
		/// Browsable(false) hides it from property grids; protobuf-net still uses it to decide
		/// whether tag 1 is written.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified
		{
			get { return _userId != null; }
			// Setting true when absent stores 0 as present, and setting false when present drops
			// the value. Setting the current state is a no-op, so true never overwrites a stored
			// value.
			set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
		}
		
		private int? _lotteryCustomCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lotteryCustomCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryCustomCount
		{
			get { return _lotteryCustomCount ?? default(int); }
			set { _lotteryCustomCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lotteryCustomCountSpecified
		{
			get { return _lotteryCustomCount != null; }
			set { if (value == (_lotteryCustomCount == null)) _lotteryCustomCount = value ? this.lotteryCustomCount : (int?)null; }
		}
		
		private int? _lotteryElitCount;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"lotteryElitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryElitCount
		{
			get { return _lotteryElitCount ?? default(int); }
			set { _lotteryElitCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lotteryElitCountSpecified
		{
			get { return _lotteryElitCount != null; }
			set { if (value == (_lotteryElitCount == null)) _lotteryElitCount = value ? this.lotteryElitCount : (int?)null; }
		}
		
		/// <summary>
		/// A time of 0 and an unset time look the same through the getter;
		/// nextGetRewardCustomTimeSpecified separates them.
		/// </summary>
		private int? _nextGetRewardCustomTime;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"nextGetRewardCustomTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextGetRewardCustomTime
		{
			get { return _nextGetRewardCustomTime ?? default(int); }
			set { _nextGetRewardCustomTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nextGetRewardCustomTimeSpecified
		{
			get { return _nextGetRewardCustomTime != null; }
			set { if (value == (_nextGetRewardCustomTime == null)) _nextGetRewardCustomTime = value ? this.nextGetRewardCustomTime : (int?)null; }
		}
		
		private int? _nextGetRewardElitTime;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"nextGetRewardElitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextGetRewardElitTime
		{
			get { return _nextGetRewardElitTime ?? default(int); }
			set { _nextGetRewardElitTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nextGetRewardElitTimeSpecified
		{
			get { return _nextGetRewardElitTime != null; }
			set { if (value == (_nextGetRewardElitTime == null)) _nextGetRewardElitTime = value ? this.nextGetRewardElitTime : (int?)null; }
		}
		
		private int? _dailyCustomCount;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"dailyCustomCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyCustomCount
		{
			get { return _dailyCustomCount ?? default(int); }
			set { _dailyCustomCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyCustomCountSpecified
		{
			get { return _dailyCustomCount != null; }
			set { if (value == (_dailyCustomCount == null)) _dailyCustomCount = value ? this.dailyCustomCount : (int?)null; }
		}
		
		private int? _dailyElitCount;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"dailyElitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyElitCount
		{
			get { return _dailyElitCount ?? default(int); }
			set { _dailyElitCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyElitCountSpecified
		{
			get { return _dailyElitCount != null; }
			set { if (value == (_dailyElitCount == null)) _dailyElitCount = value ? this.dailyElitCount : (int?)null; }
		}
		/// <summary>
		/// Keeps unknown tags read from the wire so they survive a read-modify-write round trip; it
		/// stays null until something asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

#endregion
#pragma warning restore 1591, 0612
