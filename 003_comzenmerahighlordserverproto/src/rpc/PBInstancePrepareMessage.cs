/*
 * Defines the protobuf-net contract for preparing a level, using the same four-slot envelope
 * (request, common request, response, common response) at tags 1 to 4. The request body carries a
 * required level id and an optional version. The response body carries an optional playback, an
 * optional version and an optional special-battle flag. Every optional scalar is kept as a
 * nullable so that absence survives a round trip, and each class keeps unrecognised fields in its
 * own extension object.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBInstancePrepareMessage")]
  public class PBInstancePrepareMessage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private PBInstancePrepareMessage.PBRequest _request = null;
    
    /// <summary>
    /// A null slot is omitted on write because its declared default is null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBInstancePrepareMessage.PBRequest request {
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

    private PBInstancePrepareMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBInstancePrepareMessage.PBResponse response {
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

    /// <summary>
    /// Returns the envelope's extension store, allocating it only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
      private int _levelId;
      /// <summary>
      /// Required, so it is written even when 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int levelId {
        get { return _levelId; }
        set { _levelId = value; }
      }

      /// <summary>
      /// Null means no version was sent; version then reads as 0 and versionSpecified as false.
      /// </summary>
      private int? _version;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int version {
          get { return _version ?? default(int); }
          set { _version = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool versionSpecified {
          get { return _version != null; }
          // Turning the flag on while unset stores 0 as an explicit value, turning it off nulls
          // the field, and setting it to its current state leaves the field alone.
          set { if (value == (_version == null)) _version = value ? this.version : (int?)null; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {
      private VALRORIO.Data.PlaybackData _playback = null;
      /// <summary>
      /// Optional nested playback; it stays null unless set or read from the wire, and a null value
      /// is not written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback {
        get { return _playback; }
        set { _playback = value; }
      }

      private int? _version;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int version {
          get { return _version ?? default(int); }
          set { _version = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool versionSpecified {
          get { return _version != null; }
          set { if (value == (_version == null)) _version = value ? this.version : (int?)null; }
      }

      private bool? _specialBattle;
      /// <summary>
      /// DataFormat.Default for a bool is a varint 0 or 1. Assigning false still counts as present
      /// and is written, because presence comes from the nullable, not from the value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"specialBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool specialBattle {
          get { return _specialBattle ?? default(bool); }
          set { _specialBattle = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool specialBattleSpecified {
          get { return _specialBattle != null; }
          // Same presence toggle as versionSpecified, except that switching it on from unset
          // stores false as the value.
          set { if (value == (_specialBattle == null)) _specialBattle = value ? this.specialBattle : (bool?)null; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  
  }
}
