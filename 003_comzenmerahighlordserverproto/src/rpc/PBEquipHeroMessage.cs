/*
 * Describes equipping an item on a hero for protobuf-net: an envelope with optional request,
 * common request, response and common response in fields 1 to 4. The request names the item by a
 * long id, the slot by an int position and the hero by a long id, each one optional. The response
 * has no fields. HeroEquipPos lists six slot numbers, but the request stores the position as a
 * plain int, so a cast is needed to move between the two.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBEquipHeroMessage")]
  public class PBEquipHeroMessage : IExtensible
  {
    public PBEquipHeroMessage() {}

    private PBEquipHeroMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipHeroMessage.PBRequest request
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
    private PBEquipHeroMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipHeroMessage.PBResponse response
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

    /// <summary>
    /// Numbered 1 to 6 with no member for 0, so the 0 that equipPos returns when unset matches none
    /// of these slots.
    /// </summary>
    [ProtoContract(Name=@"HeroEquipPos")]
    public enum HeroEquipPos
    {

      [ProtoEnum(Name=@"HERO_EQUIP_POS_HELMET", Value=1)]
      HERO_EQUIP_POS_HELMET = 1,

      [ProtoEnum(Name=@"HERO_EQUIP_POS_CLOTHES", Value=2)]
      HERO_EQUIP_POS_CLOTHES = 2,

      [ProtoEnum(Name=@"HERO_EQUIP_POS_DEFENSE", Value=3)]
      HERO_EQUIP_POS_DEFENSE = 3,

      [ProtoEnum(Name=@"HERO_EQUIP_POS_ACCESSARY", Value=4)]
      HERO_EQUIP_POS_ACCESSARY = 4,

      [ProtoEnum(Name=@"HERO_EQUIP_POS_BOOTS", Value=5)]
      HERO_EQUIP_POS_BOOTS = 5,

      [ProtoEnum(Name=@"HERO_EQUIP_POS_WEAPON", Value=6)]
      HERO_EQUIP_POS_WEAPON = 6
    }

    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}

      /// <summary>
      /// An unset equipId reads 0 and is not sent. equipIdSpecified separates that case from an
      /// explicit 0.
      /// </summary>
      private long? _equipId;
      [ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long equipId
      {
        get { return _equipId ?? default(long); }
        set { _equipId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool equipIdSpecified
      {
        get { return _equipId != null; }
        set { if (value == (_equipId == null)) _equipId = value ? this.equipId : (long?)null; }
      }
      /// <summary>
      /// A plain int rather than HeroEquipPos, so any int is accepted. For example,
      /// (int)HeroEquipPos.HERO_EQUIP_POS_WEAPON gives 6, and values outside 1 to 6 pass through
      /// unchanged.
      /// </summary>
      private int? _equipPos;
      [ProtoMember(2, IsRequired = false, Name=@"equipPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int equipPos
      {
        get { return _equipPos ?? default(int); }
        set { _equipPos = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool equipPosSpecified
      {
        get { return _equipPos != null; }
        // Acts only on a change of state. Switching it on for an unset slot records 0, which is
        // not a HeroEquipPos value. Switching it off discards the slot that was set.
        set { if (value == (_equipPos == null)) _equipPos = value ? this.equipPos : (int?)null; }
      }
      /// <summary>
      /// A third independent optional field. Nothing here requires heroId when equipId is set, or
      /// the reverse.
      /// </summary>
      private long? _heroId;
      [ProtoMember(3, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long heroId
      {
        get { return _heroId ?? default(long); }
        set { _heroId = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool heroIdSpecified
      {
        get { return _heroId != null; }
        set { if (value == (_heroId == null)) _heroId = value ? this.heroId : (long?)null; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries nothing of its own, so a set response serializes to an empty nested message under
    /// field 3, and a null one is omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBResponse")]
    public class PBResponse : IExtensible
    {
      public PBResponse() {}

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
