/*
 * Carries the hero-recruitment call in the same four-slot envelope: request and common request
 * going out, response and common response coming back. All four are optional and null when absent.
 * The request always writes its integer type and mojo flag, and optionally an isTenRecruite flag.
 * The response returns a list of PBViewUserReward entries plus an optional isFirstElit flag.
 * Optional scalars pair a nullable backing field with a Specified property, so a sent false can be
 * told apart from an omitted one.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBRecruitHeroMessage")]
  public class PBRecruitHeroMessage : IExtensible
  {
    public PBRecruitHeroMessage() {}

    private PBRecruitHeroMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRecruitHeroMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBRecruitHeroMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRecruitHeroMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      private int _type;
      /// <summary>
      /// IsRequired = true makes protobuf-net write type even when it is 0, so the receiver always
      /// gets a value. The plain int field has no unset state.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private bool _mojo;
      /// <summary>
      /// Required like type, so a false mojo is still written rather than dropped as the default.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"mojo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool mojo
      {
        get { return _mojo; }
        set { _mojo = value; }
      }
      private bool? _isTenRecruite;
      [ProtoMember(3, IsRequired = false, Name=@"isTenRecruite", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isTenRecruite
      {
        // Reads as false when unset; isTenRecruiteSpecified tells an explicit false from an
        // omitted flag.
        get { return _isTenRecruite ?? default(bool); }
        set { _isTenRecruite = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool isTenRecruiteSpecified
      {
        get { return _isTenRecruite != null; }
        // Setting true on an unset flag stores false, so the flag is written explicitly; setting
        // false clears it. A request matching the current state leaves the value alone, e.g.
        // setting true on an already-set true keeps true.
        set { if (value == (_isTenRecruite == null)) _isTenRecruite = value ? this.isTenRecruite : (bool?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      /// <summary>
      /// Readonly with no setter, so the list is never null and protobuf-net adds decoded entries
      /// to it; merging into an existing instance appends to what is already there. The list is not
      /// packed, so each reward is written as its own tag-1 element, and an empty list writes
      /// nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserReward> _rewards = new global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserReward>();
      [ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewUserReward> rewards
      {
        get { return _rewards; }
      }
      private bool? _isFirstElit;
      [ProtoMember(2, IsRequired = false, Name=@"isFirstElit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isFirstElit
      {
        // Unset reads as false; use isFirstElitSpecified when the difference matters.
        get { return _isFirstElit ?? default(bool); }
        set { _isFirstElit = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool isFirstElitSpecified
      {
        get { return _isFirstElit != null; }
        set { if (value == (_isFirstElit == null)) _isFirstElit = value ? this.isFirstElit : (bool?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
