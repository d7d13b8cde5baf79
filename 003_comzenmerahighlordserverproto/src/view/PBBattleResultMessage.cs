/*
 * Describes a battle outcome as a protobuf-net contract for a left side and a right side. It holds
 * a required win flag, integer lists of dead and surviving units, optional remaining-wall values,
 * and lists of surviving heroes. Each hero is a PBBattleHero with an optional gid, current and
 * maximum hp, and current and maximum energy. The lists are get-only and never null;
 * deserialization adds to them. Nothing here checks that a value appears in only one of the dead
 * and live lists, or that current values stay within their maximums.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBBattleResultMessage")]
  public class PBBattleResultMessage : IExtensible
  {
    public PBBattleResultMessage() {}

    /// <summary>
    /// The only required member, and it is not nullable, so it is written even when false. That
    /// makes false and "not set" the same thing here, and there is no leftWinSpecified.
    /// </summary>
    private bool _leftWin;
    [ProtoMember(1, IsRequired = true, Name=@"leftWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool leftWin
    {
      get { return _leftWin; }
      set { _leftWin = value; }
    }
    /// <summary>
    /// A repeated varint under tag 2, written as one entry per element because packing is not
    /// requested. Duplicates and order are kept as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _leftDead = new global::System.Collections.Generic.List<int>();
    [ProtoMember(2, Name=@"leftDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> leftDead
    {
      get { return _leftDead; }
    }
    private readonly global::System.Collections.Generic.List<int> _rightDead = new global::System.Collections.Generic.List<int>();
    [ProtoMember(3, Name=@"rightDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rightDead
    {
      get { return _rightDead; }
    }
    /// <summary>
    /// leftLive and rightLive follow the same rules as the dead lists, under tags 4 and 5.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _leftLive = new global::System.Collections.Generic.List<int>();
    [ProtoMember(4, Name=@"leftLive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> leftLive
    {
      get { return _leftLive; }
    }
    private readonly global::System.Collections.Generic.List<int> _rightLive = new global::System.Collections.Generic.List<int>();
    [ProtoMember(5, Name=@"rightLive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rightLive
    {
      get { return _rightLive; }
    }
    /// <summary>
    /// Unset reads 0, the same as a wall brought to zero. Use leftWallRemainSpecified to tell a
    /// missing value from an empty wall.
    /// </summary>
    private int? _leftWallRemain;
    [ProtoMember(6, IsRequired = false, Name=@"leftWallRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftWallRemain
    {
      get { return _leftWallRemain ?? default(int); }
      set { _leftWallRemain = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftWallRemainSpecified
    {
      get { return _leftWallRemain != null; }
      // Turning the flag on for an unset value stores 0, which is then written. Turning it off
      // clears the value, so tag 6 is left out.
      set { if (value == (_leftWallRemain == null)) _leftWallRemain = value ? this.leftWallRemain : (int?)null; }
    }
    private int? _rightWallRemain;
    [ProtoMember(7, IsRequired = false, Name=@"rightWallRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rightWallRemain
    {
      get { return _rightWallRemain ?? default(int); }
      set { _rightWallRemain = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rightWallRemainSpecified
    {
      get { return _rightWallRemain != null; }
      set { if (value == (_rightWallRemain == null)) _rightWallRemain = value ? this.rightWallRemain : (int?)null; }
    }
    /// <summary>
    /// These hero lists are separate from the leftLive and rightLive integer lists. Nothing here
    /// keeps the two views of the same side consistent with each other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBBattleResultMessage.PBBattleHero> _leftLiveHeros = new global::System.Collections.Generic.List<PBBattleResultMessage.PBBattleHero>();
    [ProtoMember(8, Name=@"leftLiveHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBBattleResultMessage.PBBattleHero> leftLiveHeros
    {
      get { return _leftLiveHeros; }
    }
    private readonly global::System.Collections.Generic.List<PBBattleResultMessage.PBBattleHero> _rightLiveHeros = new global::System.Collections.Generic.List<PBBattleResultMessage.PBBattleHero>();
    [ProtoMember(9, Name=@"rightLiveHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBBattleResultMessage.PBBattleHero> rightLiveHeros
    {
      get { return _rightLiveHeros; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PBBattleHero")]
    public class PBBattleHero : IExtensible
    {
      public PBBattleHero() {}

      private int? _gid;
      [ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int gid
      {
        get { return _gid ?? default(int); }
        set { _gid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool gidSpecified
      {
        get { return _gid != null; }
        set { if (value == (_gid == null)) _gid = value ? this.gid : (int?)null; }
      }
      /// <summary>
      /// Like every hero value, an unset currentHp reads 0. A hero with currentHp 0 and
      /// currentHpSpecified false is one whose hp was never sent, not a defeated one.
      /// </summary>
      private int? _currentHp;
      [ProtoMember(2, IsRequired = false, Name=@"currentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int currentHp
      {
        get { return _currentHp ?? default(int); }
        set { _currentHp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool currentHpSpecified
      {
        get { return _currentHp != null; }
        set { if (value == (_currentHp == null)) _currentHp = value ? this.currentHp : (int?)null; }
      }
      /// <summary>
      /// An unset maxHp reads 0. A ratio such as currentHp / maxHp then divides by zero, so check
      /// maxHpSpecified or test for 0 first.
      /// </summary>
      private int? _maxHp;
      [ProtoMember(3, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int maxHp
      {
        get { return _maxHp ?? default(int); }
        set { _maxHp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool maxHpSpecified
      {
        get { return _maxHp != null; }
        set { if (value == (_maxHp == null)) _maxHp = value ? this.maxHp : (int?)null; }
      }
      private int? _currentEnergy;
      [ProtoMember(4, IsRequired = false, Name=@"currentEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int currentEnergy
      {
        get { return _currentEnergy ?? default(int); }
        set { _currentEnergy = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool currentEnergySpecified
      {
        get { return _currentEnergy != null; }
        set { if (value == (_currentEnergy == null)) _currentEnergy = value ? this.currentEnergy : (int?)null; }
      }
      /// <summary>
      /// Same rules as maxHp. The energy values are not checked against each other, so
      /// currentEnergy may exceed maxEnergy.
      /// </summary>
      private int? _maxEnergy;
      [ProtoMember(5, IsRequired = false, Name=@"maxEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int maxEnergy
      {
        get { return _maxEnergy ?? default(int); }
        set { _maxEnergy = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool maxEnergySpecified
      {
        get { return _maxEnergy != null; }
        set { if (value == (_maxEnergy == null)) _maxEnergy = value ? this.maxEnergy : (int?)null; }
      }
      /// <summary>
      /// Keeps unknown fields from the input for each hero, so re-serializing writes them back.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
