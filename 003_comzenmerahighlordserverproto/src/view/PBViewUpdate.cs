/*
 * Groups eighteen repeated fields, under tags 1 to 18, into one protobuf-net message. Its element
 * types also appear as lists on PBViewUser. Each list is created with the object and exposed
 * without a setter, so it is never null; callers fill it in place and deserialization appends into
 * it. An empty list writes nothing, so a receiver cannot tell an empty list from one that was
 * never filled. There are no scalar fields or presence flags in this class.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewUpdate")]
  public class PBViewUpdate : IExtensible
  {
    public PBViewUpdate() {}

    /// <summary>
    /// The list is readonly, so it keeps its identity for the object's whole life. To replace its
    /// contents, clear it and add the new elements rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewBuilding> _buildings = new global::System.Collections.Generic.List<PBViewBuilding>();
    [ProtoMember(1, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewBuilding> buildings
    {
      get { return _buildings; }
    }
    /// <summary>
    /// Repeated fields are written in list order and read back in that order, so element positions
    /// survive a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewHero> _heroes = new global::System.Collections.Generic.List<PBViewHero>();
    [ProtoMember(2, Name=@"heroes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHero> heroes
    {
      get { return _heroes; }
    }
    /// <summary>
    /// Elements are PBViewSoulFragment, whose gid and count are required plain ints. Each element
    /// therefore writes both values, even when they are 0.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewSoulFragment> _soulFragments = new global::System.Collections.Generic.List<PBViewSoulFragment>();
    [ProtoMember(3, Name=@"soulFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewSoulFragment> soulFragments
    {
      get { return _soulFragments; }
    }
    private readonly global::System.Collections.Generic.List<PBViewEquip> _equips = new global::System.Collections.Generic.List<PBViewEquip>();
    [ProtoMember(4, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewEquip> equips
    {
      get { return _equips; }
    }
    private readonly global::System.Collections.Generic.List<PBViewGem> _gems = new global::System.Collections.Generic.List<PBViewGem>();
    [ProtoMember(5, Name=@"gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewGem> gems
    {
      get { return _gems; }
    }
    private readonly global::System.Collections.Generic.List<PBViewUserTask> _tasks = new global::System.Collections.Generic.List<PBViewUserTask>();
    [ProtoMember(6, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserTask> tasks
    {
      get { return _tasks; }
    }
    private readonly global::System.Collections.Generic.List<PBViewItem> _items = new global::System.Collections.Generic.List<PBViewItem>();
    [ProtoMember(7, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewItem> items
    {
      get { return _items; }
    }
    /// <summary>
    /// Holds PBViewArmy.PBViewArmySoldierLevel, the type nested in PBViewArmy. This is not the
    /// separately declared PBViewSoldierLevel message, and the two cannot be swapped without
    /// changing the contract.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierLevel> _soldierLevel = new global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierLevel>();
    [ProtoMember(8, Name=@"soldierLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArmy.PBViewArmySoldierLevel> soldierLevel
    {
      get { return _soldierLevel; }
    }
    /// <summary>
    /// The artfacts spelling is only the contract name given in the Name attribute; the wire uses
    /// tag 9. The same element type also fills scrolls under tag 15, so only the tag tells the two
    /// lists apart when decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewHeroArtifact> _artfacts = new global::System.Collections.Generic.List<PBViewHeroArtifact>();
    [ProtoMember(9, Name=@"artfacts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroArtifact> artfacts
    {
      get { return _artfacts; }
    }
    private readonly global::System.Collections.Generic.List<PBViewArtifactFragment> _fragments = new global::System.Collections.Generic.List<PBViewArtifactFragment>();
    [ProtoMember(10, Name=@"fragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArtifactFragment> fragments
    {
      get { return _fragments; }
    }
    /// <summary>
    /// buyRecords matches PBViewUser.buyRecord at tag 61, and gems matches PBViewUser.gem at tag
    /// 34. Because the names differ by one letter and the tags differ, any code copying between the
    /// two messages must map them by hand.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserBuyRecord> _buyRecords = new global::System.Collections.Generic.List<PBViewUserBuyRecord>();
    [ProtoMember(11, Name=@"buyRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserBuyRecord> buyRecords
    {
      get { return _buyRecords; }
    }
    /// <summary>
    /// A repeated int written without IsPacked, so each value carries its own key. Tag 12 gives a
    /// one-byte key of 96. Three entries of 5 therefore cost six bytes: three keys plus three
    /// one-byte varints.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _instanceStar = new global::System.Collections.Generic.List<int>();
    [ProtoMember(12, Name=@"instanceStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> instanceStar
    {
      get { return _instanceStar; }
    }
    /// <summary>
    /// Holds PBViewUserDailyTask elements, a different type from the PBViewUserTask elements of
    /// tasks at tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserDailyTask> _dailytasks = new global::System.Collections.Generic.List<PBViewUserDailyTask>();
    [ProtoMember(13, Name=@"dailytasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserDailyTask> dailytasks
    {
      get { return _dailytasks; }
    }
    private readonly global::System.Collections.Generic.List<PBViewEquipFragment> _equipFragments = new global::System.Collections.Generic.List<PBViewEquipFragment>();
    [ProtoMember(14, Name=@"equipFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewEquipFragment> equipFragments
    {
      get { return _equipFragments; }
    }
    private readonly global::System.Collections.Generic.List<PBViewHeroArtifact> _scrolls = new global::System.Collections.Generic.List<PBViewHeroArtifact>();
    [ProtoMember(15, Name=@"scrolls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroArtifact> scrolls
    {
      get { return _scrolls; }
    }
    /// <summary>
    /// activity, friendRelation and gemFragment reuse the element types of PBViewUser fields 84, 88
    /// and 90. The same kinds of objects can therefore fill either message, under different tags.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewUserActivity> _activity = new global::System.Collections.Generic.List<PBViewUserActivity>();
    [ProtoMember(16, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserActivity> activity
    {
      get { return _activity; }
    }
    private readonly global::System.Collections.Generic.List<PBViewFriendRelation> _friendRelation = new global::System.Collections.Generic.List<PBViewFriendRelation>();
    [ProtoMember(17, Name=@"friendRelation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewFriendRelation> friendRelation
    {
      get { return _friendRelation; }
    }
    private readonly global::System.Collections.Generic.List<PBViewGemFragment> _gemFragment = new global::System.Collections.Generic.List<PBViewGemFragment>();
    [ProtoMember(18, Name=@"gemFragment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewGemFragment> gemFragment
    {
      get { return _gemFragment; }
    }
    /// <summary>
    /// Keeps incoming fields whose tags this class does not declare, for example tag 19 or higher.
    /// protobuf-net creates this store on demand when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
