/*
 * Builds one large protobuf-net message from lists, nested messages, optional numbers and optional
 * bool flags, with tags running from 2 to 99 but not contiguously. Lists are created with the
 * object and are never null. Nested messages start null and are skipped on write while null.
 * Numbers and flags sit in nullable fields whose getters read 0 or false when absent. Many lists
 * have a matching has-flag, such as heroes and hasHeroes, but each pair is two separate fields.
 * Nothing here keeps them in step, so whoever fills the object must set both.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUser")]
  public class PBViewUser : IExtensible
  {
    public PBViewUser() {}

    /// <summary>
    /// Tag 2 is the lowest number in this class, and readers match this list by that tag. Changing
    /// the number would send incoming buildings to a different member, or into the extension store
    /// if no member claims it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewBuilding> _buildings = new global::System.Collections.Generic.List<PBViewBuilding>();
    [ProtoMember(2, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewBuilding> buildings
    {
      get { return _buildings; }
    }
    /// <summary>
    /// This nested message stays null until assigned. DefaultValue(null) marks null as the default,
    /// so a null tavern writes nothing. Data without tag 3 leaves it null after reading.
    /// </summary>
    private PBViewUserTavern _tavern = null;
    [ProtoMember(3, IsRequired = false, Name=@"tavern", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserTavern tavern
    {
      get { return _tavern; }
      // Assigning null removes the tavern from the next write. Assigning an object sends that
      // object's own fields, length-prefixed, under tag 3.
      set { _tavern = value; }
    }
    /// <summary>
    /// Elements come back in the order they were written. hasHeroes at tag 9 is a separate bool,
    /// and nothing here sets it from this list's Count.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewHero> _heroes = new global::System.Collections.Generic.List<PBViewHero>();
    [ProtoMember(4, Name=@"heroes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHero> heroes
    {
      get { return _heroes; }
    }
    /// <summary>
    /// Holds PBViewSoulFragment, whose two required ints are written for every element. An element
    /// left at its defaults still sends a gid of 0 and a count of 0.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewSoulFragment> _soulFragments = new global::System.Collections.Generic.List<PBViewSoulFragment>();
    [ProtoMember(5, Name=@"soulFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewSoulFragment> soulFragments
    {
      get { return _soulFragments; }
    }
    /// <summary>
    /// Like tavern, altar is absent from the output while null. A read only creates an altar when
    /// tag 6 is present in the data.
    /// </summary>
    private PBViewUserAltar _altar = null;
    [ProtoMember(6, IsRequired = false, Name=@"altar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserAltar altar
    {
      get { return _altar; }
      set { _altar = value; }
    }
    /// <summary>
    /// The presence flag for equips is at tag 12. This list at tag 7 may be empty while hasEquips
    /// is true, or filled while the flag is unset, because neither is checked against the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewEquip> _equips = new global::System.Collections.Generic.List<PBViewEquip>();
    [ProtoMember(7, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewEquip> equips
    {
      get { return _equips; }
    }
    /// <summary>
    /// army is a PBViewArmy. Its nested PBViewArmySoldierLevel type is also the element type of
    /// PBViewUpdate.soldierLevel.
    /// </summary>
    private PBViewArmy _army = null;
    [ProtoMember(8, IsRequired = false, Name=@"army", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewArmy army
    {
      get { return _army; }
      set { _army = value; }
    }
    /// <summary>
    /// The flag is stored as bool?, where null means not sent, and the getter then returns false. A
    /// flag sent as false and an absent flag therefore look the same unless hasHeroesSpecified is
    /// checked.
    /// </summary>
    private bool? _hasHeroes;
    [ProtoMember(9, IsRequired = false, Name=@"hasHeroes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasHeroes
    {
      // Returns false both when the flag is absent and when it was sent as false.
      get { return _hasHeroes ?? default(bool); }
      // Any assignment, false included, makes the flag present, so it is written on the next
      // serialization.
      set { _hasHeroes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasHeroesSpecified
    {
      // Becomes true once a value has been assigned or read from the data.
      get { return _hasHeroes != null; }
      // Worked cases: on an unset flag, true stores false and marks the flag as sent. On a flag
      // holding true, false clears it back to null. A request that matches the current state, such
      // as true on a present flag, changes nothing and keeps the stored value.
      set { if (value == (_hasHeroes == null)) _hasHeroes = value ? this.hasHeroes : (bool?)null; }
    }
    /// <summary>
    /// Companion flag for buildings at tag 2. It follows the same nullable pattern as hasHeroes and
    /// is set independently of the list.
    /// </summary>
    private bool? _hasBuildings;
    [ProtoMember(10, IsRequired = false, Name=@"hasBuildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasBuildings
    {
      get { return _hasBuildings ?? default(bool); }
      set { _hasBuildings = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasBuildingsSpecified
    {
      get { return _hasBuildings != null; }
      set { if (value == (_hasBuildings == null)) _hasBuildings = value ? this.hasBuildings : (bool?)null; }
    }
    /// <summary>
    /// Companion flag for soulFragments at tag 5. An empty soulFragments list does not clear it.
    /// </summary>
    private bool? _hasSoulFragments;
    [ProtoMember(11, IsRequired = false, Name=@"hasSoulFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasSoulFragments
    {
      get { return _hasSoulFragments ?? default(bool); }
      set { _hasSoulFragments = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasSoulFragmentsSpecified
    {
      get { return _hasSoulFragments != null; }
      set { if (value == (_hasSoulFragments == null)) _hasSoulFragments = value ? this.hasSoulFragments : (bool?)null; }
    }
    /// <summary>
    /// Companion flag for equips. A present false is sent as a one-byte key, 96 for tag 12,
    /// followed by a varint 0, while an absent flag costs nothing.
    /// </summary>
    private bool? _hasEquips;
    [ProtoMember(12, IsRequired = false, Name=@"hasEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasEquips
    {
      get { return _hasEquips ?? default(bool); }
      set { _hasEquips = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasEquipsSpecified
    {
      get { return _hasEquips != null; }
      set { if (value == (_hasEquips == null)) _hasEquips = value ? this.hasEquips : (bool?)null; }
    }
    /// <summary>
    /// Numbering jumps from 12 to 23 here. Tags, not declaration order, decide how each field is
    /// matched, so the jump does not affect decoding. From tag 16 upward each key needs two bytes:
    /// tag 23 gives key 184, which encodes in two varint bytes.
    /// </summary>
    private int? _level;
    [ProtoMember(23, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      // Falls back to 0 when level was never set or was not present in the data read.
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
    /// <summary>
    /// Like level, cityLevel holds any int. Assigning 0 still marks it present, and only
    /// cityLevelSpecified = false removes it.
    /// </summary>
    private int? _cityLevel;
    [ProtoMember(24, IsRequired = false, Name=@"cityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cityLevel
    {
      get { return _cityLevel ?? default(int); }
      set { _cityLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cityLevelSpecified
    {
      get { return _cityLevel != null; }
      set { if (value == (_cityLevel == null)) _cityLevel = value ? this.cityLevel : (int?)null; }
    }
    /// <summary>
    /// usedPopulation is sent on its own. No bound against any other field is applied here.
    /// </summary>
    private int? _usedPopulation;
    [ProtoMember(25, IsRequired = false, Name=@"usedPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usedPopulation
    {
      get { return _usedPopulation ?? default(int); }
      set { _usedPopulation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool usedPopulationSpecified
    {
      get { return _usedPopulation != null; }
      set { if (value == (_usedPopulation == null)) _usedPopulation = value ? this.usedPopulation : (int?)null; }
    }
    /// <summary>
    /// gold and mojo are 32-bit ints encoded as plain varints. A value of 300 takes two bytes after
    /// its two-byte key, while any negative value takes ten bytes.
    /// </summary>
    private int? _gold;
    [ProtoMember(26, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
    }
    /// <summary>
    /// mojo follows the same optional-int pattern as gold and is independent of it.
    /// </summary>
    private int? _mojo;
    [ProtoMember(27, IsRequired = false, Name=@"mojo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mojo
    {
      get { return _mojo ?? default(int); }
      set { _mojo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mojoSpecified
    {
      get { return _mojo != null; }
      set { if (value == (_mojo == null)) _mojo = value ? this.mojo : (int?)null; }
    }
    /// <summary>
    /// xp has no range check; the setter stores and sends whatever int it receives.
    /// </summary>
    private int? _xp;
    [ProtoMember(28, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Tag 32 follows 28. bagCapacity reads as 0 when absent, so a 0 should only be treated as a
    /// real capacity when bagCapacitySpecified is true.
    /// </summary>
    private int? _bagCapacity;
    [ProtoMember(32, IsRequired = false, Name=@"bagCapacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bagCapacity
    {
      get { return _bagCapacity ?? default(int); }
      set { _bagCapacity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bagCapacitySpecified
    {
      get { return _bagCapacity != null; }
      set { if (value == (_bagCapacity == null)) _bagCapacity = value ? this.bagCapacity : (int?)null; }
    }
    /// <summary>
    /// hasGems at tag 33 and the gem list at tag 34 are independent fields. A present hasGems costs
    /// three bytes: key 264 needs two varint bytes, plus one byte for the value.
    /// </summary>
    private bool? _hasGems;
    [ProtoMember(33, IsRequired = false, Name=@"hasGems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasGems
    {
      get { return _hasGems ?? default(bool); }
      set { _hasGems = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasGemsSpecified
    {
      get { return _hasGems != null; }
      set { if (value == (_hasGems == null)) _hasGems = value ? this.hasGems : (bool?)null; }
    }
    /// <summary>
    /// Holds the same PBViewGem elements as PBViewUpdate.gems, under a singular name and a
    /// different tag: 34 here, 5 there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewGem> _gem = new global::System.Collections.Generic.List<PBViewGem>();
    [ProtoMember(34, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewGem> gem
    {
      get { return _gem; }
    }
    /// <summary>
    /// tech is a nested message that is absent while null. Assigning null removes it from the next
    /// write.
    /// </summary>
    private PBViewUserTech _tech = null;
    [ProtoMember(35, IsRequired = false, Name=@"tech", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserTech tech
    {
      get { return _tech; }
      set { _tech = value; }
    }
    /// <summary>
    /// Flag for the friends list at tag 37. Setting it does not add or remove any friends.
    /// </summary>
    private bool? _hasFriends;
    [ProtoMember(36, IsRequired = false, Name=@"hasFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasFriends
    {
      get { return _hasFriends ?? default(bool); }
      set { _hasFriends = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasFriendsSpecified
    {
      get { return _hasFriends != null; }
      set { if (value == (_hasFriends == null)) _hasFriends = value ? this.hasFriends : (bool?)null; }
    }
    /// <summary>
    /// friends, inviteUsers and blackList all hold PBViewUserSimple, so an element's type does not
    /// show which list it came from. The tag (37, 39 or 50) decides that when decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserSimple> _friends = new global::System.Collections.Generic.List<PBViewUserSimple>();
    [ProtoMember(37, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserSimple> friends
    {
      get { return _friends; }
    }
    /// <summary>
    /// Pairs with inviteUsers at tag 39, in the same way hasFriends pairs with friends.
    /// </summary>
    private bool? _hasFriendsInvite;
    [ProtoMember(38, IsRequired = false, Name=@"hasFriendsInvite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasFriendsInvite
    {
      get { return _hasFriendsInvite ?? default(bool); }
      set { _hasFriendsInvite = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasFriendsInviteSpecified
    {
      get { return _hasFriendsInvite != null; }
      set { if (value == (_hasFriendsInvite == null)) _hasFriendsInvite = value ? this.hasFriendsInvite : (bool?)null; }
    }
    private readonly global::System.Collections.Generic.List<PBViewUserSimple> _inviteUsers = new global::System.Collections.Generic.List<PBViewUserSimple>();
    [ProtoMember(39, Name=@"inviteUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserSimple> inviteUsers
    {
      get { return _inviteUsers; }
    }
    /// <summary>
    /// hasHelpUserInfo is a bool flag, while helpUserInfo is a nested message that is absent when
    /// null. A true flag therefore does not guarantee a non-null helpUserInfo after reading.
    /// </summary>
    private bool? _hasHelpUserInfo;
    [ProtoMember(40, IsRequired = false, Name=@"hasHelpUserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasHelpUserInfo
    {
      get { return _hasHelpUserInfo ?? default(bool); }
      set { _hasHelpUserInfo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasHelpUserInfoSpecified
    {
      get { return _hasHelpUserInfo != null; }
      set { if (value == (_hasHelpUserInfo == null)) _hasHelpUserInfo = value ? this.hasHelpUserInfo : (bool?)null; }
    }
    private PBViewHelpUserInfo _helpUserInfo = null;
    [ProtoMember(41, IsRequired = false, Name=@"helpUserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewHelpUserInfo helpUserInfo
    {
      get { return _helpUserInfo; }
      set { _helpUserInfo = value; }
    }
    /// <summary>
    /// addFriend is an optional int, not a bool like the has-flags. It reads 0 when absent, so
    /// check addFriendSpecified to tell a sent 0 apart.
    /// </summary>
    private int? _addFriend;
    [ProtoMember(42, IsRequired = false, Name=@"addFriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addFriend
    {
      get { return _addFriend ?? default(int); }
      set { _addFriend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addFriendSpecified
    {
      get { return _addFriend != null; }
      set { if (value == (_addFriend == null)) _addFriend = value ? this.addFriend : (int?)null; }
    }
    /// <summary>
    /// arena is a nested PBViewArenaPVP. arenaOpps (55) and the two revenge lists (96 and 98) are
    /// separate top-level fields of this class.
    /// </summary>
    private PBViewArenaPVP _arena = null;
    [ProtoMember(43, IsRequired = false, Name=@"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewArenaPVP arena
    {
      get { return _arena; }
      set { _arena = value; }
    }
    /// <summary>
    /// tasks uses PBViewUserTask elements, while dailytasks at tag 75 uses PBViewUserDailyTask. The
    /// flag for this list, hasTasks, sits at tag 53.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserTask> _tasks = new global::System.Collections.Generic.List<PBViewUserTask>();
    [ProtoMember(44, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserTask> tasks
    {
      get { return _tasks; }
    }
    /// <summary>
    /// userInfo reuses PBViewUserSimple, the same type held in the friends, inviteUsers and
    /// blackList lists. It is absent while null.
    /// </summary>
    private PBViewUserSimple _userInfo = null;
    [ProtoMember(45, IsRequired = false, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserSimple userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
    /// <summary>
    /// hasItems at 46 sits just before the items list at 47, but the two are written and read
    /// independently.
    /// </summary>
    private bool? _hasItems;
    [ProtoMember(46, IsRequired = false, Name=@"hasItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasItems
    {
      get { return _hasItems ?? default(bool); }
      set { _hasItems = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasItemsSpecified
    {
      get { return _hasItems != null; }
      set { if (value == (_hasItems == null)) _hasItems = value ? this.hasItems : (bool?)null; }
    }
    /// <summary>
    /// Holds PBViewItem, the same element type as PBViewUpdate.items at tag 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewItem> _items = new global::System.Collections.Generic.List<PBViewItem>();
    [ProtoMember(47, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewItem> items
    {
      get { return _items; }
    }
    /// <summary>
    /// stamina and leftStaminaRecoverTime at tag 54 are separate optional ints; either can be
    /// present without the other.
    /// </summary>
    private int? _stamina;
    [ProtoMember(48, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stamina
    {
      get { return _stamina ?? default(int); }
      set { _stamina = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool staminaSpecified
    {
      get { return _stamina != null; }
      set { if (value == (_stamina == null)) _stamina = value ? this.stamina : (int?)null; }
    }
    /// <summary>
    /// Flag for blackList at tag 50, which holds the same PBViewUserSimple elements as friends.
    /// </summary>
    private bool? _hasBlacks;
    [ProtoMember(49, IsRequired = false, Name=@"hasBlacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasBlacks
    {
      get { return _hasBlacks ?? default(bool); }
      set { _hasBlacks = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasBlacksSpecified
    {
      get { return _hasBlacks != null; }
      set { if (value == (_hasBlacks == null)) _hasBlacks = value ? this.hasBlacks : (bool?)null; }
    }
    private readonly global::System.Collections.Generic.List<PBViewUserSimple> _blackList = new global::System.Collections.Generic.List<PBViewUserSimple>();
    [ProtoMember(50, Name=@"blackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserSimple> blackList
    {
      get { return _blackList; }
    }
    /// <summary>
    /// instance is a nested PBViewInstance, separate from raidInstance at tag 79. Each is absent
    /// while null.
    /// </summary>
    private PBViewInstance _instance = null;
    [ProtoMember(51, IsRequired = false, Name=@"instance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewInstance instance
    {
      get { return _instance; }
      set { _instance = value; }
    }
    /// <summary>
    /// enlargeProgress is an optional int with no bounds here. A present 0 and an absent value both
    /// read as 0.
    /// </summary>
    private int? _enlargeProgress;
    [ProtoMember(52, IsRequired = false, Name=@"enlargeProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enlargeProgress
    {
      get { return _enlargeProgress ?? default(int); }
      set { _enlargeProgress = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enlargeProgressSpecified
    {
      get { return _enlargeProgress != null; }
      set { if (value == (_enlargeProgress == null)) _enlargeProgress = value ? this.enlargeProgress : (int?)null; }
    }
    /// <summary>
    /// hasTasks at 53 describes tasks at 44. The distance in numbering has no bearing on how either
    /// is read.
    /// </summary>
    private bool? _hasTasks;
    [ProtoMember(53, IsRequired = false, Name=@"hasTasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasTasks
    {
      get { return _hasTasks ?? default(bool); }
      set { _hasTasks = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasTasksSpecified
    {
      get { return _hasTasks != null; }
      set { if (value == (_hasTasks == null)) _hasTasks = value ? this.hasTasks : (bool?)null; }
    }
    /// <summary>
    /// Reads 0 when absent, so without leftStaminaRecoverTimeSpecified a caller cannot tell "not
    /// sent" from "sent as 0".
    /// </summary>
    private int? _leftStaminaRecoverTime;
    [ProtoMember(54, IsRequired = false, Name=@"leftStaminaRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftStaminaRecoverTime
    {
      get { return _leftStaminaRecoverTime ?? default(int); }
      set { _leftStaminaRecoverTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftStaminaRecoverTimeSpecified
    {
      get { return _leftStaminaRecoverTime != null; }
      set { if (value == (_leftStaminaRecoverTime == null)) _leftStaminaRecoverTime = value ? this.leftStaminaRecoverTime : (int?)null; }
    }
    /// <summary>
    /// A top-level list of PBViewPVPOpponent, followed by its flag hasArenaOpps at tag 56.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewPVPOpponent> _arenaOpps = new global::System.Collections.Generic.List<PBViewPVPOpponent>();
    [ProtoMember(55, Name=@"arenaOpps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewPVPOpponent> arenaOpps
    {
      get { return _arenaOpps; }
    }
    private bool? _hasArenaOpps;
    [ProtoMember(56, IsRequired = false, Name=@"hasArenaOpps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasArenaOpps
    {
      get { return _hasArenaOpps ?? default(bool); }
      set { _hasArenaOpps = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasArenaOppsSpecified
    {
      get { return _hasArenaOpps != null; }
      set { if (value == (_hasArenaOpps == null)) _hasArenaOpps = value ? this.hasArenaOpps : (bool?)null; }
    }
    /// <summary>
    /// hasArtifact at 57 pairs with artifacts at 58. artifacts and scrolls (80) share
    /// PBViewHeroArtifact, so their tags are the only distinction on the wire.
    /// </summary>
    private bool? _hasArtifact;
    [ProtoMember(57, IsRequired = false, Name=@"hasArtifact", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasArtifact
    {
      get { return _hasArtifact ?? default(bool); }
      set { _hasArtifact = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasArtifactSpecified
    {
      get { return _hasArtifact != null; }
      set { if (value == (_hasArtifact == null)) _hasArtifact = value ? this.hasArtifact : (bool?)null; }
    }
    private readonly global::System.Collections.Generic.List<PBViewHeroArtifact> _artifacts = new global::System.Collections.Generic.List<PBViewHeroArtifact>();
    [ProtoMember(58, Name=@"artifacts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroArtifact> artifacts
    {
      get { return _artifacts; }
    }
    /// <summary>
    /// Tag 60 follows 58. wallHp is an optional int that reads 0 when absent and keeps any int
    /// assigned, negatives included, at ten bytes each.
    /// </summary>
    private int? _wallHp;
    [ProtoMember(60, IsRequired = false, Name=@"wallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wallHp
    {
      get { return _wallHp ?? default(int); }
      set { _wallHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wallHpSpecified
    {
      get { return _wallHp != null; }
      set { if (value == (_wallHp == null)) _wallHp = value ? this.wallHp : (int?)null; }
    }
    /// <summary>
    /// buyRecord at 61 is the singular form of PBViewUpdate.buyRecords. Its flag hasBuyRecord sits
    /// at tag 72.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserBuyRecord> _buyRecord = new global::System.Collections.Generic.List<PBViewUserBuyRecord>();
    [ProtoMember(61, Name=@"buyRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserBuyRecord> buyRecord
    {
      get { return _buyRecord; }
    }
    /// <summary>
    /// leftPowerRecoverTime at 63 and power at 64 are two optional ints sent independently, in the
    /// same way as stamina and leftStaminaRecoverTime.
    /// </summary>
    private int? _leftPowerRecoverTime;
    [ProtoMember(63, IsRequired = false, Name=@"leftPowerRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftPowerRecoverTime
    {
      get { return _leftPowerRecoverTime ?? default(int); }
      set { _leftPowerRecoverTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leftPowerRecoverTimeSpecified
    {
      get { return _leftPowerRecoverTime != null; }
      set { if (value == (_leftPowerRecoverTime == null)) _leftPowerRecoverTime = value ? this.leftPowerRecoverTime : (int?)null; }
    }
    private int? _power;
    [ProtoMember(64, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int power
    {
      get { return _power ?? default(int); }
      set { _power = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool powerSpecified
    {
      get { return _power != null; }
      set { if (value == (_power == null)) _power = value ? this.power : (int?)null; }
    }
    /// <summary>
    /// starChest is a nested PBViewStarChest, absent from the output while null. No flag in this
    /// class governs it.
    /// </summary>
    private PBViewStarChest _starChest = null;
    [ProtoMember(65, IsRequired = false, Name=@"starChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewStarChest starChest
    {
      get { return _starChest; }
      set { _starChest = value; }
    }
    /// <summary>
    /// monthCardDays is held as int?. A 0 from the getter may mean absent, so check
    /// monthCardDaysSpecified first.
    /// </summary>
    private int? _monthCardDays;
    [ProtoMember(66, IsRequired = false, Name=@"monthCardDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monthCardDays
    {
      get { return _monthCardDays ?? default(int); }
      set { _monthCardDays = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool monthCardDaysSpecified
    {
      get { return _monthCardDays != null; }
      set { if (value == (_monthCardDays == null)) _monthCardDays = value ? this.monthCardDays : (int?)null; }
    }
    private PBViewUserMysteryItem _mysteryItem = null;
    [ProtoMember(67, IsRequired = false, Name=@"mysteryItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserMysteryItem mysteryItem
    {
      get { return _mysteryItem; }
      set { _mysteryItem = value; }
    }
    /// <summary>
    /// layoutHeros holds PBViewHeroSimple, a different element type from the PBViewHero elements of
    /// heroes at tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewHeroSimple> _layoutHeros = new global::System.Collections.Generic.List<PBViewHeroSimple>();
    [ProtoMember(68, Name=@"layoutHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroSimple> layoutHeros
    {
      get { return _layoutHeros; }
    }
    /// <summary>
    /// The flag is singular, hasLayoutHero, while the list is layoutHeros. Both names are fixed in
    /// the contract as written.
    /// </summary>
    private bool? _hasLayoutHero;
    [ProtoMember(69, IsRequired = false, Name=@"hasLayoutHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasLayoutHero
    {
      get { return _hasLayoutHero ?? default(bool); }
      set { _hasLayoutHero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasLayoutHeroSpecified
    {
      get { return _hasLayoutHero != null; }
      set { if (value == (_hasLayoutHero == null)) _hasLayoutHero = value ? this.hasLayoutHero : (bool?)null; }
    }
    /// <summary>
    /// heroArtFragments holds the element type that PBViewUpdate calls fragments at tag 10. The
    /// names and tags differ between the two messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewArtifactFragment> _heroArtFragments = new global::System.Collections.Generic.List<PBViewArtifactFragment>();
    [ProtoMember(70, Name=@"heroArtFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArtifactFragment> heroArtFragments
    {
      get { return _heroArtFragments; }
    }
    private bool? _hasArtifactFragment;
    [ProtoMember(71, IsRequired = false, Name=@"hasArtifactFragment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasArtifactFragment
    {
      get { return _hasArtifactFragment ?? default(bool); }
      set { _hasArtifactFragment = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasArtifactFragmentSpecified
    {
      get { return _hasArtifactFragment != null; }
      set { if (value == (_hasArtifactFragment == null)) _hasArtifactFragment = value ? this.hasArtifactFragment : (bool?)null; }
    }
    /// <summary>
    /// hasBuyRecord at 72 describes buyRecord at 61. The two are not adjacent in tag order and are
    /// not linked in code.
    /// </summary>
    private bool? _hasBuyRecord;
    [ProtoMember(72, IsRequired = false, Name=@"hasBuyRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasBuyRecord
    {
      get { return _hasBuyRecord ?? default(bool); }
      set { _hasBuyRecord = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasBuyRecordSpecified
    {
      get { return _hasBuyRecord != null; }
      set { if (value == (_hasBuyRecord == null)) _hasBuyRecord = value ? this.hasBuyRecord : (bool?)null; }
    }
    private PBViewUserGuide _userGuide = null;
    [ProtoMember(73, IsRequired = false, Name=@"userGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserGuide userGuide
    {
      get { return _userGuide; }
      set { _userGuide = value; }
    }
    /// <summary>
    /// armyLayout's type comes from another namespace. protobuf-net serializes it like the other
    /// nested messages under tag 74, so that type must be known to protobuf-net for writes and
    /// reads to succeed.
    /// </summary>
    private VALRORIO.Data.PlaybackData _armyLayout = null;
    [ProtoMember(74, IsRequired = false, Name=@"armyLayout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VALRORIO.Data.PlaybackData armyLayout
    {
      get { return _armyLayout; }
      set { _armyLayout = value; }
    }
    /// <summary>
    /// Holds PBViewUserDailyTask elements. Its flag hasUserDailyTask follows at tag 76.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserDailyTask> _dailytasks = new global::System.Collections.Generic.List<PBViewUserDailyTask>();
    [ProtoMember(75, Name=@"dailytasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserDailyTask> dailytasks
    {
      get { return _dailytasks; }
    }
    private bool? _hasUserDailyTask;
    [ProtoMember(76, IsRequired = false, Name=@"hasUserDailyTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasUserDailyTask
    {
      get { return _hasUserDailyTask ?? default(bool); }
      set { _hasUserDailyTask = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasUserDailyTaskSpecified
    {
      get { return _hasUserDailyTask != null; }
      set { if (value == (_hasUserDailyTask == null)) _hasUserDailyTask = value ? this.hasUserDailyTask : (bool?)null; }
    }
    /// <summary>
    /// equipFragments at 77 is followed by its flag hasEquipFragment at 78. It uses the same
    /// element type as PBViewUpdate.equipFragments at tag 14.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewEquipFragment> _equipFragments = new global::System.Collections.Generic.List<PBViewEquipFragment>();
    [ProtoMember(77, Name=@"equipFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewEquipFragment> equipFragments
    {
      get { return _equipFragments; }
    }
    private bool? _hasEquipFragment;
    [ProtoMember(78, IsRequired = false, Name=@"hasEquipFragment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasEquipFragment
    {
      get { return _hasEquipFragment ?? default(bool); }
      set { _hasEquipFragment = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasEquipFragmentSpecified
    {
      get { return _hasEquipFragment != null; }
      set { if (value == (_hasEquipFragment == null)) _hasEquipFragment = value ? this.hasEquipFragment : (bool?)null; }
    }
    /// <summary>
    /// raidInstance is a PBViewRaidInstance, not the PBViewSingleRaidInstance message in this
    /// namespace.
    /// </summary>
    private PBViewRaidInstance _raidInstance = null;
    [ProtoMember(79, IsRequired = false, Name=@"raidInstance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewRaidInstance raidInstance
    {
      get { return _raidInstance; }
      set { _raidInstance = value; }
    }
    /// <summary>
    /// scrolls at 80 holds PBViewHeroArtifact just as artifacts at 58 does. hasScrolls at 81 is its
    /// flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewHeroArtifact> _scrolls = new global::System.Collections.Generic.List<PBViewHeroArtifact>();
    [ProtoMember(80, Name=@"scrolls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroArtifact> scrolls
    {
      get { return _scrolls; }
    }
    private bool? _hasScrolls;
    [ProtoMember(81, IsRequired = false, Name=@"hasScrolls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasScrolls
    {
      get { return _hasScrolls ?? default(bool); }
      set { _hasScrolls = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasScrollsSpecified
    {
      get { return _hasScrolls != null; }
      set { if (value == (_hasScrolls == null)) _hasScrolls = value ? this.hasScrolls : (bool?)null; }
    }
    /// <summary>
    /// crusade and vip are nested messages like tavern. Each is absent while null and is only
    /// created when its tag appears in the data being read.
    /// </summary>
    private PBViewCrusade _crusade = null;
    [ProtoMember(82, IsRequired = false, Name=@"crusade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewCrusade crusade
    {
      get { return _crusade; }
      set { _crusade = value; }
    }
    private PBViewUserVip _vip = null;
    [ProtoMember(83, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserVip vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    /// <summary>
    /// activity at 84 is paired with hasActivity at 85. It matches PBViewUpdate.activity at tag 16.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserActivity> _activity = new global::System.Collections.Generic.List<PBViewUserActivity>();
    [ProtoMember(84, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserActivity> activity
    {
      get { return _activity; }
    }
    private bool? _hasActivity;
    [ProtoMember(85, IsRequired = false, Name=@"hasActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasActivity
    {
      get { return _hasActivity ?? default(bool); }
      set { _hasActivity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasActivitySpecified
    {
      get { return _hasActivity != null; }
      set { if (value == (_hasActivity == null)) _hasActivity = value ? this.hasActivity : (bool?)null; }
    }
    /// <summary>
    /// gifts at 86 holds PBViewFriendGift, and hasGift at 87 is its flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewFriendGift> _gifts = new global::System.Collections.Generic.List<PBViewFriendGift>();
    [ProtoMember(86, Name=@"gifts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewFriendGift> gifts
    {
      get { return _gifts; }
    }
    private bool? _hasGift;
    [ProtoMember(87, IsRequired = false, Name=@"hasGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasGift
    {
      get { return _hasGift ?? default(bool); }
      set { _hasGift = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasGiftSpecified
    {
      get { return _hasGift != null; }
      set { if (value == (_hasGift == null)) _hasGift = value ? this.hasGift : (bool?)null; }
    }
    /// <summary>
    /// friendRelation at 88 uses the same element type as PBViewUpdate.friendRelation at tag 17,
    /// and hasRelation at 89 is its flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewFriendRelation> _friendRelation = new global::System.Collections.Generic.List<PBViewFriendRelation>();
    [ProtoMember(88, Name=@"friendRelation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewFriendRelation> friendRelation
    {
      get { return _friendRelation; }
    }
    private bool? _hasRelation;
    [ProtoMember(89, IsRequired = false, Name=@"hasRelation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasRelation
    {
      get { return _hasRelation ?? default(bool); }
      set { _hasRelation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasRelationSpecified
    {
      get { return _hasRelation != null; }
      set { if (value == (_hasRelation == null)) _hasRelation = value ? this.hasRelation : (bool?)null; }
    }
    /// <summary>
    /// gemFragment at 90 matches PBViewUpdate.gemFragment at tag 18, and hasGemFragment at 91 is
    /// its flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewGemFragment> _gemFragment = new global::System.Collections.Generic.List<PBViewGemFragment>();
    [ProtoMember(90, Name=@"gemFragment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewGemFragment> gemFragment
    {
      get { return _gemFragment; }
    }
    private bool? _hasGemFragment;
    [ProtoMember(91, IsRequired = false, Name=@"hasGemFragment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasGemFragment
    {
      get { return _hasGemFragment ?? default(bool); }
      set { _hasGemFragment = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasGemFragmentSpecified
    {
      get { return _hasGemFragment != null; }
      set { if (value == (_hasGemFragment == null)) _hasGemFragment = value ? this.hasGemFragment : (bool?)null; }
    }
    /// <summary>
    /// gemShop is a nested message that is absent while null.
    /// </summary>
    private PBViewUserGemShop _gemShop = null;
    [ProtoMember(92, IsRequired = false, Name=@"gemShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBViewUserGemShop gemShop
    {
      get { return _gemShop; }
      set { _gemShop = value; }
    }
    /// <summary>
    /// A repeated int written unpacked, one key per value. Tag 93 gives key 744, which needs two
    /// bytes, so an entry of 5 costs three bytes. An empty list writes nothing, and hasChartArtGid
    /// at 94 is a separate flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _chartArtGid = new global::System.Collections.Generic.List<int>();
    [ProtoMember(93, Name=@"chartArtGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> chartArtGid
    {
      get { return _chartArtGid; }
    }
    private bool? _hasChartArtGid;
    [ProtoMember(94, IsRequired = false, Name=@"hasChartArtGid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasChartArtGid
    {
      get { return _hasChartArtGid ?? default(bool); }
      set { _hasChartArtGid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasChartArtGidSpecified
    {
      get { return _hasChartArtGid != null; }
      set { if (value == (_hasChartArtGid == null)) _hasChartArtGid = value ? this.hasChartArtGid : (bool?)null; }
    }
    /// <summary>
    /// giftReceiveNum is an optional int; reading 0 does not show whether it was sent.
    /// </summary>
    private int? _giftReceiveNum;
    [ProtoMember(95, IsRequired = false, Name=@"giftReceiveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int giftReceiveNum
    {
      get { return _giftReceiveNum ?? default(int); }
      set { _giftReceiveNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool giftReceiveNumSpecified
    {
      get { return _giftReceiveNum != null; }
      set { if (value == (_giftReceiveNum == null)) _giftReceiveNum = value ? this.giftReceiveNum : (int?)null; }
    }
    /// <summary>
    /// pvpRevengeList (96) and grabRevengeList (98) share PBViewArenaRevenge, so only the tag tells
    /// them apart. Each has its own flag, at 97 and 99.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewArenaRevenge> _pvpRevengeList = new global::System.Collections.Generic.List<PBViewArenaRevenge>();
    [ProtoMember(96, Name=@"pvpRevengeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArenaRevenge> pvpRevengeList
    {
      get { return _pvpRevengeList; }
    }
    private bool? _hasPVPRevenge;
    [ProtoMember(97, IsRequired = false, Name=@"hasPVPRevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasPVPRevenge
    {
      get { return _hasPVPRevenge ?? default(bool); }
      set { _hasPVPRevenge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasPVPRevengeSpecified
    {
      get { return _hasPVPRevenge != null; }
      set { if (value == (_hasPVPRevenge == null)) _hasPVPRevenge = value ? this.hasPVPRevenge : (bool?)null; }
    }
    private readonly global::System.Collections.Generic.List<PBViewArenaRevenge> _grabRevengeList = new global::System.Collections.Generic.List<PBViewArenaRevenge>();
    [ProtoMember(98, Name=@"grabRevengeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArenaRevenge> grabRevengeList
    {
      get { return _grabRevengeList; }
    }
    private bool? _hasGrabRevenge;
    [ProtoMember(99, IsRequired = false, Name=@"hasGrabRevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasGrabRevenge
    {
      get { return _hasGrabRevenge ?? default(bool); }
      set { _hasGrabRevenge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasGrabRevengeSpecified
    {
      get { return _hasGrabRevenge != null; }
      set { if (value == (_hasGrabRevenge == null)) _hasGrabRevenge = value ? this.hasGrabRevenge : (bool?)null; }
    }
    /// <summary>
    /// Holds fields in incoming data whose tags this class does not declare, such as tags between
    /// the declared ones, so protobuf-net can write them back out.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Passes the field by ref so the helper can create and store the extension in place. With
    /// createIfMissing false and nothing stored, it returns null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
