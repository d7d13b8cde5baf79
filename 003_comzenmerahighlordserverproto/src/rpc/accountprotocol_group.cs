/*
 * Defines protobuf-net contracts for four request/reply exchanges: a password change, a sign
 * change, a client version check and a tax collection. Each outer message is an envelope with the
 * same four optional slots. Tags 1 and 3 hold its own nested PBRequest and PBResponse. Tags 2 and
 * 4 hold the PBCommonRequest and PBCommonResponse types that all four envelopes share. Most scalar
 * payload fields pair a nullable backing field with a Specified flag, so "never set" stays
 * distinct from a zero, false or empty value. Any field with an unknown tag is kept in a
 * per-instance extension store.
 */
namespace com.zenmera.highlordserver.proto.rpc
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBChangePasswordMessage")]
	public partial class PBChangePasswordMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The public parameterless constructor lets the serializer create an empty instance and
		/// then fill members from the wire. All four slots start null.
		/// </summary>
		public PBChangePasswordMessage() {}
		
		/// <summary>
		/// Stays null until a request is assigned or read from the wire. protobuf-net writes
		/// nothing for a null reference member, so an empty slot is simply absent from the output.
		/// </summary>
		private PBChangePasswordMessage.PBRequest _request = null;
		/// <summary>
		/// Peers identify fields by these tag numbers, not by property names. Renumbering tags 1 to
		/// 4 breaks exchange with any peer that uses the current numbering. The Name value is the
		/// field name used when a schema is produced.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBChangePasswordMessage.PBRequest))]
		public PBChangePasswordMessage.PBRequest request
		{
			get { return _request; }
			set { _request = value; }
		}
		/// <summary>
		/// PBCommonRequest is the same type in every envelope in this file, so a change to it
		/// affects all four messages at once.
		/// </summary>
		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
		public PBCommonRequest commonRequest
		{
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}
		/// <summary>
		/// Unlike the string payload fields, message-typed getters return the raw field. A caller
		/// must check for null before reading anything inside the reply.
		/// </summary>
		private PBChangePasswordMessage.PBResponse _response = null;
		/// <summary>
		/// ProtoMemberAttribute is the ProtoMember attribute written with its full class name. The
		/// two spellings behave the same.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBChangePasswordMessage.PBResponse))]
		public PBChangePasswordMessage.PBResponse response
		{
			get { return _response; }
			set { _response = value; }
		}
		/// <summary>
		/// Tag 4 completes the envelope layout shared by all four outer messages. Request, common
		/// request, response and common response sit at tags 1, 2, 3 and 4 in each of them.
		/// </summary>
		private PBCommonResponse _commonResponse = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
		public PBCommonResponse commonResponse
		{
			get { return _commonResponse; }
			set { _commonResponse = value; }
		}
		/// <summary>
		/// Holds incoming fields whose tags match no member here. They can then be written back out
		/// instead of being dropped. The store stays null until something asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation. Extensible.GetExtensionObject creates the store only
		/// when createIfMissing is true; otherwise it returns the current store, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
			public partial class PBRequest : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// Every envelope nests its own class named PBRequest, and each has the contract
				/// name "PBRequest". They are still separate CLR types, because each is scoped by
				/// its outer class.
				/// </summary>
				public PBRequest() {}
				
				/// <summary>
				/// Null means the id was never set and was not present on the wire. A stored 0 is a
				/// real value and is written out.
				/// </summary>
				private long? _id = default(long?);
				/// <summary>
				/// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0,
				/// -1 becomes 1, 1 becomes 2 and -2 becomes 3. A small negative id therefore takes
				/// one byte instead of the ten a plain varint needs.
				/// </summary>
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public long id
				{
					// An unset id reads as 0. Use idSpecified to tell an absent id from an id of
					// 0.
					get { return _id ?? default(long); }
					set { _id = value; }
				}
				/// <summary>
				/// XmlIgnore and Browsable(false) keep this flag out of XML output and property
				/// grids. protobuf-net checks a member's Specified property to decide whether to
				/// write that member.
				/// </summary>
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool idSpecified
				{
					get { return _id != null; }
					// The setter acts only when the new flag differs from the current state. For
					// example, setting it true while _id is null stores id, which reads 0, so the
					// field becomes present with value 0. Setting it false while an id is stored
					// resets _id to null. Any other call changes nothing, so a stored id survives
					// a redundant true.
					set { if (value == (_id == null)) _id = value ? id : (long?)null; }
				}
				
				private string _email = null;
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string email
				{
					// An unset email reads as an empty string, never null. Only emailSpecified
					// shows whether an empty string was actually set.
					get { return _email ?? ""; }
					set { _email = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool emailSpecified
				{
					get { return _email != null; }
					// Setting this flag to true on an unset email stores the getter's "" result,
					// so an empty string is then written on the wire.
					set { if (value == (_email == null)) _email = value ? email : (string)null; }
				}
				
				private string _password = null;
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string password
				{
					get { return _password ?? ""; }
					set { _password = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool passwordSpecified
				{
					get { return _password != null; }
					set { if (value == (_password == null)) _password = value ? password : (string)null; }
				}
				
				/// <summary>
				/// oldPassword, tag 4, is independent of password, tag 3. Both follow the same
				/// null-versus-empty rule, and this class does not check one against the other.
				/// </summary>
				private string _oldPassword = null;
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oldPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string oldPassword
				{
					get { return _oldPassword ?? ""; }
					set { _oldPassword = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool oldPasswordSpecified
				{
					get { return _oldPassword != null; }
					set { if (value == (_oldPassword == null)) _oldPassword = value ? oldPassword : (string)null; }
				}
				/// <summary>
				/// Each nested instance has its own extension store, separate from the envelope's
				/// store. Unknown fields are kept at the level where they were read.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
			public partial class PBResponse : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// The password-change reply carries one optional string at tag 1.
				/// </summary>
				public PBResponse() {}
				
				private string _token = null;
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string token
				{
					get { return _token ?? ""; }
					set { _token = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool tokenSpecified
				{
					get { return _token != null; }
					// Setting tokenSpecified to false drops any stored token. The token then reads
					// as "" and is no longer written.
					set { if (value == (_token == null)) _token = value ? token : (string)null; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBChangeSignMessage")]
	public partial class PBChangeSignMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same four-slot envelope layout and tag numbers as PBChangePasswordMessage, with its own
		/// nested request and reply types.
		/// </summary>
		public PBChangeSignMessage() {}
		
		private PBChangeSignMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBChangeSignMessage.PBRequest))]
		public PBChangeSignMessage.PBRequest request
		{
			get { return _request; }
			set { _request = value; }
		}
		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
		public PBCommonRequest commonRequest
		{
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}
		private PBChangeSignMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBChangeSignMessage.PBResponse))]
		public PBChangeSignMessage.PBResponse response
		{
			get { return _response; }
			set { _response = value; }
		}
		private PBCommonResponse _commonResponse = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
		public PBCommonResponse commonResponse
		{
			get { return _commonResponse; }
			set { _commonResponse = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
			public partial class PBRequest : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// The only request class in this file whose single field is marked required.
				/// </summary>
				public PBRequest() {}
				
				/// <summary>
				/// Starts null, and there is no Specified companion. Presence is judged only from
				/// whether this field holds a string.
				/// </summary>
				private string _sign = default(string);
				/// <summary>
				/// IsRequired = true marks sign as a required field in the contract, unlike every
				/// other payload field here.
				/// </summary>
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string sign
				{
					// Returns the raw field, so an unset sign reads as null rather than "". A
					// caller must not assume a non-null string.
					get { return _sign; }
					set { _sign = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
			public partial class PBResponse : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// This reply declares no fields of its own. An instance carries only whatever
				/// unknown fields its extension store keeps.
				/// </summary>
				public PBResponse() {}
				/// <summary>
				/// With no declared members, this store is the only place data read into this reply
				/// can go.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCheckVersionMessage")]
	public partial class PBCheckVersionMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same four-slot envelope layout as the other messages, here wrapping device details in
		/// the request and update details in the reply.
		/// </summary>
		public PBCheckVersionMessage() {}
		
		private PBCheckVersionMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCheckVersionMessage.PBRequest))]
		public PBCheckVersionMessage.PBRequest request
		{
			get { return _request; }
			set { _request = value; }
		}
		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
		public PBCommonRequest commonRequest
		{
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}
		private PBCheckVersionMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCheckVersionMessage.PBResponse))]
		public PBCheckVersionMessage.PBResponse response
		{
			get { return _response; }
			set { _response = value; }
		}
		private PBCommonResponse _commonResponse = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
		public PBCommonResponse commonResponse
		{
			get { return _commonResponse; }
			set { _commonResponse = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
			public partial class PBRequest : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// Five optional fields: two strings for the device and three ZigZag integers. Each
				/// has its own Specified flag.
				/// </summary>
				public PBRequest() {}
				
				/// <summary>
				/// deviceModel and deviceId read as "" when unset. Their Specified flags separate
				/// absent values from empty ones.
				/// </summary>
				private string _deviceModel = null;
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string deviceModel
				{
					get { return _deviceModel ?? ""; }
					set { _deviceModel = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool deviceModelSpecified
				{
					get { return _deviceModel != null; }
					set { if (value == (_deviceModel == null)) _deviceModel = value ? deviceModel : (string)null; }
				}
				
				private string _deviceId = null;
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string deviceId
				{
					get { return _deviceId ?? ""; }
					set { _deviceId = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool deviceIdSpecified
				{
					get { return _deviceId != null; }
					set { if (value == (_deviceId == null)) _deviceId = value ? deviceId : (string)null; }
				}
				
				private int? _width = default(int?);
				/// <summary>
				/// width and height are ZigZag encoded, which keeps negative values short. Large
				/// positives lose nothing in practice: 300 becomes 600, and both encode in two
				/// bytes.
				/// </summary>
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public int width
				{
					get { return _width ?? default(int); }
					set { _width = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool widthSpecified
				{
					get { return _width != null; }
					set { if (value == (_width == null)) _width = value ? width : (int?)null; }
				}
				
				private int? _height = default(int?);
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public int height
				{
					get { return _height ?? default(int); }
					set { _height = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool heightSpecified
				{
					get { return _height != null; }
					set { if (value == (_height == null)) _height = value ? height : (int?)null; }
				}
				
				/// <summary>
				/// bundleType is declared as a plain int rather than as PBBundleType, so any
				/// integer is stored and sent unchanged. An unset value reads as 0, and no
				/// PBBundleType member equals 0.
				/// </summary>
				private int? _bundleType = default(int?);
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bundleType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public int bundleType
				{
					// Compare this value against the PBBundleType numbers by casting, for example
					// (int)PBBundleType.PBBundleType_android, which is 2.
					get { return _bundleType ?? default(int); }
					set { _bundleType = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool bundleTypeSpecified
				{
					get { return _bundleType != null; }
					set { if (value == (_bundleType == null)) _bundleType = value ? bundleType : (int?)null; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

				/// <summary>
				/// Names the values 1 to 3 for use with the int bundleType field. The ProtoEnum
				/// attributes fix each member's wire name and number.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name=@"PBBundleType")]
				public enum PBBundleType
				{

					/// <summary>
					/// Enum numbers are what travel on the wire, so these Value settings must stay
					/// unchanged for peers to agree.
					/// </summary>
					[global::ProtoBuf.ProtoEnum(Name=@"PBBundleType_iphone", Value=1)]
					PBBundleType_iphone = 1,

					[global::ProtoBuf.ProtoEnum(Name=@"PBBundleType_android", Value=2)]
					PBBundleType_android = 2,

					/// <summary>
					/// The highest defined value is 3. The int field does not reject numbers
					/// outside 1 to 3.
					/// </summary>
					[global::ProtoBuf.ProtoEnum(Name=@"PBBundleType_pc", Value=3)]
					PBBundleType_pc = 3
				}
			}
			
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
			public partial class PBResponse : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// Nine optional fields, tags 1 to 9: two flags about upgrading, three strings
				/// named as URLs, an int type, a cache flag and two checksum strings.
				/// </summary>
				public PBResponse() {}
				
				/// <summary>
				/// Nullable bool: unset and false both read as false through mustUpgrade. Only
				/// mustUpgradeSpecified tells them apart.
				/// </summary>
				private bool? _mustUpgrade = default(bool?);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mustUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool mustUpgrade
				{
					get { return _mustUpgrade ?? default(bool); }
					set { _mustUpgrade = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool mustUpgradeSpecified
				{
					get { return _mustUpgrade != null; }
					set { if (value == (_mustUpgrade == null)) _mustUpgrade = value ? mustUpgrade : (bool?)null; }
				}
				
				/// <summary>
				/// needUpgrade is a separate tag from mustUpgrade. Nothing here ties the two
				/// together, so any combination, including both true, can be sent.
				/// </summary>
				private bool? _needUpgrade = default(bool?);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool needUpgrade
				{
					get { return _needUpgrade ?? default(bool); }
					set { _needUpgrade = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool needUpgradeSpecified
				{
					get { return _needUpgrade != null; }
					set { if (value == (_needUpgrade == null)) _needUpgrade = value ? needUpgrade : (bool?)null; }
				}
				
				/// <summary>
				/// All string fields in this reply follow one rule: the getter turns null into "",
				/// and the Specified flag reports whether a value was actually stored.
				/// </summary>
				private string _url = null;
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string url
				{
					get { return _url ?? ""; }
					set { _url = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool urlSpecified
				{
					get { return _url != null; }
					set { if (value == (_url == null)) _url = value ? url : (string)null; }
				}
				
				private string _bundleUrl = null;
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bundleUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string bundleUrl
				{
					get { return _bundleUrl ?? ""; }
					set { _bundleUrl = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool bundleUrlSpecified
				{
					get { return _bundleUrl != null; }
					set { if (value == (_bundleUrl == null)) _bundleUrl = value ? bundleUrl : (string)null; }
				}
				
				/// <summary>
				/// type is a ZigZag int with no enum attached in this class. An unset value reads
				/// as 0.
				/// </summary>
				private int? _type = default(int?);
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
					set { if (value == (_type == null)) _type = value ? type : (int?)null; }
				}
				
				/// <summary>
				/// clearCache has the same tri-state storage as the upgrade flags: null, false or
				/// true.
				/// </summary>
				private bool? _clearCache = default(bool?);
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clearCache", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool clearCache
				{
					get { return _clearCache ?? default(bool); }
					set { _clearCache = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool clearCacheSpecified
				{
					get { return _clearCache != null; }
					// Setting clearCacheSpecified to true on an unset field stores false, so an
					// explicit false is then written.
					set { if (value == (_clearCache == null)) _clearCache = value ? clearCache : (bool?)null; }
				}
				
				private string _backupBundleUrl = null;
				[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"backupBundleUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string backupBundleUrl
				{
					get { return _backupBundleUrl ?? ""; }
					set { _backupBundleUrl = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool backupBundleUrlSpecified
				{
					get { return _backupBundleUrl != null; }
					set { if (value == (_backupBundleUrl == null)) _backupBundleUrl = value ? backupBundleUrl : (string)null; }
				}
				
				/// <summary>
				/// pchecksum and basechecksum, tags 8 and 9, are stored as opaque strings. Nothing
				/// in this class computes or checks them.
				/// </summary>
				private string _pchecksum = null;
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pchecksum", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string pchecksum
				{
					get { return _pchecksum ?? ""; }
					set { _pchecksum = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool pchecksumSpecified
				{
					get { return _pchecksum != null; }
					set { if (value == (_pchecksum == null)) _pchecksum = value ? pchecksum : (string)null; }
				}
				
				private string _basechecksum = null;
				[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"basechecksum", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string basechecksum
				{
					get { return _basechecksum ?? ""; }
					set { _basechecksum = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool basechecksumSpecified
				{
					get { return _basechecksum != null; }
					// The same flag rule as the other Specified setters: setting false clears a
					// stored checksum to null, and setting true on an unset one stores "".
					set { if (value == (_basechecksum == null)) _basechecksum = value ? basechecksum : (string)null; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCollectTaxesMessage")]
	public partial class PBCollectTaxesMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same four-slot envelope layout as the other messages. Its request holds a key and a
		/// count, and its reply declares no fields.
		/// </summary>
		public PBCollectTaxesMessage() {}
		
		/// <summary>
		/// As in every envelope here, this slot is null until a request is assigned or read.
		/// </summary>
		private PBCollectTaxesMessage.PBRequest _request = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCollectTaxesMessage.PBRequest))]
		public PBCollectTaxesMessage.PBRequest request
		{
			get { return _request; }
			set { _request = value; }
		}
		private PBCommonRequest _commonRequest = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
		public PBCommonRequest commonRequest
		{
			get { return _commonRequest; }
			set { _commonRequest = value; }
		}
		private PBCollectTaxesMessage.PBResponse _response = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCollectTaxesMessage.PBResponse))]
		public PBCollectTaxesMessage.PBResponse response
		{
			get { return _response; }
			set { _response = value; }
		}
		private PBCommonResponse _commonResponse = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
		public PBCommonResponse commonResponse
		{
			get { return _commonResponse; }
			set { _commonResponse = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
			public partial class PBRequest : global::ProtoBuf.IExtensible
			{
				public PBRequest() {}
				
				/// <summary>
				/// Null means no key was set. A stored 0 is distinct from absent and is written.
				/// </summary>
				private long? _key = default(long?);
				/// <summary>
				/// key is ZigZag encoded like id in the password request, so a negative key such as
				/// -2 encodes as 3.
				/// </summary>
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
					set { if (value == (_key == null)) _key = value ? key : (long?)null; }
				}
				
				/// <summary>
				/// collectTimes is an optional ZigZag int. This class places no bound on it, so
				/// zero and negative counts are stored and sent as given.
				/// </summary>
				private int? _collectTimes = default(int?);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"collectTimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
				public int collectTimes
				{
					// An unset collectTimes reads as 0. Check collectTimesSpecified before
					// treating 0 as a count that was really sent.
					get { return _collectTimes ?? default(int); }
					set { _collectTimes = value; }
				}
				[global::System.Xml.Serialization.XmlIgnore]
				[global::System.ComponentModel.Browsable(false)]
				public bool collectTimesSpecified
				{
					get { return _collectTimes != null; }
					// Example: after collectTimes = 3, setting collectTimesSpecified to false
					// resets the field to null. collectTimes then reads 0 and is not written.
					// Setting the flag to true again stores 0, not 3.
					set { if (value == (_collectTimes == null)) _collectTimes = value ? collectTimes : (int?)null; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
			public partial class PBResponse : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// Like the sign-change reply, this class declares no fields, so any reply data
				/// lives outside it or in its extension store.
				/// </summary>
				public PBResponse() {}
				/// <summary>
				/// Fields read into this reply with unknown tags are kept here, so the reply can be
				/// written back out with them intact.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
}
