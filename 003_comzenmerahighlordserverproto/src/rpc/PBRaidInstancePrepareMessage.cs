/*
 * Declares a protobuf-net RPC contract in which the request sends three optional ints, type,
 * version and difficulty, and the response returns an optional playback object with an optional
 * int version, all inside the four-slot envelope. Every request field can be absent, so an empty
 * request serializes as a zero-length sub-message under the envelope's tag 1. Receivers see 0 from
 * any getter whose Specified flag is false. Both sides put version under tag 2, but the two are
 * separate fields with no link in this code.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBRaidInstancePrepareMessage")]
  public class PBRaidInstancePrepareMessage : IExtensible
  {
    public PBRaidInstancePrepareMessage() {}

    private PBRaidInstancePrepareMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRaidInstancePrepareMessage.PBRequest request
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
    private PBRaidInstancePrepareMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBRaidInstancePrepareMessage.PBResponse response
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
      /// The nullable field records whether type was ever set; assigning any int, 0 included, marks
      /// it present so it gets written.
      /// </summary>
      private int? _type;
      [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Example: on a new request, typeSpecified = true stores 0; setting type = 3 and then
        // typeSpecified = false drops the 3, and turning the flag back on yields 0 again.
        set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
      }
      private int? _version;
      /// <summary>
      /// Reading version on a request that never received one returns 0, so check versionSpecified
      /// before relying on it or comparing it with the response's version.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int version
      {
        get { return _version ?? default(int); }
        set { _version = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool versionSpecified
      {
        get { return _version != null; }
        set { if (value == (_version == null)) _version = value ? this.version : (int?)null; }
      }
      private int? _difficulty;
      /// <summary>
      /// Same optional pattern under tag 3: a difficulty of 0 is sent only when it is explicitly
      /// assigned or switched on through difficultySpecified.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int difficulty
      {
        get { return _difficulty ?? default(int); }
        set { _difficulty = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool difficultySpecified
      {
        get { return _difficulty != null; }
        set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private VALRORIO.Data.PlaybackData _playback = null;
      /// <summary>
      /// Null until assigned and omitted while null, so callers must null-check playback on a
      /// decoded response.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback
      {
        get { return _playback; }
        set { _playback = value; }
      }
      private int? _version;
      /// <summary>
      /// Tag 2 of PBResponse, kept apart from the request's tag 2; like every optional int here, it
      /// reads as 0 when absent.
      /// </summary>
      [ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int version
      {
        get { return _version ?? default(int); }
        set { _version = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool versionSpecified
      {
        get { return _version != null; }
        set { if (value == (_version == null)) _version = value ? this.version : (int?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
