/*
 * Carries one hero record as a protobuf-net message of twenty-five optional numeric fields, eight
 * long and seventeen int, with tags 1 to 25 in source order. Every field follows one pattern: a
 * nullable backing field, a value property that reads 0 when unset and marks the field set on any
 * assignment, and a Specified property. protobuf-net consults the Specified property before
 * writing and sets it after reading. To omit a field, a sender must leave it unassigned or set its
 * Specified flag to false, since assigning 0 still sends 0.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewHero")]
  public class PBViewHero : IExtensible
  {
    public PBViewHero() {}

    /// <summary>
    /// Stays null until id is assigned, idSpecified is set true, or deserialization meets tag 1.
    /// </summary>
    private long? _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id
    {
      // Yields 0 for an absent id, so 0 is ambiguous unless idSpecified is checked.
      get { return _id ?? default(long); }
      set { _id = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep these flags out of XML output and property grids only.
    /// protobuf-net still uses every Specified member.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // The setter changes state only on a mismatch. If _id is null, setting true stores 0; if _id
      // is 42, setting false clears it, while setting true leaves 42.
      set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
    }
    private int? _gid;
    /// <summary>
    /// Here gid is tag 2 and userId tag 3, the reverse of PBViewEquip, where userId is 2 and gid is
    /// 3. Copying between the two messages must go by property name, not tag number.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private long? _userId;
    /// <summary>
    /// userId is a long under tag 3. As with every TwosComplement field here, a negative value
    /// takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_userId == null)) _userId = value ? this.userId : (long?)null; }
    }
    private int? _level;
    /// <summary>
    /// Tags 4 to 6 are ints. level, xp and heroState are stored exactly as given, with no range
    /// checks in this class.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private int? _xp;
    /// <summary>
    /// xp as a varint takes one byte up to 127 and two bytes from 128 to 16383, so size grows with
    /// the value.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int xp
    {
      get { return _xp ?? default(int); }
      set { _xp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool xpSpecified
    {
      get { return _xp != null; }
      set { if (value == (_xp == null)) _xp = value ? this.xp : (int?)null; }
    }
    private int? _heroState;
    /// <summary>
    /// heroState is a plain int, so any value, including negatives, round-trips unchanged.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"heroState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroState
    {
      get { return _heroState ?? default(int); }
      set { _heroState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool heroStateSpecified
    {
      get { return _heroState != null; }
      set { if (value == (_heroState == null)) _heroState = value ? this.heroState : (int?)null; }
    }
    private long? _weaponId;
    /// <summary>
    /// weaponId and the five fields after it, tags 7 to 12, are longs with the same Specified
    /// pattern. An unset one reads 0, so check the flag before treating 0 as a real id.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long weaponId
    {
      get { return _weaponId ?? default(long); }
      set { _weaponId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponIdSpecified
    {
      get { return _weaponId != null; }
      set { if (value == (_weaponId == null)) _weaponId = value ? this.weaponId : (long?)null; }
    }
    private long? _clothId;
    /// <summary>
    /// clothId is tag 8. Clearing clothIdSpecified drops it from the message and makes the getter
    /// read 0 again.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"clothId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long clothId
    {
      get { return _clothId ?? default(long); }
      set { _clothId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clothIdSpecified
    {
      get { return _clothId != null; }
      set { if (value == (_clothId == null)) _clothId = value ? this.clothId : (long?)null; }
    }
    private long? _armetId;
    /// <summary>
    /// armetId is tag 9. Assigning it leaves the other long fields untouched, since each long field
    /// has its own backing field and flag.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"armetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long armetId
    {
      get { return _armetId ?? default(long); }
      set { _armetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool armetIdSpecified
    {
      get { return _armetId != null; }
      set { if (value == (_armetId == null)) _armetId = value ? this.armetId : (long?)null; }
    }
    private long? _decorationLeftId;
    /// <summary>
    /// decorationLeftId and decorationRightId are separate members on tags 10 and 11. Setting one
    /// does not affect the other.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"decorationLeftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long decorationLeftId
    {
      get { return _decorationLeftId ?? default(long); }
      set { _decorationLeftId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decorationLeftIdSpecified
    {
      get { return _decorationLeftId != null; }
      set { if (value == (_decorationLeftId == null)) _decorationLeftId = value ? this.decorationLeftId : (long?)null; }
    }
    private long? _decorationRightId;
    [ProtoMember(11, IsRequired = false, Name=@"decorationRightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long decorationRightId
    {
      get { return _decorationRightId ?? default(long); }
      set { _decorationRightId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decorationRightIdSpecified
    {
      get { return _decorationRightId != null; }
      set { if (value == (_decorationRightId == null)) _decorationRightId = value ? this.decorationRightId : (long?)null; }
    }
    private long? _artifactId;
    /// <summary>
    /// artifactId is tag 12, the last of the long fields. Every member from tag 13 on is an int.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name=@"artifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long artifactId
    {
      get { return _artifactId ?? default(long); }
      set { _artifactId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool artifactIdSpecified
    {
      get { return _artifactId != null; }
      set { if (value == (_artifactId == null)) _artifactId = value ? this.artifactId : (long?)null; }
    }
    private int? _star;
    /// <summary>
    /// star is an int under tag 13. A value never assigned or received is omitted, and a sent 0
    /// reads the same as an omitted one.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
    }
    private int? _normSkillGid;
    /// <summary>
    /// The skill fields come in gid/level pairs on consecutive tags: normSkill 14/15, skill1 16/17,
    /// skill2 18/19, skill3 20/21 and skill4 22/23. Each half has its own Specified flag, so a
    /// message may carry a gid without its level or the reverse, and nothing here ties the two
    /// together.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name=@"normSkillGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int normSkillGid
    {
      get { return _normSkillGid ?? default(int); }
      set { _normSkillGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool normSkillGidSpecified
    {
      get { return _normSkillGid != null; }
      set { if (value == (_normSkillGid == null)) _normSkillGid = value ? this.normSkillGid : (int?)null; }
    }
    private int? _normSkillLevel;
    /// <summary>
    /// normSkillLevel is tag 15. Reading it when only normSkillGid was sent yields 0, with
    /// normSkillLevelSpecified false.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name=@"normSkillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int normSkillLevel
    {
      get { return _normSkillLevel ?? default(int); }
      set { _normSkillLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool normSkillLevelSpecified
    {
      get { return _normSkillLevel != null; }
      set { if (value == (_normSkillLevel == null)) _normSkillLevel = value ? this.normSkillLevel : (int?)null; }
    }
    private int? _skill1Gid;
    /// <summary>
    /// skill1Gid is tag 16, the first of four numbered skill pairs that repeat the normSkill layout
    /// two tags apart.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name=@"skill1Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill1Gid
    {
      get { return _skill1Gid ?? default(int); }
      set { _skill1Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill1GidSpecified
    {
      get { return _skill1Gid != null; }
      // Example: on a fresh hero, setting skill1GidSpecified to true stores 0 and sends tag 16
      // with value 0. Setting it to false afterwards removes it again.
      set { if (value == (_skill1Gid == null)) _skill1Gid = value ? this.skill1Gid : (int?)null; }
    }
    private int? _skill1Level;
    [ProtoMember(17, IsRequired = false, Name=@"skill1Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill1Level
    {
      get { return _skill1Level ?? default(int); }
      set { _skill1Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill1LevelSpecified
    {
      get { return _skill1Level != null; }
      set { if (value == (_skill1Level == null)) _skill1Level = value ? this.skill1Level : (int?)null; }
    }
    private int? _skill2Gid;
    /// <summary>
    /// skill2Gid and skill2Level sit on tags 18 and 19. Changing either tag number would send old
    /// data for it into the extension object.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name=@"skill2Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill2Gid
    {
      get { return _skill2Gid ?? default(int); }
      set { _skill2Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill2GidSpecified
    {
      get { return _skill2Gid != null; }
      set { if (value == (_skill2Gid == null)) _skill2Gid = value ? this.skill2Gid : (int?)null; }
    }
    private int? _skill2Level;
    [ProtoMember(19, IsRequired = false, Name=@"skill2Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill2Level
    {
      get { return _skill2Level ?? default(int); }
      set { _skill2Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill2LevelSpecified
    {
      get { return _skill2Level != null; }
      set { if (value == (_skill2Level == null)) _skill2Level = value ? this.skill2Level : (int?)null; }
    }
    private int? _skill3Gid;
    /// <summary>
    /// skill3Gid and skill3Level use tags 20 and 21 with the same independent Specified flags.
    /// </summary>
    [ProtoMember(20, IsRequired = false, Name=@"skill3Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill3Gid
    {
      get { return _skill3Gid ?? default(int); }
      set { _skill3Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill3GidSpecified
    {
      get { return _skill3Gid != null; }
      set { if (value == (_skill3Gid == null)) _skill3Gid = value ? this.skill3Gid : (int?)null; }
    }
    private int? _skill3Level;
    [ProtoMember(21, IsRequired = false, Name=@"skill3Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill3Level
    {
      get { return _skill3Level ?? default(int); }
      set { _skill3Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill3LevelSpecified
    {
      get { return _skill3Level != null; }
      set { if (value == (_skill3Level == null)) _skill3Level = value ? this.skill3Level : (int?)null; }
    }
    private int? _skill4Gid;
    /// <summary>
    /// skill4Gid and skill4Level take tags 22 and 23, the last skill pair in the message.
    /// </summary>
    [ProtoMember(22, IsRequired = false, Name=@"skill4Gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill4Gid
    {
      get { return _skill4Gid ?? default(int); }
      set { _skill4Gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill4GidSpecified
    {
      get { return _skill4Gid != null; }
      set { if (value == (_skill4Gid == null)) _skill4Gid = value ? this.skill4Gid : (int?)null; }
    }
    private int? _skill4Level;
    [ProtoMember(23, IsRequired = false, Name=@"skill4Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill4Level
    {
      get { return _skill4Level ?? default(int); }
      set { _skill4Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill4LevelSpecified
    {
      get { return _skill4Level != null; }
      set { if (value == (_skill4Level == null)) _skill4Level = value ? this.skill4Level : (int?)null; }
    }
    private int? _pos;
    /// <summary>
    /// pos is tag 24, an int stored as given with no bounds check in this class.
    /// </summary>
    [ProtoMember(24, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos ?? default(int); }
      set { _pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool posSpecified
    {
      get { return _pos != null; }
      set { if (value == (_pos == null)) _pos = value ? this.pos : (int?)null; }
    }
    private int? _skillPoint;
    /// <summary>
    /// skillPoint is tag 25, the highest tag declared here. Any higher tag in incoming data falls
    /// into the extension object.
    /// </summary>
    [ProtoMember(25, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPoint
    {
      get { return _skillPoint ?? default(int); }
      set { _skillPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillPointSpecified
    {
      get { return _skillPoint != null; }
      // Follows the shared toggle rule: it has an effect only when the requested state differs
      // from whether _skillPoint is null.
      set { if (value == (_skillPoint == null)) _skillPoint = value ? this.skillPoint : (int?)null; }
    }
    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject when protobuf-net meets an undeclared
    /// tag, and re-emitted on serialize so such fields are kept through a round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
