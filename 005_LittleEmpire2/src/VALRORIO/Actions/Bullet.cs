/*
 * Resolves one spell shot from an attacking warrior against a target in two stages. Execute rolls
 * whether the shot hits and, on a hit, runs each of the spell's effect configs; Damage rolls a
 * critical and applies the final damage. The per-shot modifier fields are zeroed at the start of
 * each Execute and can be raised through ChangeTemp and ChangeDamage before they feed both rolls
 * and the damage sum.
 */
using VALRORIO.Configs;

namespace VALRORIO.Actions {
  public class Bullet {
    public Warrior fromWarrior;
    public Warrior toWarrior;
    public SpellConfig cfgSpell;

    public DamageType damageType;
    public float hit;
    public float resistance;
    public float resis;
    public float code;
    public float coef;
    public float violence;

    public Bullet() {
    }

    public void Initiate(Warrior warrior, SpellConfig cfgSpell) {
      this.fromWarrior = warrior;
      this.cfgSpell = cfgSpell;
    }

    /// <summary>
    /// Returns true only on a hit against an active, non-null target. Example hit chance: 0.9 base
    /// + 0.1 ShootRate + 0 hit + 0 extraShoot - (0.2 MissRate + 0 resistance) = 0.8.
    /// </summary>
    public bool Execute(Warrior w, float damageScale) {
      if (w != null && w.IsActive) {
        toWarrior = w;

        // The modifiers are reset before the start events fire, so handlers of those events begin
        // from zero for this target.
        damageType = DamageType.Normal;
        hit = 0;
        resistance = 0;
        resis = 0;
        code = 0;
        coef = 0;
        violence = 0;

        fromWarrior.FireOnStartBullet(this);
        w.FireOnStartBullet(this);

        float realHit = 0.9f + fromWarrior.ShootRate + this.hit + cfgSpell.extraShoot - (w.MissRate + this.resistance);
        // A shot between warriors of the same side always hits.
        if (fromWarrior.isOwnSide == w.isOwnSide) {
          realHit = 1;
        }

        if (w.Random.RandomBoolean(realHit)) {
          fromWarrior.FireOnHitBullet(this);
          w.FireOnHitBullet(this);

          foreach (EffectConfig effectConfig in cfgSpell.effectsConfig) {
            effectConfig.ExecuteBullet(this.fromWarrior, this, damageScale);
          }

          return true;
        } else {
          w.FireOnMissed(this);
        }
      }

      return false;
    }

    /// <summary>
    /// Types 1 to 5 add value times 0.0001 to code, resis, hit, resistance and coef respectively,
    /// so 500 adds 0.05. Type 6 adds value unscaled to violence, and any other type does nothing.
    /// </summary>
    internal void ChangeTemp(int type, float value) {
      switch (type) {
      case 1: {
          this.code += value * 0.0001f;
          break;
        }
      case 2: {
          this.resis += value * 0.0001f;
          break;
        }
      case 3: {
          this.hit += value * 0.0001f;
          break;
        }
      case 4: {
          this.resistance += value * 0.0001f;
          break;
        }
      case 5: {
          this.coef += value * 0.0001f;
          break;
        }
      case 6: {
          this.violence += value;
          break;
        }
      }
    }

    /// <summary>
    /// Index 0 reads the attacker's stat and any other index the target's. hp and maxHp come from
    /// fields and other types from GetShowingAbility. Example: a target maxHp of 1000 with value
    /// 0.05 adds 50 flat damage to violence.
    /// </summary>
    internal void ChangeDamage(int index, AbilityType abilityType, float value) {
      float damage = 0;
      Warrior warrior = null;
      if (index == 0) {
        warrior = fromWarrior;
      } else {
        warrior = toWarrior;
      }

      switch (abilityType) {
      case AbilityType.hp: {
          damage = warrior.hp;
          break;
        } 
      case AbilityType.maxHp: {
          damage = warrior.maxHp;
          break;
        } 
      default: {
          damage = warrior.GetShowingAbility(abilityType);
          break;
        }
      }

      damage *= value;

      this.violence += damage;
    }

    internal void Damage(EffectConfig effectConfig, Warrior w, float damageScale) {
      if (w != null && w.IsActive) {
        SpellConfig cfgSpell = effectConfig.OwnerSpell;
        AttackType attackType = cfgSpell.executeType;
        int spellType = cfgSpell.ID;

        // Critical chance is 0.05 + CriticalRate + code - (TenacityRate + resis), e.g. 0.05 + 0.2
        // + 0 - 0.1 = 0.15. A success casts 1 to DamageType and a failure casts 0.
        float real = 0.05f + fromWarrior.CriticalRate + this.code - (w.TenacityRate + this.resis);
        this.damageType = (DamageType)((w.Random.RandomBoolean(real))?1:0);

        float scale, attack, apAttack;
        effectConfig.Fetch(out scale, out attack, out apAttack);

        fromWarrior.FireOnBeforeDamage(this);
        w.FireOnBeforeDamage(this);

        // The computed damage is scaled by damageScale and by 1 + coef, and then violence is added
        // flat: 100 * 1 * 1.2 + 30 = 150.
        float damage = fromWarrior.GetDamage(w, attackType, scale, attack, apAttack, this.damageType) * damageScale * (1f + this.coef) + this.violence;
        fromWarrior.Damage(spellType, this, w, damage, this.damageType, cfgSpell.interruptPower, cfgSpell.hurtDuration);

        if (w.HasTheoryDamageListener()) {
          // The theory figure is computed with a null defender and DamageType.Normal, and it is
          // clamped so it is never negative.
          float theoryDamage = fromWarrior.GetDamage(null, attackType, scale, attack, apAttack, DamageType.Normal) * damageScale * (1f + this.coef) + this.violence;
          if (theoryDamage < 0) {
            theoryDamage = 0;
          }
          w.TheoryDamage(this.fromWarrior, spellType, theoryDamage, this.damageType);
        }
      }
    }
  }
}
