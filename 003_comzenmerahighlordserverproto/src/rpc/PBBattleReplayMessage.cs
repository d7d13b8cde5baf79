/*
 * Describes, for protobuf-net, a battle-replay call in the same four-member envelope as the fight
 * message: request at tag 1, common request at tag 2, response at tag 3 and common response at tag
 * 4, each written only when non-null. The request holds a single playback object. The response
 * holds a battle result and an optional validity flag that keeps "not sent" apart from "sent as
 * false".
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBBattleReplayMessage")]
  public class PBBattleReplayMessage : IExtensible
  {
    public PBBattleReplayMessage() {}

    private PBBattleReplayMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBBattleReplayMessage.PBRequest request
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
    private PBBattleReplayMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBBattleReplayMessage.PBResponse response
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

      /// <summary>
      /// A null playback is simply not written, so a request built without one goes out as an empty
      /// tag-1 entry rather than failing here.
      /// </summary>
      private VALRORIO.Data.PlaybackData _playback = null;
      [ProtoMember(1, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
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
      /// Same view type that the fight response returns under its tag 1.
      /// </summary>
      private com.zenmera.highlordserver.proto.view.PBBattleResultMessage _battleResult = null;
      [ProtoMember(1, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public com.zenmera.highlordserver.proto.view.PBBattleResultMessage battleResult
      {
        get { return _battleResult; }
        set { _battleResult = value; }
      }
      /// <summary>
      /// Backing store for valid; null means the flag was never set or was absent on the wire. The
      /// getter then reports false, so use validSpecified to tell an absent flag from a false one.
      /// </summary>
      private bool? _valid;
      [ProtoMember(2, IsRequired = false, Name=@"valid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool valid
      {
        get { return _valid ?? default(bool); }
        set { _valid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool validSpecified
      {
        get { return _valid != null; }
        // Example: with _valid null, validSpecified = true stores false and the flag is then
        // written as false; with _valid true, validSpecified = false resets it to null and it is
        // dropped from the output.
        set { if (value == (_valid == null)) _valid = value ? this.valid : (bool?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
