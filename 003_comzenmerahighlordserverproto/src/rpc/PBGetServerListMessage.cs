/*
 * Describes a protobuf-net message. The request side carries strings and numbers named email,
 * password, accountId, channel and device fields, inviteCode, advId and advTime. The response side
 * returns server lists, per-user server entries, last and suggested server ids, an account view, a
 * token and a notice string. Optional scalars pair a nullable backing field with a Specified
 * property, so an unset field differs from one set to "" or 0. protobuf-net writes only fields
 * whose Specified reads true. Repeated fields are readonly lists filled in place. Everything sits
 * inside the usual four-slot envelope.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;
using scg = global::System.Collections.Generic;
using System.ComponentModel;
namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGetServerListMessage")]
  public class PBGetServerListMessage : global::ProtoBuf.IExtensible {
    public PBGetServerListMessage() {}
    
    #region Nested types
    /// <summary>
    /// Every request field is optional with a Specified flag. A freshly constructed request has all
    /// of them unspecified and encodes to zero bytes, apart from any stored extensions.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
    	public PBRequest() {}
    
    	/// <summary>
    	/// _email stays null until assigned. Because the getter masks null as "", reading email
    	/// alone cannot reveal whether the field was received.
    	/// </summary>
    	private string _email;
    	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string email {
    		get { return _email ?? ""; }
    		set { _email = value; }
    	}
    	/// <summary>
    	/// protobuf-net consults this Specified property before writing tag 2. XmlIgnore and
    	/// Browsable(false) keep it out of XML output and property grids.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool emailSpecified {
    		get { return _email != null; }
    		set {
    			// Acts only when the requested state differs from the current one. With _email
    			// null, setting true stores the getter's fallback "", so the field becomes present
    			// and empty. With _email "a", setting false clears it to null. Setting true while
    			// it holds "a" leaves it untouched.
    			if (value == (_email == null)) {
    				_email = value ? email : (string) null;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// password follows the email pattern. Because of the getter's "" fallback, an unset
    	/// password and an empty one look alike unless passwordSpecified is checked.
    	/// </summary>
    	private string _password;
    	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string password {
    		get { return _password ?? ""; }
    		set { _password = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool passwordSpecified {
    		get { return _password != null; }
    		set {
    			if (value == (_password == null)) {
    				_password = value ? password : (string) null;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Nullable so that an explicitly sent false and no value at all stay distinct. Setting
    	/// createNewSpecified to true on an unset field stores false.
    	/// </summary>
    	private bool? _createNew;
    	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"createNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public bool createNew {
    		get { return _createNew ?? false; }
    		set { _createNew = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool createNewSpecified {
    		get { return _createNew != null; }
    		set {
    			if (value == (_createNew == null)) {
    				_createNew = value ? createNew : (bool?) null;
    			}
    		}
    	}
    	
    	private long? _accountId;
    	/// <summary>
    	/// TwosComplement writes a plain varint. Non-negative values take as few bytes as needed,
    	/// while any negative accountId costs ten bytes because the sign extends to 64 bits.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"accountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	public long accountId {
    		get { return _accountId ?? 0L; }
    		set { _accountId = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool accountIdSpecified {
    		get { return _accountId != null; }
    		set {
    			if (value == (_accountId == null)) {
    				_accountId = value ? accountId : (long?) null;
    			}
    		}
    	}
    	
    	private string _channelName;
    	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string channelName {
    		get { return _channelName ?? ""; }
    		set { _channelName = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool channelNameSpecified {
    		get { return _channelName != null; }
    		set {
    			if (value == (_channelName == null)) {
    				_channelName = value ? channelName : (string) null;
    			}
    		}
    	}
    	
    	private string _channel_token;
    	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"channel_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string channel_token {
    		get { return _channel_token ?? ""; }
    		set { _channel_token = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool channel_tokenSpecified {
    		get { return _channel_token != null; }
    		set {
    			if (value == (_channel_token == null)) {
    				_channel_token = value ? channel_token : (string) null;
    			}
    		}
    	}
    	
    	private string _channel_user_id;
    	/// <summary>
    	/// Tag 11 sits between tags 7 and 8 in source order. protobuf-net matches fields by tag,
    	/// not by declaration order, so moving this block changes nothing, but altering the number
    	/// breaks compatibility.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"channel_user_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string channel_user_id {
    		get { return _channel_user_id ?? ""; }
    		set { _channel_user_id = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool channel_user_idSpecified {
    		get { return _channel_user_id != null; }
    		set {
    			if (value == (_channel_user_id == null)) {
    				_channel_user_id = value ? channel_user_id : (string) null;
    			}
    		}
    	}
    	
    	private string _inviteCode;
    	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string inviteCode {
    		get { return _inviteCode ?? ""; }
    		set { _inviteCode = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool inviteCodeSpecified {
    		get { return _inviteCode != null; }
    		set {
    			if (value == (_inviteCode == null)) {
    				_inviteCode = value ? inviteCode : (string) null;
    			}
    		}
    	}
    	
    	private string _deviceModel;
    	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string deviceModel {
    		get { return _deviceModel ?? ""; }
    		set { _deviceModel = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool deviceModelSpecified {
    		get { return _deviceModel != null; }
    		set {
    			if (value == (_deviceModel == null)) {
    				_deviceModel = value ? deviceModel : (string) null;
    			}
    		}
    	}
    	
    	private string _deviceId;
    	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string deviceId {
    		get { return _deviceId ?? ""; }
    		set { _deviceId = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool deviceIdSpecified {
    		get { return _deviceId != null; }
    		set {
    			if (value == (_deviceId == null)) {
    				_deviceId = value ? deviceId : (string) null;
    			}
    		}
    	}
    	
    	private string _advId;
    	[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"advId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string advId {
    		get { return _advId ?? ""; }
    		set { _advId = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool advIdSpecified {
    		get { return _advId != null; }
    		set {
    			if (value == (_advId == null)) {
    				_advId = value ? advId : (string) null;
    			}
    		}
    	}
    	
    	private long? _advTime;
    	/// <summary>
    	/// Same nullable-long pattern as accountId. Setting advTimeSpecified to false resets the
    	/// value to null, so tag 13 is left out and the getter then reads 0.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"advTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	public long advTime {
    		get { return _advTime ?? 0L; }
    		set { _advTime = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool advTimeSpecified {
    		get { return _advTime != null; }
    		set {
    			if (value == (_advTime == null)) {
    				_advTime = value ? advTime : (long?) null;
    			}
    		}
    	}

    	/// <summary>
    	/// Any request tag not declared above is held here rather than dropped. This includes tag
    	/// 1, since the request's own fields start at 2.
    	/// </summary>
    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    /// <summary>
    /// Every member is optional, and the three lists are never null. A decoded response with no
    /// fields therefore has empty lists, zero ids, "" strings and a null account.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {
    	public PBResponse() {}
    
    	/// <summary>
    	/// Repeated PBViewServer entries under tag 4. Response tags begin at 4 and skip 6 and 7, so
    	/// those numbers, like 1 to 3, decode into the extension store if received.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewServer> _servers = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewServer>();
    	[global::ProtoBuf.ProtoMember(4, Name=@"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewServer> servers {
    		get { return _servers; }
    	}
    
    	/// <summary>
    	/// Separate list from servers. Nothing in this code links userServers entries to servers
    	/// entries, so any matching between them is left to the reader.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo> _userServers = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo>();
    	[global::ProtoBuf.ProtoMember(5, Name=@"userServers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo> userServers {
    		get { return _userServers; }
    	}
    	
    	/// <summary>
    	/// Both server-id ints read 0 when absent. Since 0 is also a legal value, check
    	/// lastServerIdIntSpecified or suggestServerIdIntSpecified to know whether a value arrived.
    	/// </summary>
    	private int? _lastServerIdInt;
    	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastServerIdInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	public int lastServerIdInt {
    		get { return _lastServerIdInt ?? 0; }
    		set { _lastServerIdInt = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool lastServerIdIntSpecified {
    		get { return _lastServerIdInt != null; }
    		set {
    			if (value == (_lastServerIdInt == null)) {
    				_lastServerIdInt = value ? lastServerIdInt : (int?) null;
    			}
    		}
    	}
    	
    	private int? _suggestServerIdInt;
    	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"suggestServerIdInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	public int suggestServerIdInt {
    		get { return _suggestServerIdInt ?? 0; }
    		set { _suggestServerIdInt = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool suggestServerIdIntSpecified {
    		get { return _suggestServerIdInt != null; }
    		set {
    			if (value == (_suggestServerIdInt == null)) {
    				_suggestServerIdInt = value ? suggestServerIdInt : (int?) null;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Plain reference member with no Specified pair. Null is the absent state, and
    	/// DefaultValue(null) makes protobuf-net skip it on write.
    	/// </summary>
    	private com.zenmera.highlordserver.proto.view.PBViewUserAccount _account = null;
    	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	[global::System.ComponentModel.DefaultValue(null)]
    	public com.zenmera.highlordserver.proto.view.PBViewUserAccount account {
    		get { return _account; }
    		set { _account = value; }
    	}
    	
    	/// <summary>
    	/// Follows the string pattern: ssoToken reads "" when tag 11 was absent, and
    	/// ssoTokenSpecified tells that apart from an explicitly empty token.
    	/// </summary>
    	private string _ssoToken;
    	[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ssoToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string ssoToken {
    		get { return _ssoToken ?? ""; }
    		set { _ssoToken = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool ssoTokenSpecified {
    		get { return _ssoToken != null; }
    		set {
    			if (value == (_ssoToken == null)) {
    				_ssoToken = value ? ssoToken : (string) null;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Packed: all ids are written as one length-delimited tag-12 record of back-to-back
    	/// varints, not one tag per value. For example, ids 3 and 300 encode as payload bytes 03 AC
    	/// 02 with length 3.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<int> _lastServerIds = new global::System.Collections.Generic.List<int>();
    	[global::ProtoBuf.ProtoMember(12, Name=@"lastServerIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    	public global::System.Collections.Generic.List<int> lastServerIds {
    		get { return _lastServerIds; }
    	}
    	
    	/// <summary>
    	/// Tag 13 string with the same null-versus-"" rules as the request strings.
    	/// </summary>
    	private string _ppacNotice;
    	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ppacNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public string ppacNotice {
    		get { return _ppacNotice ?? ""; }
    		set { _ppacNotice = value; }
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool ppacNoticeSpecified {
    		get { return _ppacNotice != null; }
    		set {
    			if (value == (_ppacNotice == null)) {
    				_ppacNotice = value ? ppacNotice : (string) null;
    			}
    		}
    	}

    	private global::ProtoBuf.IExtension extensionObject;
    	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
    		return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
    }
    
    #endregion
    /// <summary>
    /// Outer slots are tag 1 request, 2 commonRequest, 3 response and 4 commonResponse. They are
    /// independent, so nothing in the contract stops one message from carrying both a request and a
    /// response.
    /// </summary>
    private PBGetServerListMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetServerListMessage.PBRequest request {
      get { return _request; }
      set { _request = value; }
    }
    
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    
    private PBGetServerListMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGetServerListMessage.PBResponse response {
      get { return _response; }
      set { _response = value; }
    }
    
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
