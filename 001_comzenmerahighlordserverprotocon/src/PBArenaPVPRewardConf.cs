/*
 * Holds one record of protobuf-net message data: a list of PBConfReward entries plus two optional
 * integers, score and rank. Each optional value lives in a nullable field where null means absent.
 * The public property reads 0 in that case, and the paired Specified property reports and toggles
 * presence. protobuf-net reads and writes instances through the ProtoMember tags, and keeps any
 * unrecognised fields in the extension store so they can be written back out.
 */
namespace com.zenmera.highlordserver.proto.config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBArenaPVPRewardConf")]
  public class PBArenaPVPRewardConf : global::ProtoBuf.IExtensible
  {
    public PBArenaPVPRewardConf() {}
    
    /// <summary>
    /// Readonly and getter-only, so the list is never null and callers add to it in place; an empty
    /// list puts nothing on the wire, and reading appends each tag-1 entry to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBConfReward> _allRewards = new global::System.Collections.Generic.List<PBConfReward>();
    [global::ProtoBuf.ProtoMember(1, Name=@"allRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBConfReward> allRewards
    {
      get { return _allRewards; }
    }
    
    private int? _score = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score ?? default(int); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      // The assignment only runs when it changes presence. On a new object, scoreSpecified = true
      // stores the current getter value, 0, so score is then present as 0. With score set to 7,
      // scoreSpecified = false resets the field to null and score reads 0 again.
      set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
    }
    
    private int? _rank = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
