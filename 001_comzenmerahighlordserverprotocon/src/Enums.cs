/*
 * Declares two protobuf-net enum contracts: ComparatorEnum, with six comparison operators numbered
 * 0 to 5, and PBAbilityType, with fifty-six ability kinds numbered 0 to 55. Each member has a
 * ProtoEnumAttribute. Its Name is the member's schema name and its Value is the number written on
 * the wire, and in every member that Value equals the C# value. Peers exchange only the numbers,
 * so both sides must use the same numbering member for member.
 */
using System;

namespace com.zenmera.highlordserver.proto.config
{
    ///Comparator Enum
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ComparatorEnum")]
    public enum ComparatorEnum
    {
        
        /// <summary>
        /// Zero is the enum default, so a comparator field missing from a decoded message becomes
        /// equal and not some separate "unset" state.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"equal", Value=0)]
        equal = 0,
        
        /// <summary>
        /// Only Value reaches the binary encoding and Name only matters for the schema. Renaming a
        /// C# member leaves existing data readable, but changing a Value silently remaps it.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"notEqual", Value=1)]
        notEqual = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"bigger", Value=2)]
        bigger = 2,
        
        /// <summary>
        /// The four ordering comparisons take 2 through 5, after the two equality checks at 0 and
        /// 1.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"smaller", Value=3)]
        smaller = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"biggerEqual", Value=4)]
        biggerEqual = 4,
        
        /// <summary>
        /// Every value here is below 128, so a comparator encodes as a single varint byte;
        /// smallerEqual, for example, is written as the byte 5.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"smallerEqual", Value=5)]
        smallerEqual = 5
    }
    
    ///* Ability type Enum
    [global::ProtoBuf.ProtoContractAttribute(Name=@"PBAbilityType")]
    public enum PBAbilityType
    {
        
        /// <summary>
        /// hp takes zero, so an ability type left unset in a message decodes as hp. Code that must
        /// tell "not given" apart from hp cannot rely on this field alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"hp", Value=0)]
        hp = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"maxHp", Value=1)]
        maxHp = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"physicalArmor", Value=2)]
        physicalArmor = 2,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"magicArmor", Value=3)]
        magicArmor = 3,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"damageFree", Value=4)]
        damageFree = 4,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"attack", Value=5)]
        attack = 5,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ap", Value=6)]
        ap = 6,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"realPhysical", Value=7)]
        realPhysical = 7,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"realMagic", Value=8)]
        realMagic = 8,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"killToHeal", Value=9)]
        killToHeal = 9,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"autoHp", Value=10)]
        autoHp = 10,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"poison", Value=11)]
        poison = 11,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"critical", Value=12)]
        critical = 12,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"miss", Value=13)]
        miss = 13,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"shoot", Value=14)]
        shoot = 14,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"tenacity", Value=15)]
        tenacity = 15,
        
        /// <summary>
        /// The members whose names end in Scale form the unbroken run from 16 (throughAttackScale)
        /// to 25 (healScale), and the numbering has no gaps across the whole enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"throughAttackScale", Value=16)]
        throughAttackScale = 16,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"coolDownScale", Value=17)]
        coolDownScale = 17,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"moveSpeedScale", Value=18)]
        moveSpeedScale = 18,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"violenceScale", Value=19)]
        violenceScale = 19,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"hpScale", Value=20)]
        hpScale = 20,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"attackScale", Value=21)]
        attackScale = 21,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"apScale", Value=22)]
        apScale = 22,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"physicalArmorScale", Value=23)]
        physicalArmorScale = 23,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"magicArmorScale", Value=24)]
        magicArmorScale = 24,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"healScale", Value=25)]
        healScale = 25,
        
        /// <summary>
        /// The four energy members sit together at 26 to 29. Inserting a member here would force
        /// renumbering of everything after it and break data already encoded with the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"energy", Value=26)]
        energy = 26,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"energyRestorePerSec", Value=27)]
        energyRestorePerSec = 27,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"energyRestorePerKill", Value=28)]
        energyRestorePerKill = 28,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"energyReduce", Value=29)]
        energyReduce = 29,
        
        /// <summary>
        /// faint and stone take 30 and 31, followed by interruptPower and steelArmorPower at 32 and
        /// 33.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"faint", Value=30)]
        faint = 30,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"stone", Value=31)]
        stone = 31,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"interruptPower", Value=32)]
        interruptPower = 32,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"steelArmorPower", Value=33)]
        steelArmorPower = 33,
        
        /// <summary>
        /// shield and superShield at 34 and 35 are the last members with descriptive names before
        /// the numbered v-series.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"shield", Value=34)]
        shield = 34,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"superShield", Value=35)]
        superShield = 35,
        
        /// <summary>
        /// v0 through v19 fill 36 to 55 in order, so vN always has Value 36 + N; v7, for example,
        /// is 43.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v0", Value=36)]
        v0 = 36,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v1", Value=37)]
        v1 = 37,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v2", Value=38)]
        v2 = 38,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v3", Value=39)]
        v3 = 39,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v4", Value=40)]
        v4 = 40,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v5", Value=41)]
        v5 = 41,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v6", Value=42)]
        v6 = 42,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v7", Value=43)]
        v7 = 43,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v8", Value=44)]
        v8 = 44,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v9", Value=45)]
        v9 = 45,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v10", Value=46)]
        v10 = 46,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v11", Value=47)]
        v11 = 47,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v12", Value=48)]
        v12 = 48,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v13", Value=49)]
        v13 = 49,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v14", Value=50)]
        v14 = 50,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v15", Value=51)]
        v15 = 51,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v16", Value=52)]
        v16 = 52,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v17", Value=53)]
        v17 = 53,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v18", Value=54)]
        v18 = 54,
        
        /// <summary>
        /// v19 at 55 is the highest number here and still fits in one varint byte. A new member
        /// must take 56 or above so that no existing number changes meaning.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"v19", Value=55)]
        v19 = 55
    }
    
}
