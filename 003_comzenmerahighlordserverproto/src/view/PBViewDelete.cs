/*
 * Groups the records that a PBViewDelete message carries into seventeen repeated fields, one list
 * per kind. Each list is readonly and created with the object, so neither a new instance nor a
 * deserialized one ever has a null collection, and callers fill it by adding to the list because
 * no list can be assigned. protobuf-net writes each list as a repeated field under its tag and
 * adds decoded elements into the existing list when reading. Fifteen lists hold nested view
 * messages from this namespace and two hold raw long values.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.view
{
  [Serializable, ProtoContract(Name=@"PBViewDelete")]
  public class PBViewDelete : IExtensible
  {
    public PBViewDelete() {}

    /// <summary>
    /// The property has only a getter and the field is readonly, so protobuf-net fills the list in
    /// place rather than swapping it. Merging bytes into an instance that already holds elements
    /// appends to them, so a reused instance needs its lists cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBViewBuilding> _buildings = new global::System.Collections.Generic.List<PBViewBuilding>();
    /// <summary>
    /// Only the tag number goes on the wire, and Name serves schema output. Renaming the C#
    /// property keeps old data readable. Changing the 1 sends field-1 data into the extension
    /// object instead of this list.
    /// </summary>
    [ProtoMember(1, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewBuilding> buildings
    {
      get { return _buildings; }
    }
    private readonly global::System.Collections.Generic.List<PBViewHero> _heroes = new global::System.Collections.Generic.List<PBViewHero>();
    [ProtoMember(2, Name=@"heroes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHero> heroes
    {
      get { return _heroes; }
    }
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
    /// <summary>
    /// TwosComplement writes each long as a plain varint, so a negative value costs ten bytes.
    /// IsPacked is not set, so every element is written as its own tag-and-value pair: three
    /// friends produce three field-6 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _friends = new global::System.Collections.Generic.List<long>();
    [ProtoMember(6, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> friends
    {
      get { return _friends; }
    }
    private readonly global::System.Collections.Generic.List<long> _invites = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Same long encoding as friends under tag 7; an empty list writes nothing, so a reader cannot
    /// tell an empty list from an absent one.
    /// </summary>
    [ProtoMember(7, Name=@"invites", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> invites
    {
      get { return _invites; }
    }
    private readonly global::System.Collections.Generic.List<PBViewUserTask> _tasks = new global::System.Collections.Generic.List<PBViewUserTask>();
    [ProtoMember(8, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewUserTask> tasks
    {
      get { return _tasks; }
    }
    private readonly global::System.Collections.Generic.List<PBViewItem> _items = new global::System.Collections.Generic.List<PBViewItem>();
    [ProtoMember(9, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewItem> items
    {
      get { return _items; }
    }
    private readonly global::System.Collections.Generic.List<PBViewHeroArtifact> _artfacts = new global::System.Collections.Generic.List<PBViewHeroArtifact>();
    /// <summary>
    /// artfacts and scrolls both hold PBViewHeroArtifact, and only the tag, 10 here and 13 there,
    /// decides which list a decoded element lands in.
    /// </summary>
    [ProtoMember(10, Name=@"artfacts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroArtifact> artfacts
    {
      get { return _artfacts; }
    }
    private readonly global::System.Collections.Generic.List<PBViewArtifactFragment> _fragments = new global::System.Collections.Generic.List<PBViewArtifactFragment>();
    [ProtoMember(11, Name=@"fragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArtifactFragment> fragments
    {
      get { return _fragments; }
    }
    private readonly global::System.Collections.Generic.List<PBViewEquipFragment> _equipFragments = new global::System.Collections.Generic.List<PBViewEquipFragment>();
    [ProtoMember(12, Name=@"equipFragments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewEquipFragment> equipFragments
    {
      get { return _equipFragments; }
    }
    private readonly global::System.Collections.Generic.List<PBViewHeroArtifact> _scrolls = new global::System.Collections.Generic.List<PBViewHeroArtifact>();
    /// <summary>
    /// Same element type as artfacts. Moving an element between the two lists changes only the tag
    /// it is written under.
    /// </summary>
    [ProtoMember(13, Name=@"scrolls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewHeroArtifact> scrolls
    {
      get { return _scrolls; }
    }
    private readonly global::System.Collections.Generic.List<PBViewFriendGift> _gifts = new global::System.Collections.Generic.List<PBViewFriendGift>();
    [ProtoMember(14, Name=@"gifts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewFriendGift> gifts
    {
      get { return _gifts; }
    }
    private readonly global::System.Collections.Generic.List<PBViewGemFragment> _Gemfragment = new global::System.Collections.Generic.List<PBViewGemFragment>();
    /// <summary>
    /// No member declares tag 15, so this list follows gifts at 14 with 16. A tag-15 field in
    /// incoming bytes is kept in the extension object rather than lost.
    /// </summary>
    [ProtoMember(16, Name=@"Gemfragment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewGemFragment> Gemfragment
    {
      get { return _Gemfragment; }
    }
    private readonly global::System.Collections.Generic.List<PBViewArenaRevenge> _pvpRevenge = new global::System.Collections.Generic.List<PBViewArenaRevenge>();
    /// <summary>
    /// pvpRevenge and grabRevenge share PBViewArenaRevenge, and tags 17 and 18 alone keep their
    /// elements apart on the wire.
    /// </summary>
    [ProtoMember(17, Name=@"pvpRevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArenaRevenge> pvpRevenge
    {
      get { return _pvpRevenge; }
    }
    private readonly global::System.Collections.Generic.List<PBViewArenaRevenge> _grabRevenge = new global::System.Collections.Generic.List<PBViewArenaRevenge>();
    [ProtoMember(18, Name=@"grabRevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBViewArenaRevenge> grabRevenge
    {
      get { return _grabRevenge; }
    }
    /// <summary>
    /// Starts null. Extensible.GetExtensionObject creates it only when called with createIfMissing
    /// true, which protobuf-net does on meeting an undeclared tag. The stored fields are written
    /// back out on the next serialize, so unknown data survives a read-modify-write cycle.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
