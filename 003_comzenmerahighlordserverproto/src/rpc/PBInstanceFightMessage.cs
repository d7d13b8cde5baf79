/*
 * Defines the protobuf-net wire contract for a level fight exchange. An outer envelope has four
 * optional slots at tags 1 to 4: the fight request, a shared common request, the fight response
 * and a shared common response. Nested request and response bodies carry the fight data. The
 * serializer fills and reads these properties by tag number, and the classes hold nothing beyond
 * storage, defaults and presence flags. Each of the three classes keeps undeclared fields in its
 * own extension object, so they survive a read followed by a re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using com.zenmera.highlordserver.proto.view;

namespace com.zenmera.highlordserver.proto.rpc {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBInstanceFightMessage")]
  public class PBInstanceFightMessage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Lazily created store for fields whose tags this contract does not declare; only
    /// GetExtensionObject touches it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private PBInstanceFightMessage.PBRequest _request = null;
    
    /// <summary>
    /// DefaultValue(null) together with IsRequired false means a null slot is left out of the
    /// output entirely, so a reader sees null again for any slot that was not filled.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBInstanceFightMessage.PBRequest request {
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

    private PBInstanceFightMessage.PBResponse _response = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBInstanceFightMessage.PBResponse response {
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
    /// Explicit interface member used by protobuf-net. With createIfMissing false it returns the
    /// existing store or null; with true it first allocates one into extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
      
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRequest")]
    public class PBRequest : global::ProtoBuf.IExtensible {
      private PBResultType _type;
      /// <summary>
      /// Required members are written even when they hold the default, so an enum value of zero or
      /// a level id of 0 still goes on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PBResultType type {
        get { return _type; }
        set { _type = value; }
      }

      private int _levelId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int levelId {
        get { return _levelId; }
        set { _levelId = value; }
      }
      
      private VALRORIO.Data.PlaybackData _playback;
      /// <summary>
      /// Required nested message; unlike the playback in PBResponse, no null default is declared
      /// for it.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public VALRORIO.Data.PlaybackData playback {
        get { return _playback; }
        set { _playback = value; }
      }

      /// <summary>
      /// Getter-only and readonly, so callers and the deserializer add to this one list instead of
      /// replacing it; an empty list writes nothing.
      /// </summary>
      private readonly List<long> _heroLayoutData = new List<long>();
      /// <summary>
      /// Packed encoding writes all the longs as one length-prefixed run of varints, and
      /// TwosComplement means a negative value costs ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name=@"heroLayoutData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public List<long> heroLayoutData {
          get { return _heroLayoutData; }
      }

      /// <summary>
      /// Null means absent from the message. The public getter hides that by returning 0, so check
      /// difficultySpecified to tell an unset difficulty from an explicit 0.
      /// </summary>
      private int? _difficulty;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int difficulty {
          get { return _difficulty ?? default(int); }
          set { _difficulty = value; }
      }

      /// <summary>
      /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and
      /// property grids; protobuf-net reads the matching Specified property to decide whether tag 5
      /// is written.
      /// </summary>
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool difficultySpecified {
          get { return _difficulty != null; }
          // Acts only when the flag changes. Setting true on an unset field stores the current
          // getter value, 0, as an explicit value that then gets serialized; setting false clears
          // it back to null; repeating the current state does nothing.
          set { if (value == (_difficulty == null)) _difficulty = value ? this.difficulty : (int?)null; }
      }

      private int? _battleId;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int battleId {
          get { return _battleId ?? default(int); }
          // Any assignment, even 0, marks the battle id present; only battleIdSpecified = false
          // removes it.
          set { _battleId = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool battleIdSpecified {
          get { return _battleId != null; }
          set { if (value == (_battleId == null)) _battleId = value ? this.battleId : (int?)null; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
          return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResponse")]
    public class PBResponse : global::ProtoBuf.IExtensible {
      private PBBattleSummaryMessage _summary;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public PBBattleSummaryMessage summary {
        get { return _summary; }
        set { _summary = value; }
      }

      /// <summary>
      /// Repeated nested messages, not packed; each reward is written as its own tag-2 entry in
      /// list order.
      /// </summary>
      private readonly List<PBViewReward> _reward = new List<PBViewReward>();
      [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<PBViewReward> reward {
          get { return _reward; }
      }

      /// <summary>
      /// Optional here, unlike the required playback in PBRequest, so a response without playback
      /// reads back as null.
      /// </summary>
      private VALRORIO.Data.PlaybackData _playback = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playback", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public VALRORIO.Data.PlaybackData playback {
        get { return _playback; }
        set { _playback = value; }
      }
      
      private readonly List<long> _heroLevelUp = new List<long>();
      [global::ProtoBuf.ProtoMember(4, Name=@"heroLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
      public List<long> heroLevelUp {
          get { return _heroLevelUp; }
      }

      /// <summary>
      /// star and score follow the same nullable pattern as the request's difficulty: unset values
      /// report 0, and presence lives in the matching Specified flag.
      /// </summary>
      private int? _star;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int star {
          get { return _star ?? default(int); }
          set { _star = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool starSpecified {
          get { return _star != null; }
          set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
      }

      private int? _score;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int score {
          get { return _score ?? default(int); }
          set { _score = value; }
      }

      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool scoreSpecified {
          get { return _score != null; }
          set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
          return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  
  }
}
