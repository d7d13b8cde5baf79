/*
 * Defines protobuf-net wire contracts for five request and reply exchanges: login, mail
 * operations, month card rewards, building moves and mystery auto refresh. Each outer message is
 * an envelope with four optional nested-message slots: tag 1 for the call-specific request, tag 2
 * for a shared PBCommonRequest, tag 3 for the call-specific response and tag 4 for a shared
 * PBCommonResponse. One type can therefore travel in both directions with only the relevant slots
 * filled. Optional scalars pair a nullable backing field with a *Specified property, which
 * protobuf-net consults to decide whether to write the field. Every class also keeps an extension
 * buffer, so fields this code does not declare survive a decode and re-encode.
 */
namespace com.zenmera.highlordserver.proto.rpc {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLoginMessage")]
  public partial class PBLoginMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create the envelope before filling it. All
    /// four slots start null and the extension buffer is empty, so a freshly built envelope encodes
    /// to zero bytes until a slot is assigned.
    /// </summary>
    public PBLoginMessage() {}
    
    /// <summary>
    /// Tag 1 is the login-specific request part. A null value is left out of the encoded message,
    /// which is what DefaultValue(null) declares, so a receiver sees this property as null when the
    /// sender never set it.
    /// </summary>
    private PBLoginMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBLoginMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    /// <summary>
    /// Tag 2 carries the PBCommonRequest that every envelope in this namespace keeps at this same
    /// tag, so code can read it from any of these messages without knowing the concrete call.
    /// </summary>
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    /// <summary>
    /// Tag 3 is the login-specific reply part. A message decoded from a sender that filled only the
    /// request side has this as null, so readers must null-check it before use.
    /// </summary>
    private PBLoginMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBLoginMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    /// <summary>
    /// Tag 4 mirrors tag 2 for the reply direction and sits at the same tag in every envelope here.
    /// </summary>
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    /// <summary>
    /// Buffer for fields whose tags this class does not declare. It stays null until protobuf-net
    /// asks for it with createIfMissing true, so a message without unknown fields allocates nothing
    /// extra.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the buffer on demand and stores it back through the
    /// ref argument, which is why the field cannot be readonly.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public partial class PBRequest : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Login request body with ten optional fields at tags 1 to 10. None is required, so an
      /// instance with nothing set is still a valid message that encodes to nothing.
      /// </summary>
      public PBRequest() {}
      
      /// <summary>
      /// The field is nullable so that "absent" differs from 0. The getter hides that by returning
      /// 0 when unset, so test idSpecified rather than comparing id to 0.
      /// </summary>
      private long? _id;
      /// <summary>
      /// TwosComplement writes a plain varint: an id of 300 takes two bytes, while any negative id
      /// takes ten bytes on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long id
      {
        get { return _id ?? default(long); }
        set { _id = value; }
      }
      /// <summary>
      /// XmlIgnore and Browsable(false) keep this helper out of XML serialization and property
      /// grids. protobuf-net still matches the &lt;member&gt;Specified name pattern to decide
      /// whether tag 1 is written.
      /// </summary>
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        // The setter acts only when the requested state differs from the current one. With _id
        // null, setting true compares true with (_id == null) true, so _id becomes this.id, which
        // is 0. With _id 5, setting false compares false with false and clears it to null. Setting
        // true on 5 compares true with false and leaves it alone, so a stored value is never
        // overwritten.
        set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
      }
  
      /// <summary>
      /// Strings follow the same optional pattern: null means absent, and the getter falls back to
      /// an empty string. An unset email and one set to "" read the same, but only the latter is
      /// written.
      /// </summary>
      private string _email;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string email
      {
        get { return _email ?? ""; }
        // Assigning null through this setter clears the field, with the same effect as setting
        // emailSpecified to false.
        set { _email = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool emailSpecified
      {
        get { return _email != null; }
        // Turning emailSpecified on for an absent email stores "", the getter's fallback, so the
        // field is then sent as an empty string.
        set { if (value == (_email == null)) _email = value ? this.email : (string)null; }
      }
  
      /// <summary>
      /// Tag 3 carries the password as a plain string field. This class applies no transform, so
      /// whatever the caller assigns is exactly what gets encoded.
      /// </summary>
      private string _password;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "password", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        set { if (value == (_password == null)) _password = value ? this.password : (string)null; }
      }
  
      /// <summary>
      /// countryCode and languageCode, tags 4 and 5, follow the same null-as-absent rule. Any
      /// string is accepted here, with no length or format check.
      /// </summary>
      private string _countryCode;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "countryCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string countryCode
      {
        get { return _countryCode ?? ""; }
        set { _countryCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool countryCodeSpecified
      {
        get { return _countryCode != null; }
        set { if (value == (_countryCode == null)) _countryCode = value ? this.countryCode : (string)null; }
      }
  
      private string _languageCode;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="languageCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string languageCode
      {
        get { return _languageCode ?? ""; }
        set { _languageCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool languageCodeSpecified
      {
        get { return _languageCode != null; }
        set { if (value == (_languageCode == null)) _languageCode = value ? this.languageCode : (string)null; }
      }
  
      /// <summary>
      /// deviceModel and deviceId, tags 6 and 7, use the same optional string pattern, and this
      /// class does not check their content.
      /// </summary>
      private string _deviceModel;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        set { if (value == (_deviceModel == null)) _deviceModel = value ? this.deviceModel : (string)null; }
      }
  
      private string _deviceId;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        set { if (value == (_deviceId == null)) _deviceId = value ? this.deviceId : (string)null; }
      }
  
      /// <summary>
      /// Optional 32-bit value at tag 8. An unset value reads as 0, so use serverIdSpecified to
      /// tell an absent value from an explicit 0.
      /// </summary>
      private int? _serverId;
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int serverId
      {
        get { return _serverId ?? default(int); }
        set { _serverId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool serverIdSpecified
      {
        get { return _serverId != null; }
        set { if (value == (_serverId == null)) _serverId = value ? this.serverId : (int?)null; }
      }
  
      /// <summary>
      /// Tag 9. Nothing in this class ties it to email or password, so any combination of these
      /// optional fields can be sent together.
      /// </summary>
      private string _ssoToken;
      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="ssoToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ssoToken
      {
        get { return _ssoToken ?? ""; }
        set { _ssoToken = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool ssoTokenSpecified
      {
        get { return _ssoToken != null; }
        set { if (value == (_ssoToken == null)) _ssoToken = value ? this.ssoToken : (string)null; }
      }
  
      /// <summary>
      /// inviteCode is the highest tag in this request, so the next free tag is 11. Reusing tags 1
      /// to 10 for new fields would make old and new peers misread each other's data.
      /// </summary>
      private string _inviteCode;
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string inviteCode
      {
        get { return _inviteCode ?? ""; }
        set { _inviteCode = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool inviteCodeSpecified
      {
        get { return _inviteCode != null; }
        set { if (value == (_inviteCode == null)) _inviteCode = value ? this.inviteCode : (string)null; }
      }
  
      /// <summary>
      /// Each nested class keeps its own unknown-field buffer, separate from the envelope's,
      /// because it is encoded as a separate length-delimited sub-message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public partial class PBResponse : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Login reply body with one optional string at tag 1.
      /// </summary>
      public PBResponse() {}
      
      private string _token;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string token
      {
        // An unset token reads as "". Check tokenSpecified to know whether the sender included
        // one, because an empty token string and a missing one look identical through this getter.
        get { return _token ?? ""; }
        set { _token = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool tokenSpecified
      {
        get { return _token != null; }
        set { if (value == (_token == null)) _token = value ? this.token : (string)null; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMailOperationMessage")]
  public partial class PBMailOperationMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Envelope for mail operations, with the same layout as the login envelope: tags 1 to 4 hold
    /// request, common request, response and common response.
    /// </summary>
    public PBMailOperationMessage() {}

    private PBMailOperationMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMailOperationMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBMailOperationMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMailOperationMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRequest")]
    public partial class PBRequest : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Mail request: one required operation kind, a list of target ids and an optional category.
      /// </summary>
      public PBRequest() {}
      
      /// <summary>
      /// The field is not nullable and is marked IsRequired, so type is always written, even when
      /// it is delete (0). A newly built request therefore means delete unless type is assigned.
      /// </summary>
      private PBMailOperationMessage.Operation _type;
      /// <summary>
      /// The enum travels as its numeric value in a varint, so the Operation numbers below are part
      /// of the wire contract.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PBMailOperationMessage.Operation type
      {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// The list is created once per instance and has no setter. Callers add ids to it rather than
      /// replacing it, and protobuf-net fills the same list through the getter when decoding.
      /// </summary>
      private readonly global::System.Collections.Generic.List<long> _ids = new global::System.Collections.Generic.List<long>();
      /// <summary>
      /// Packed writes all ids as one length-prefixed run of varints instead of one tag per item.
      /// An empty list writes nothing, so zero ids and absent ids look the same to a receiver.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name="ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public global::System.Collections.Generic.List<long> ids
      {
        get { return _ids; }
      }
  
      /// <summary>
      /// Optional category at tag 3. Setting categorySpecified true on a new request stores 0, so
      /// category 0 is then sent instead of being left out.
      /// </summary>
      private int? _category;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int category
      {
        get { return _category ?? default(int); }
        set { _category = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool categorySpecified
      {
        get { return _category != null; }
        set { if (value == (_category == null)) _category = value ? this.category : (int?)null; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public partial class PBResponse : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Mail reply holding PBViewMailTransferContent entries at tag 1. The list is not packed
      /// because each entry is a nested message, which packing cannot hold.
      /// </summary>
      public PBResponse() {}
      
      /// <summary>
      /// The list is read-only and never null. A decoded reply with no entries leaves it empty, so
      /// callers can iterate without a null check.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent> _mail = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewMailTransferContent> mail
      {
        get { return _mail; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Operation codes sent in the request's type field. protobuf-net maps each member by its
    /// ProtoEnum Value, so renaming a member keeps the wire format, while renumbering one changes
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operation")]
    public enum Operation
    {
      
            /// <summary>
            /// 0 is also what an unassigned type field holds, so a request built without setting
            /// type carries delete.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"delete", Value=0)]
      delete = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"addFavorite", Value=1)]
      addFavorite = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"removeFavorite", Value=2)]
      removeFavorite = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"markRead", Value=3)]
      markRead = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"getProperty", Value=4)]
      getProperty = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"download", Value=5)]
      download = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"removeCategory", Value=6)]
      removeCategory = 6,
            
            /// <summary>
            /// The highest value is 7. A received number outside 0 to 7 has no named member in this
            /// enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"removeAllFavorite", Value=7)]
      removeAllFavorite = 7
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMonthCardRewardMessage")]
  public partial class PBMonthCardRewardMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Envelope for the month card reward call, with the same four-slot layout as the others.
    /// </summary>
    public PBMonthCardRewardMessage() {}
    
    private PBMonthCardRewardMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMonthCardRewardMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBMonthCardRewardMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMonthCardRewardMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRequest")]
    public partial class PBRequest : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Request body with a single field.
      /// </summary>
      public PBRequest() {}
      
      /// <summary>
      /// activityId is required and non-nullable, so it is always encoded, 0 included. There is no
      /// activityIdSpecified because its presence is never optional.
      /// </summary>
      private int _activityId;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int activityId
      {
        get { return _activityId; }
        set { _activityId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public partial class PBResponse : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Reply carrying a list of PBViewReward messages at tag 1, empty when the sender adds none.
      /// </summary>
      public PBResponse() {}
      
      /// <summary>
      /// Each element is written as its own tag-1 entry in list order, and decoding appends
      /// elements in the order they were received.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> _reward = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> reward
      {
        get { return _reward; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMoveBuildingMessage")]
  public partial class PBMoveBuildingMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Envelope for building moves, again with request, common request, response and common
    /// response at tags 1 to 4.
    /// </summary>
    public PBMoveBuildingMessage() {}

    private PBMoveBuildingMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMoveBuildingMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBMoveBuildingMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMoveBuildingMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMoveMessage")]
    public partial class PBMoveMessage : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// One building move: an optional long key plus optional x and y floats. PBRequest.buildings
      /// holds a list of these.
      /// </summary>
      public PBMoveMessage() {}
      
      /// <summary>
      /// An unset key reads as 0, so a receiver cannot tell key 0 from a missing key without
      /// keySpecified.
      /// </summary>
      private long? _key;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
      private float? _centerX;
      /// <summary>
      /// FixedSize encodes each float as four bytes regardless of its value, which is the standard
      /// protobuf encoding for float.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="centerX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float centerX
      {
        get { return _centerX ?? default(float); }
        set { _centerX = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool centerXSpecified
      {
        get { return _centerX != null; }
        // Turning centerXSpecified on when the field is absent stores 0f, so the coordinate is
        // then sent as 0.0 instead of being left out.
        set { if (value == (_centerX == null)) _centerX = value ? this.centerX : (float?)null; }
      }
  
      /// <summary>
      /// centerY is independent of centerX. One can be sent without the other, and the missing one
      /// still reads as 0 on the receiving side.
      /// </summary>
      private float? _centerY;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="centerY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float centerY
      {
        get { return _centerY ?? default(float); }
        set { _centerY = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool centerYSpecified
      {
        get { return _centerY != null; }
        set { if (value == (_centerY == null)) _centerY = value ? this.centerY : (float?)null; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public partial class PBRequest : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Batch request: the buildings list lets several moves travel in one message.
      /// </summary>
      public PBRequest() {}
      
      /// <summary>
      /// The list is readonly and never null. An empty list sends no buildings field at all, so the
      /// request encodes to zero bytes.
      /// </summary>
      private readonly global::System.Collections.Generic.List<PBMoveBuildingMessage.PBMoveMessage> _buildings = new global::System.Collections.Generic.List<PBMoveBuildingMessage.PBMoveMessage>();
      [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<PBMoveBuildingMessage.PBMoveMessage> buildings
      {
        get { return _buildings; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBResponse")]
    public partial class PBResponse : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Empty reply body with no declared fields. Placed in the envelope's tag 3, it still encodes
      /// as a tag with length 0, so a receiver can tell a present empty reply from a null one.
      /// </summary>
      public PBResponse() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMysteryAutoRefreshMessage")]
  public partial class PBMysteryAutoRefreshMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Envelope for the mystery auto refresh call, with the same four-slot layout.
    /// </summary>
    public PBMysteryAutoRefreshMessage() {}
    
    private PBMysteryAutoRefreshMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMysteryAutoRefreshMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBMysteryAutoRefreshMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBMysteryAutoRefreshMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRequest")]
    public partial class PBRequest : global::ProtoBuf.IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// Optional long uid at tag 1. An unset uid reads as 0, and uidSpecified reports whether it
      /// was sent.
      /// </summary>
      private long? _uid;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // This setter follows the same toggle rule as the other Specified setters: setting true on
        // an absent uid stores 0, and setting false drops any stored value.
        set { if (value == (_uid == null)) _uid = value ? this.uid : (long?)null; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public partial class PBResponse : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Empty reply body, like the building move reply. Any fields a peer sends beyond these land
      /// in extensionObject and are written back out on re-encode.
      /// </summary>
      public PBResponse() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}
