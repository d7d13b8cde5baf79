/*
 * Defines protobuf-net wire contracts: a shared request header, a shared response body, and three
 * envelope classes. Each envelope pairs its own nested request and response with those shared
 * parts under tags 1 to 4. A caller fills an envelope's request and commonRequest and serializes
 * it; a reply read into the same envelope type carries its result in response and commonResponse.
 * Optional scalars keep a nullable backing field, so an unset value reads as empty or zero while
 * its Specified property reports presence and decides whether the tag is written. Repeated members
 * are readonly lists filled in place, and no state is shared between instances.
 */
namespace com.zenmera.highlordserver.proto.rpc
{
  /// <summary>
  /// Header attached at tag 2 of each envelope. Every member here is optional and has a Specified
  /// twin, so a receiver can tell an absent value from an empty or zero one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCommonRequest")]
  public class PBCommonRequest : global::ProtoBuf.IExtensible
  {
    public PBCommonRequest() {}
    /// <summary>
    /// The backing field is null while the field is unset, and that null, not an empty string, is
    /// what marks it absent.
    /// </summary>
    private string _token;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string token
    {
      // Reading never yields null: an unset token reads as an empty string, so code that must know
      // whether the sender supplied one has to test tokenSpecified instead.
      get { return _token ?? ""; }
      set { _token = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tokenSpecified
    {
      // protobuf-net consults this property when writing, so tag 1 is emitted only while the
      // backing field holds a value, even an empty one.
      get { return _token != null; }
      // The assignment runs only when the requested state differs from the current one. With
      // _token null, setting true stores this.token, which is "", so the field becomes present and
      // is written empty. With _token "abc", setting false clears it to null, and setting true
      // leaves "abc" as it is.
      set { if (value == (_token == null)) _token = value ? this.token : (string)null; }
    }

    /// <summary>
    /// Same presence pattern as token: a null backing field means absent, the getter substitutes an
    /// empty string, and versionSpecified mirrors the null check.
    /// </summary>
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

    /// <summary>
    /// A nullable long lets zero be sent deliberately: while _userId is null nothing is written,
    /// but an explicit 0 is stored and written as tag 3.
    /// </summary>
    private long? _userId;
    /// <summary>
    /// TwosComplement writes a plain varint, so small non-negative ids take few bytes while any
    /// negative id takes the full ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long userId
    {
      get { return _userId ?? default(long); }
      set { _userId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userIdSpecified
    {
      get { return _userId != null; }
      // Setting this to true on an unset field stores 0, the getter's default, which makes zero
      // present on the wire; setting it false discards whatever id was held.
      set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
    }

    /// <summary>
    /// Optional string with the same empty-string fallback and Specified twin as token.
    /// </summary>
    private string _clientType;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"clientType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clientType
    {
      get { return _clientType ?? ""; }
      set { _clientType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clientTypeSpecified
    {
      get { return _clientType != null; }
      set { if (value == (_clientType == null)) _clientType = value ? this.clientType : (string)null; }
    }
  
    /// <summary>
    /// Optional string; reads as empty when unset, and channelSpecified is the presence test.
    /// </summary>
    private string _channel;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channel
    {
      get { return _channel ?? ""; }
      set { _channel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelSpecified
    {
      get { return _channel != null; }
      set { if (value == (_channel == null)) _channel = value ? this.channel : (string)null; }
    }

    /// <summary>
    /// Byte arrays have no empty fallback: the ?? null leaves an unset array reading as null, so
    /// callers must null-check before using Length, and presence comes from assigning an array.
    /// </summary>
    private byte[] _md5;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] md5
    {
      get { return _md5 ?? null; }
      // The setter keeps the caller's array reference, so later changes to that array show up in
      // what gets serialized.
      set { _md5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool md5Specified
    {
      get { return _md5 != null; }
      set { if (value == (_md5 == null)) _md5 = value ? this.md5 : (byte[])null; }
    }
    
    /// <summary>
    /// An int? rather than int, so an explicit 0 can be told apart from an unsent value through
    /// confVersionSpecified, even though the getter reports 0 for both.
    /// </summary>
    private int? _confVersion;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"confVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int confVersion
    {
      get { return _confVersion ?? default(int); }
      set { _confVersion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool confVersionSpecified
    {
      get { return _confVersion != null; }
      set { if (value == (_confVersion == null)) _confVersion = value ? this.confVersion : (int?)null; }
    }

    /// <summary>
    /// Same byte-array handling as md5: reads null when unset, is held by reference, and is present
    /// only once an array is assigned.
    /// </summary>
    private byte[] _instanceMd5;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"instanceMd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] instanceMd5
    {
      get { return _instanceMd5 ?? null; }
      set { _instanceMd5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool instanceMd5Specified
    {
      get { return _instanceMd5 != null; }
      set { if (value == (_instanceMd5 == null)) _instanceMd5 = value ? this.instanceMd5 : (byte[])null; }
    }
    
    /// <summary>
    /// Holds tags that this contract does not declare. protobuf-net keeps unknown fields here when
    /// reading and writes them back when serializing, so a round trip through this class keeps
    /// them. It stays null until first requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reached only through the IExtensible interface. Passing the field by ref lets the helper
    /// create and store the extension object on first use when createIfMissing is true; otherwise
    /// it returns the current one, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply body carried at tag 4 of each envelope. Only success is required; the rest are optional
  /// scalars, nested messages that stay null until assigned, or readonly lists. Tags 6, 11 and 14
  /// are not declared, so such fields read from the wire end up in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCommonResponse")]
  public class PBCommonResponse : global::ProtoBuf.IExtensible
  {
    public PBCommonResponse() {}
    
    /// <summary>
    /// A plain bool with no nullable backing and no Specified twin. IsRequired makes protobuf-net
    /// write it every time, so a false result is sent explicitly rather than omitted.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    
    /// <summary>
    /// Optional int; errorSpecified tells a real code 0 apart from no code, since the getter
    /// returns 0 in both cases. Nothing in this class ties error to success.
    /// </summary>
    private int? _error;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int error
    {
      get { return _error ?? default(int); }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified
    {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? this.error : (int?)null; }
    }
    
    /// <summary>
    /// Nested messages default to null and are written only when assigned. An assigned but empty
    /// object is still sent as a zero-length message, so the receiver sees it as present rather
    /// than null.
    /// </summary>
    private com.zenmera.highlordserver.proto.view.PBViewUser _city = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.view.PBViewUser city
    {
      get { return _city; }
      set { _city = value; }
    }

    /// <summary>
    /// Optional string; reads as empty when unset, with serverSpecified as the presence test.
    /// </summary>
    private string _server;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string server
    {
      get { return _server ?? ""; }
      set { _server = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverSpecified
    {
      get { return _server != null; }
      set { if (value == (_server == null)) _server = value ? this.server : (string)null; }
    }

    /// <summary>
    /// Optional bytes that read as null when unset; the stored array is the caller's reference.
    /// </summary>
    private byte[] _conf;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"conf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] conf
    {
      get { return _conf ?? null; }
      set { _conf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool confSpecified
    {
      get { return _conf != null; }
      set { if (value == (_conf == null)) _conf = value ? this.conf : (byte[])null; }
    }
  
    /// <summary>
    /// create, update and delete are independent optional sub-messages. Any combination, including
    /// none, may be set, and each is left off the wire while null.
    /// </summary>
    private com.zenmera.highlordserver.proto.view.PBViewCreate _create = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"create", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.view.PBViewCreate create
    {
      get { return _create; }
      set { _create = value; }
    }

    private com.zenmera.highlordserver.proto.view.PBViewUpdate _update = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"update", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.view.PBViewUpdate update
    {
      get { return _update; }
      set { _update = value; }
    }

    private com.zenmera.highlordserver.proto.view.PBViewDelete _delete = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"delete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.zenmera.highlordserver.proto.view.PBViewDelete delete
    {
      get { return _delete; }
      set { _delete = value; }
    }

    /// <summary>
    /// A nullable bool, so an explicit false can be sent and detected through hasMailIdSpecified,
    /// while the getter reads false both when unset and when set to false.
    /// </summary>
    private bool? _hasMailId;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hasMailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasMailId
    {
      get { return _hasMailId ?? default(bool); }
      set { _hasMailId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasMailIdSpecified
    {
      get { return _hasMailId != null; }
      set { if (value == (_hasMailId == null)) _hasMailId = value ? this.hasMailId : (bool?)null; }
    }

    /// <summary>
    /// Created with the object and exposed without a setter, so callers add or clear entries in
    /// place. protobuf-net appends incoming values to this list, so merging into an existing
    /// instance adds to the ids already there.
    /// </summary>
    private readonly System.Collections.Generic.List<long> _mailIds = new System.Collections.Generic.List<long>();
    /// <summary>
    /// Packed encodes all ids as one length-delimited block of varints under tag 20 instead of one
    /// tag per id, and an empty list writes nothing. The tag, not the declaration position,
    /// identifies the field, so declaring it here out of numeric order does not change the
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name=@"mailIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options=global::ProtoBuf.MemberSerializationOptions.Packed)]
    public System.Collections.Generic.List<long> mailIds
    {
      get { return _mailIds; }
    }

    /// <summary>
    /// Optional long: the getter returns 0 when unset, so serverTimestampSpecified is the only way
    /// to tell an unsent value from an explicit 0.
    /// </summary>
    private long? _serverTimestamp;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"serverTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTimestamp
    {
      get { return _serverTimestamp ?? default(long); }
      set { _serverTimestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverTimestampSpecified
    {
      get { return _serverTimestamp != null; }
      set { if (value == (_serverTimestamp == null)) _serverTimestamp = value ? this.serverTimestamp : (long?)null; }
    }
    
    /// <summary>
    /// A repeated message field that is not packed: each notification is written as its own tag-13
    /// entry. Like mailIds, it has no setter and is filled in place.
    /// </summary>
    private readonly System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewNotification> _notifications = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewNotification>();
    [global::ProtoBuf.ProtoMember(13, Name=@"notifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewNotification> notifications
    {
      get { return _notifications; }
    }

    /// <summary>
    /// An optional flag at tag 16 beside the mojoConfs list at tag 15. Nothing in this class keeps
    /// the two consistent, so whoever fills the response sets both.
    /// </summary>
    private bool? _hasMojoConf;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"hasMojoConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasMojoConf {
    get {
        return _hasMojoConf ?? default(bool);
    }
    set {
        _hasMojoConf = value;
    }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasMojoConfSpecified {
    get {
        return _hasMojoConf != null;
    }
    set {
        // Setting this true on an unset flag stores false, which is then sent as an explicit
        // false, the same as assigning hasMojoConf = false.
        if (value == (_hasMojoConf == null))
            _hasMojoConf = value ? this.hasMojoConf : (bool?)null;
    }
    }
    /// <summary>
    /// A repeated message list; an empty list and an absent field look the same on the wire, since
    /// an empty list writes no tag-15 entries.
    /// </summary>
    private readonly System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoConf> _mojoConfs = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoConf>();
    [global::ProtoBuf.ProtoMember(15, Name=@"mojoConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoConf> mojoConfs {
    get {
        return _mojoConfs;
    }
    }

    /// <summary>
    /// Same in-place list handling as mojoConfs, written as one tag-17 entry per element.
    /// </summary>
    private readonly System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBActivityConf> _activityConfs = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBActivityConf>();
    [global::ProtoBuf.ProtoMember(17, Name=@"activityConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBActivityConf> activityConfs {
    get {
        return _activityConfs;
    }
    }
    /// <summary>
    /// An optional flag at tag 18 beside activityConfs; as with hasMojoConf, it is set
    /// independently of the list.
    /// </summary>
    private bool? _hasActConf;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"hasActConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasActConf {
    get {
        return _hasActConf ?? default(bool);
    }
    set {
        _hasActConf = value;
    }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasActConfSpecified {
    get {
        return _hasActConf != null;
    }
    set {
        if (value == (_hasActConf == null))
            _hasActConf = value ? this.hasActConf : (bool?)null;
    }
    }

    /// <summary>
    /// An optional flag at tag 19 that reads false when unset; hasActivationCodeSpecified separates
    /// an unsent flag from an explicit false.
    /// </summary>
    private bool? _hasActivationCode;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hasActivationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasActivationCode {
    get {
        return _hasActivationCode ?? default(bool);
    }
    set {
        _hasActivationCode = value;
    }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasActivationCodeSpecified {
    get {
        return _hasActivationCode != null;
    }
    set {
        if (value == (_hasActivationCode == null))
            _hasActivationCode = value ? this.hasActivationCode : (bool?)null;
    }
    }

    /// <summary>
    /// Each message instance keeps its own unknown-field store, created only on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// An envelope with four optional slots: tag 1 for this operation's request, tag 2 for the shared
  /// header, tag 3 for this operation's response, and tag 4 for the shared reply body. All four
  /// start null and are written only when assigned, so the same type can carry a request, a reply,
  /// or both.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCompleteTutorialMessage")]
  public class PBCompleteTutorialMessage : global::ProtoBuf.IExtensible {
    public PBCompleteTutorialMessage() {}
    
    /// <summary>
    /// Stays null unless assigned; a null request writes no tag 1 at all.
    /// </summary>
    private PBCompleteTutorialMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCompleteTutorialMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    
    private PBCompleteTutorialMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCompleteTutorialMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Declares no fields, so it encodes to zero bytes. Assigning an instance to request still puts
    /// an empty tag-1 entry on the wire, which distinguishes it from leaving request null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      public PBRequest() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Also fieldless. Whatever fields arrive under it on the wire are kept only in its extension
    /// object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      public PBResponse() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Same four-slot layout as the tutorial envelope. Its nested PBRequest and PBResponse share
  /// contract names with the other envelopes' nested types but are distinct C# types, so code must
  /// qualify them with the outer class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBConvertSoulToHeroMessage")]
  public class PBConvertSoulToHeroMessage : global::ProtoBuf.IExtensible {
    public PBConvertSoulToHeroMessage() {}
    
    private PBConvertSoulToHeroMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBConvertSoulToHeroMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    
    private PBConvertSoulToHeroMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBConvertSoulToHeroMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      public PBRequest() {}
      
      /// <summary>
      /// Optional int that reads 0 when unset, so soulGidSpecified separates an unsent value from
      /// 0. TwosComplement writes a negative value as a ten-byte varint.
      /// </summary>
      private int? _soulGid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"soulGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int soulGid
      {
        get { return _soulGid ?? default(int); }
        set { _soulGid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool soulGidSpecified
      {
        get { return _soulGid != null; }
        set { if (value == (_soulGid == null)) _soulGid = value ? this.soulGid : (int?)null; }
      }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      public PBResponse() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  /// <summary>
  /// Same four-slot envelope layout, with a request that carries account details and a response
  /// that may return an id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCreateAccountMessage")]
  public class PBCreateAccountMessage : global::ProtoBuf.IExtensible {  
    public PBCreateAccountMessage() {}

    private PBCreateAccountMessage.PBRequest _request = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreateAccountMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    
    private PBCommonRequest _commonRequest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    
    private PBCreateAccountMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCreateAccountMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    
    private PBCommonResponse _commonResponse = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible
    {
      public PBRequest() {}
      
      /// <summary>
      /// Required, with no Specified twin and no empty fallback: the getter returns the stored
      /// value as is, so an unassigned password reads as null, unlike the optional strings here,
      /// which read as empty.
      /// </summary>
      private string _password;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string password
      {
        get { return _password; }
        set { _password = value; }
      }

      /// <summary>
      /// Optional string; reads as empty when unset, with emailSpecified as the presence test.
      /// </summary>
      private string _email;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string email
      {
        get { return _email ?? ""; }
        set { _email = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool emailSpecified
      {
        get { return _email != null; }
        set { if (value == (_email == null)) _email = value ? this.email : (string)null; }
      }

      /// <summary>
      /// Optional string with the same empty fallback and Specified twin as email.
      /// </summary>
      private string _deviceId;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible
    {
      public PBResponse() {}
      /// <summary>
      /// Optional long that reads 0 both for an unsent id and for an explicit 0, so
      /// accountIdSpecified is the test for whether one came back.
      /// </summary>
      private long? _accountId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long accountId
      {
        get { return _accountId ?? default(long); }
        set { _accountId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool accountIdSpecified
      {
        get { return _accountId != null; }
        set { if (value == (_accountId == null)) _accountId = value ? this.accountId : (long?)null; }
      }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
