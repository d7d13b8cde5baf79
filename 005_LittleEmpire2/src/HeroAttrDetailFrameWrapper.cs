/*
 * Fills a hero detail panel. SetAttrDetailValue looks up each stat by type in an ability array and
 * writes it into the labels V1 to V19, while separate setters write the attack range and the
 * bracketed percentages of four stats. SetHeroGift writes seven talent lines from config and
 * colours them by star.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

public class HeroAttrDetailFrameWrapper : MonoBehaviour {
    public UILabel HeroDesc;
    // 每个属性数值
    public UILabel V1;
    public UILabel V2;
    public UILabel V3;
    public UILabel V4;
    public UILabel V5;
    public UILabel V6;
    public UILabel V7;
    public UILabel V8;
    public UILabel V9;
    public UILabel V10;
    public UILabel V11;
    public UILabel V12;
    public UILabel V13;
    public UILabel V14;
    public UILabel V15;
    public UILabel V16;
    public UILabel V17;
    public UILabel V18;
    public UILabel V19;
    public UILabel V20;
    //后面括号中的数值
    public UILabel V15Per;
    public UILabel V16Per;
    public UILabel V17Per;
    public UILabel V18Per;

    /// <summary>
    /// 英雄的7条天赋
    /// </summary>
    public UILabel[] Gifts;


    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }

    /// <summary>
    /// A linear scan of the array. If a type appears more than once the last match wins, and a type
    /// that is absent gives 0.
    /// </summary>
    float GetValue(VALRORIO.AbilityType type, VALRORIO.Ability[] attrList) {
        float value = 0;
        for (int i = 0; i < attrList.Length; i++) {
            if (type == attrList[i].abilityType) {
                value = attrList[i].value;
            }
        }
        return value;
    }

    void SetHeroDesc(string desc) {
        HeroDesc.text = desc;
        SetHeroGift(HeroAttrDetailFrame.Instance.marchPointLimit, HeroAttrDetailFrame.Instance.medalPointNum);
    }

    public void SetHeroGift(int gid, int star) {
        for (int i = 1; i <= 7; i++) {
            var
            warriorConf = App.CurGame.ConfigManager.GetHeroConf(gid, i);
            if (warriorConf != null) {

                Gifts[i - 1].text = App.Multilanguage.GetMutiText(warriorConf.hero.intensifyId);

                if (star >= i) {
                    Gifts[i - 1].color = Color.yellow;
                }
                else {
                    Gifts[i - 1].color = Color.white;
                }
            }
            else {
                // With no config the line is blanked but keeps its previous colour.
                Gifts[i - 1].text = string.Empty;
            }
        }
    }


    void SetAttrDetailValue(VALRORIO.Ability[] attrList) {
        // The int cast drops the fraction, so 12.9 shows as "12".
        V1.text = ((int)GetValue(VALRORIO.AbilityType.attack, attrList)).ToString();
        V2.text = ((int)GetValue(VALRORIO.AbilityType.ap, attrList)).ToString();
        V3.text = ((int)GetValue(VALRORIO.AbilityType.realPhysical, attrList)).ToString();
        V4.text = ((int)GetValue(VALRORIO.AbilityType.realMagic, attrList)).ToString();
        V5.text = ((int)GetValue(VALRORIO.AbilityType.physicalArmor, attrList)).ToString();
        V6.text = ((int)GetValue(VALRORIO.AbilityType.magicArmor, attrList)).ToString();
        V7.text = ((int)(GetValue(VALRORIO.AbilityType.damageFree, attrList))).ToString();
        V8.text = ((int)GetValue(VALRORIO.AbilityType.hp, attrList)).ToString();
        V9.text = ((int)GetValue(VALRORIO.AbilityType.autoHp, attrList)).ToString();
        V10.text = ((int)GetValue(VALRORIO.AbilityType.killToHeal, attrList)).ToString();
        V11.text = ((int)GetValue(VALRORIO.AbilityType.energy, attrList)).ToString();
        V12.text = ((int)GetValue(VALRORIO.AbilityType.energyRestorePerSec, attrList)).ToString();
        V13.text = ((int)(GetValue(VALRORIO.AbilityType.energyRestorePerKill, attrList))).ToString();
        V14.text = ((int)GetValue(VALRORIO.AbilityType.energyReduce, attrList)).ToString();
        V15.text = ((int)GetValue(VALRORIO.AbilityType.shoot, attrList)).ToString();
        V16.text = ((int)GetValue(VALRORIO.AbilityType.miss, attrList)).ToString();
        V17.text = ((int)GetValue(VALRORIO.AbilityType.critical, attrList)).ToString();
        V18.text = ((int)GetValue(VALRORIO.AbilityType.tenacity, attrList)).ToString();
        // This stat is shown as a percentage with one decimal, so 0.253 shows as "25.3%".
        V19.text = ((GetValue(VALRORIO.AbilityType.violenceScale, attrList) * 100f).ToString("F1")) + "%";
    }

    void SetAttackRange(float percent) {
        // Written unscaled and without a format, unlike the percentage labels.
        V20.text = percent.ToString();
    }

    void SetShoot(float percent) {
        // The stat is scaled by 100 and bracketed, so 0.05 shows as "(5.0%)". The three setters
        // below format the same way.
        V15Per.text = "(" + (percent * 100f).ToString("F1") + "%)";
    }

    void SetMiss(float percent) {
        V16Per.text = "(" + (percent * 100f).ToString("F1") + "%)";
    }

    void SetCritical(float percent) {
        V17Per.text = "(" + (percent * 100f).ToString("F1") + "%)";
    }

    void SetTenacity(float percent) {
        V18Per.text = "(" + (percent * 100f).ToString("F1") + "%)";
    }
}
