/*
 * Defines a protobuf-net contract for one building configuration record. Each optional scalar
 * keeps a nullable backing field, so the serializer can tell a missing value from an explicit zero
 * or empty string. A public getter returns a default in place of null, and a matching *Specified
 * property reports or changes whether the value is present. Repeated fields are read-only lists
 * that deserialization appends to in place, and a nested enum lists menu kinds. Wire layout comes
 * from the tag numbers, not from member order: tags 3 and 17 map to no member, so data under those
 * tags goes to the extension object.
 */
#pragma warning disable 1591, 0612
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.config
{
    
    /// <summary>
    /// Serializable allows binary/BCL serialization, and the ProtoContract Name sets the message
    /// name that protobuf-net reports for this type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuildingConf")]
    public class PBBuildingConf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A public parameterless constructor lets protobuf-net create an instance before it
        /// assigns members read from the stream.
        /// </summary>
        public PBBuildingConf() {}
        
        /// <summary>
        /// Null means the field was never set or decoded; protobuf-net follows the *Specified
        /// pattern, so the field is written only when gIdSpecified is true. For example, setting
        /// gId = 0 stores 0 and emits tag 1 with value 0, while an untouched object emits nothing
        /// for tag 1.
        /// </summary>
        private int? _gId;
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes on
        /// the wire instead of being zigzag-encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gId
        {
            // An unset field reads as 0, the same as an explicit 0; use gIdSpecified to tell the
            // two apart.
            get { return _gId ?? default(int); }
            set { _gId = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag out of XmlSerializer output and Browsable(false) hides it from
        /// property grids, leaving it visible only to code and protobuf-net.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gIdSpecified
        {
            get { return _gId != null; }
            // Changes state only when the request differs from the current state. Setting true on
            // an unset field stores the default 0 and marks it present. Setting false on a set
            // field drops it back to null. Setting true on an already set field keeps its value.
            set { if (value == (_gId == null)) _gId = value ? this.gId : (int?)null; }
        }

        /// <summary>
        /// Tag 2; follows the same nullable-plus-Specified scheme as gId, with 0 as the default
        /// when absent.
        /// </summary>
        private int? _modelId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int modelId
        {
            get { return _modelId ?? default(int); }
            set { _modelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool modelIdSpecified
        {
            get { return _modelId != null; }
            set { if (value == (_modelId == null)) _modelId = value ? this.modelId : (int?)null; }
        }

        /// <summary>
        /// String fields use null as "absent", so assigning null through nameId also clears
        /// nameIdSpecified.
        /// </summary>
        private string _nameId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nameId
        {
            // The getter returns an empty string instead of null, so callers never see null even
            // when the field is absent from the data.
            get { return _nameId ?? ""; }
            set { _nameId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameIdSpecified
        {
            get { return _nameId != null; }
            // Setting true on an absent string stores "" and marks it present; setting false
            // discards whatever text was held.
            set { if (value == (_nameId == null)) _nameId = value ? this.nameId : (string)null; }
        }

        /// <summary>
        /// Tag 5; an absent value reads as 0, the same as an explicit 0.
        /// </summary>
        private int? _category;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int category
        {
            get { return _category ?? default(int); }
            set { _category = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool categorySpecified
        {
            get { return _category != null; }
            set { if (value == (_category == null)) _category = value ? this.category : (int?)null; }
        }

        /// <summary>
        /// width and height are separate optional ints; the class does no range or consistency
        /// check between them.
        /// </summary>
        private int? _width;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int width
        {
            get { return _width ?? default(int); }
            set { _width = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool widthSpecified
        {
            get { return _width != null; }
            set { if (value == (_width == null)) _width = value ? this.width : (int?)null; }
        }

        private int? _height;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int height
        {
            get { return _height ?? default(int); }
            set { _height = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool heightSpecified
        {
            get { return _height != null; }
            set { if (value == (_height == null)) _height = value ? this.height : (int?)null; }
        }

        /// <summary>
        /// Tag 8; handled like nameId, with an empty string when absent.
        /// </summary>
        private string _descId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"descId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string descId
        {
            get { return _descId ?? ""; }
            set { _descId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descIdSpecified
        {
            get { return _descId != null; }
            set { if (value == (_descId == null)) _descId = value ? this.descId : (string)null; }
        }

        /// <summary>
        /// Repeated fields have no setter and are never null. An absent field leaves an empty list,
        /// and deserialization appends decoded values to the existing instance, so reading into a
        /// reused object adds to its old entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _menus = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No IsPacked option is given, so each element is written with its own tag and value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"menus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> menus
        {
            get { return _menus; }
        }

        /// <summary>
        /// DataFormat.Default on a message-typed list writes every element as its own
        /// length-delimited sub-message under tag 10.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuildingUpgradeConf> _upgradeConf = new global::System.Collections.Generic.List<PBBuildingUpgradeConf>();
        [global::ProtoBuf.ProtoMember(10, Name=@"upgradeConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuildingUpgradeConf> upgradeConf
        {
            get { return _upgradeConf; }
        }

        /// <summary>
        /// Tag 11; a read-only list of nested messages, filled in place like upgradeConf.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuildingCountConf> _countConf = new global::System.Collections.Generic.List<PBBuildingCountConf>();
        [global::ProtoBuf.ProtoMember(11, Name=@"countConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuildingCountConf> countConf
        {
            get { return _countConf; }
        }

        /// <summary>
        /// The member and its wire name are both poplationConf; renaming the member without keeping
        /// Name would change nothing on the wire, but the tag number must stay 12.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuildingPopulationConf> _poplationConf = new global::System.Collections.Generic.List<PBBuildingPopulationConf>();
        [global::ProtoBuf.ProtoMember(12, Name=@"poplationConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuildingPopulationConf> poplationConf
        {
            get { return _poplationConf; }
        }

        /// <summary>
        /// Tag 13; a read-only list of nested messages, filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBCastleWallConf> _wallConf = new global::System.Collections.Generic.List<PBCastleWallConf>();
        [global::ProtoBuf.ProtoMember(13, Name=@"wallConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBCastleWallConf> wallConf
        {
            get { return _wallConf; }
        }

        /// <summary>
        /// Tag 14; a read-only list of nested messages, filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBGoldenMineConf> _goldenMineConf = new global::System.Collections.Generic.List<PBGoldenMineConf>();
        [global::ProtoBuf.ProtoMember(14, Name=@"goldenMineConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBGoldenMineConf> goldenMineConf
        {
            get { return _goldenMineConf; }
        }

        /// <summary>
        /// Tag 15; a read-only list of nested messages, filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuildingProductionConf> _productionConf = new global::System.Collections.Generic.List<PBBuildingProductionConf>();
        [global::ProtoBuf.ProtoMember(15, Name=@"productionConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuildingProductionConf> productionConf
        {
            get { return _productionConf; }
        }

        /// <summary>
        /// Tag 16; optional int that reads as 0 when absent.
        /// </summary>
        private int? _disOrder;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"disOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int disOrder
        {
            get { return _disOrder ?? default(int); }
            set { _disOrder = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool disOrderSpecified
        {
            get { return _disOrder != null; }
            set { if (value == (_disOrder == null)) _disOrder = value ? this.disOrder : (int?)null; }
        }

        /// <summary>
        /// Uses tag 18; tag 17 is not claimed by any member of this class.
        /// </summary>
        private int? _distinctionLevel;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"distinctionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int distinctionLevel
        {
            get { return _distinctionLevel ?? default(int); }
            set { _distinctionLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool distinctionLevelSpecified
        {
            get { return _distinctionLevel != null; }
            set { if (value == (_distinctionLevel == null)) _distinctionLevel = value ? this.distinctionLevel : (int?)null; }
        }

        /// <summary>
        /// Tag 19; a read-only list of nested messages, filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuildingDecoDisplayConf> _decoDisplayConf = new global::System.Collections.Generic.List<PBBuildingDecoDisplayConf>();
        [global::ProtoBuf.ProtoMember(19, Name=@"decoDisplayConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuildingDecoDisplayConf> decoDisplayConf
        {
            get { return _decoDisplayConf; }
        }

      
        /// <summary>
        /// Nested enum whose ProtoEnum entries map wire numbers 1 to 22 to the listed names. No
        /// member of this class has this type, so int lists such as menus are not checked against
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PBBuildingMenuType")]
        public enum PBBuildingMenuType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"view", Value=1)]
            view = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"hero_recruit", Value=2)]
            hero_recruit = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"hero_manage", Value=3)]
            hero_manage = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"hero_sacrifice", Value=4)]
            hero_sacrifice = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"soldier_produce", Value=5)]
            soldier_produce = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"soldier_upgrade", Value=6)]
            soldier_upgrade = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"view_castle", Value=7)]
            view_castle = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"tech_manage", Value=8)]
            tech_manage = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"equip_manage", Value=9)]
            equip_manage = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"artifact_manage", Value=10)]
            artifact_manage = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"gem_manage", Value=11)]
            gem_manage = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"equip_enhance", Value=12)]
            equip_enhance = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"gem_inlay", Value=13)]
            gem_inlay = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"artifact_enhance", Value=14)]
            artifact_enhance = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"hero_soul", Value=15)]
            hero_soul = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"mystery_shop", Value=16)]
            mystery_shop = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"equip_synthesis", Value=17)]
            equip_synthesis = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"artifact_grab", Value=18)]
            artifact_grab = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"arena", Value=19)]
            arena = 19,
            [global::ProtoBuf.ProtoEnum(Name=@"arena_shop", Value=20)]
            arena_shop = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"activity_instance", Value=21)]
            activity_instance = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"view_deco", Value=22)]
            view_deco = 22
        }
        
        /// <summary>
        /// Declared after the enum but carries tag 20; position in the source does not affect
        /// encoding.
        /// </summary>
        private string _summaryId;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"summaryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string summaryId
        {
            get { return _summaryId ?? ""; }
            set { _summaryId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool summaryIdSpecified
        {
            get { return _summaryId != null; }
            // As with the other string flags, true stores "" and false restores null.
            set { if (value == (_summaryId == null)) _summaryId = value ? this.summaryId : (string)null; }
        }

        /// <summary>
        /// Tag 21; optional int that reads as 0 when absent.
        /// </summary>
        private int? _buildCamera;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"buildCamera", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildCamera
        {
            get { return _buildCamera ?? default(int); }
            set { _buildCamera = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buildCameraSpecified
        {
            get { return _buildCamera != null; }
            set { if (value == (_buildCamera == null)) _buildCamera = value ? this.buildCamera : (int?)null; }
        }

        /// <summary>
        /// Tag 22; a read-only list of nested messages, filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBBuildingDecoBattleConf> _decoBattleConfs = new global::System.Collections.Generic.List<PBBuildingDecoBattleConf>();
        [global::ProtoBuf.ProtoMember(22, Name=@"decoBattleConfs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuildingDecoBattleConf> decoBattleConfs
        {
            get { return _decoBattleConfs; }
        }

        /// <summary>
        /// Tag 23; optional int that reads as 0 when absent, like the other scalars.
        /// </summary>
        private int? _buildingLimitLv;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"buildingLimitLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingLimitLv
        {
            get { return _buildingLimitLv ?? default(int); }
            set { _buildingLimitLv = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buildingLimitLvSpecified
        {
            get { return _buildingLimitLv != null; }
            set { if (value == (_buildingLimitLv == null)) _buildingLimitLv = value ? this.buildingLimitLv : (int?)null; }
        }

        /// <summary>
        /// Tag 24; optional string that reads as "" when absent.
        /// </summary>
        private string _buildingToast;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"buildingToast", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buildingToast
        {
            get { return _buildingToast ?? ""; }
            set { _buildingToast = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buildingToastSpecified
        {
            get { return _buildingToast != null; }
            set { if (value == (_buildingToast == null)) _buildingToast = value ? this.buildingToast : (string)null; }
        }

        /// <summary>
        /// Tag 25; an int list whose length the class does not tie to menus or to menuLevelToast.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _menuLevelLimit = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(25, Name=@"menuLevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> menuLevelLimit
        {
            get { return _menuLevelLimit; }
        }

        /// <summary>
        /// Tag 26; a repeated string list that is not packed and holds one tagged entry per
        /// element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _menuLevelToast = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(26, Name=@"menuLevelToast", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> menuLevelToast
        {
            get { return _menuLevelToast; }
        }

        /// <summary>
        /// Holds protobuf-net's store of fields this contract does not map; it stays null until the
        /// library asks to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. protobuf-net calls it with createIfMissing true
        /// while reading unmapped fields, which lazily allocates the store so those fields can be
        /// written back out on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

#pragma warning restore 1591, 0612
