/*
 * Unit ability attributes used in battle, numbered 0 to 55 in declared order; the trailing
 * comments record each value, so inserting a member would shift every later one.
 */
namespace VALRORIO {
    public enum AbilityType : int {
        /// <summary>
        /// hp is set to 0 explicitly, and each later member is one above the member before it.
        /// </summary>
        hp = 0,
        maxHp,// = 1
        physicalArmor,// = 2
        magicArmor,// = 3
        damageFree,// = 4
        attack,// = 5
        ap,// = 6
        realPhysical,// = 7
        realMagic,// = 8
        killToHeal,// = 9
        autoHp,// = 10
        poison,// = 11
        critical,// = 12
        miss,// = 13
        shoot,// = 14
        tenacity,// = 15
        /// <summary>
        /// The members ending in Scale form one contiguous run, from throughAttackScale 16 to
        /// healScale 25.
        /// </summary>
        throughAttackScale,// = 16
        coolDownScale,// = 17
        moveSpeedScale,// = 18
        violenceScale,// = 19
        hpScale,// = 20
        attackScale,// = 21
        apScale,// = 22
        physicalArmorScale,// = 23
        magicArmorScale,// = 24
        healScale,// = 25
        energy,// = 26
        energyRestorePerSec,// = 27
        energyRestorePerKill,// = 28
        energyReduce,// = 29
        faint,// = 30
        stone,// = 31
        interruptPower,// = 32
        steelArmorPower,// = 33
        shield,// = 34
        superShield,// = 35
        /// <summary>
        /// v0 to v19 run from 36 to 55; v19 has no trailing comment, but its value is 55.
        /// </summary>
        v0,// = 36
        v1,// = 37
        v2,// = 38
        v3,// = 39
        v4,// = 40
        v5,// = 41
        v6,// = 42
        v7,// = 43
        v8,// = 44
        v9,// = 45
        v10,// = 46
        v11,// = 47
        v12,// = 48
        v13,// = 49
        v14,// = 50
        v15,// = 51
        v16,// = 52
        v17,// = 53
        v18,// = 54
        v19
    }
}
