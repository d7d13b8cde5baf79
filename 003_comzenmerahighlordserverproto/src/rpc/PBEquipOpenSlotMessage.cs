/*
 * Defines the protobuf-net contract for an equip open-slot exchange. An outer envelope carries
 * four optional slots, tags 1 to 4: a nested PBRequest, a shared PBCommonRequest, a nested
 * PBResponse and a shared PBCommonResponse. A slot left null is skipped when writing, so the same
 * envelope can carry only the request side or only the response side. PBRequest holds two optional
 * integers whose nullable backing fields record whether each was set. Each class keeps an
 * extension object so that fields this contract does not know survive a read-then-write round
 * trip.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.rpc
{
  [Serializable, ProtoContract(Name=@"PBEquipOpenSlotMessage")]
  public class PBEquipOpenSlotMessage : IExtensible
  {
    public PBEquipOpenSlotMessage() {}
    
    private PBEquipOpenSlotMessage.PBRequest _request = null;
    [ProtoMember(1, IsRequired = false, Name=@"request", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipOpenSlotMessage.PBRequest request
    {
      get { return _request; }
      set { _request = value; }
    }
    private PBCommonRequest _commonRequest = null;
    [ProtoMember(2, IsRequired = false, Name=@"commonRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PBCommonRequest))]
    public PBCommonRequest commonRequest
    {
      get { return _commonRequest; }
      set { _commonRequest = value; }
    }
    private PBEquipOpenSlotMessage.PBResponse _response = null;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBEquipOpenSlotMessage.PBResponse response
    {
      get { return _response; }
      set { _response = value; }
    }
    private PBCommonResponse _commonResponse = null;
    [ProtoMember(4, IsRequired = false, Name=@"commonResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PBCommonResponse))]
    public PBCommonResponse commonResponse
    {
      get { return _commonResponse; }
      set { _commonResponse = value; }
    }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject, only when createIfMissing is true; it
    /// stores data for field numbers not declared here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [Serializable, ProtoContract(Name=@"PBRequest")]
    public class PBRequest : IExtensible
    {
      public PBRequest() {}
      
      /// <summary>
      /// Nullable so that an unset id can be told apart from an explicit 0. The getter reports 0 in
      /// both cases, so check equipIdSpecified when the difference matters. TwosComplement writes a
      /// plain varint, so a negative id costs ten bytes.
      /// </summary>
      private long? _equipId;
      [ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = DataFormat.TwosComplement)]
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
        set 
        {
          // Acts only when the requested state differs from the current one. With _equipId null,
          // setting true stores the getter's 0 and marks the field present. With _equipId 7,
          // setting true changes nothing, and setting false clears it to null so tag 1 is not
          // written.
          if(value == (_equipId == null))
            _equipId = value ? this.equipId : (long?)null;
        }
      }
      /// <summary>
      /// Uses the same pattern as _equipId: slot reads 0 when unset, and slotSpecified reports
      /// whether tag 2 is present.
      /// </summary>
      private int? _slot;
      [ProtoMember(2, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
      public int slot
      {
        get { return _slot ?? default(int); }
        set { _slot = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool slotSpecified
      {
        get { return _slot != null; }
        set 
        {
          if(value == (_slot == null))
            _slot = value ? this.slot : (int?)null;
        }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no payload fields. A non-null empty instance is still written as a zero-length embedded
    /// message, which is distinct on the wire from a null response slot.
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
