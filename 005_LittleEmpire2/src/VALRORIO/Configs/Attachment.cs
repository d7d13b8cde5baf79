/*
 * Holds equipment and artifact settings. An AttachmentConfig pairs an id with abilities,
 * ArtifactConfig adds spell data, and EquipConfig builds an AttachmentConfig for a given level.
 */
using VALRORIO;

namespace VALRORIO.Configs
{
    /// <summary>
    /// 附加属性设置类
    /// </summary>
    public class AttachmentConfig
    {
        public int id;
        public Ability[] abilities;
        /// <summary>
        /// 构建一个附加属性对象
        /// </summary>
        public void Initiate(int i, Ability[] a)
        {
            id = i;
            abilities = a;
        }
    }
    /// <summary>
    /// 神器设置类
    /// </summary>
    public class ArtifactConfig : AttachmentConfig
    {
        public int cooldown;
        public SpellConfig spell;
        public int quality;
        /// <summary>
        /// Sets the id, abilities and spell. cooldown and quality are left as they were.
        /// </summary>
        public void Initiate(int id, Ability[] ab, SpellConfig spell)
        {
            base.Initiate(id, ab);
            this.spell = spell;
        }
    }
    /// <summary>
    /// 装备附加属性设置类
    /// </summary>
    public class EquipConfig
    {
        /// <summary>
        /// 装备Id
        /// </summary>
        public int id;
        //装备提供的属性类型
        public AbilityType[] abtype;
        //每级属性值的下界
        public float[] baseAbValue;
        //每级属性提升值
        public float[] increment;

        public int rank;

        public EquipConfig(int id)
        {
            this.id = id;
        }
        /// <summary>
        /// 获取一个装备的附加属性
        /// </summary>
        /// <param name="level">当前的等级</param>
        /// <returns>附加属性</returns>
        public AttachmentConfig getAttachment(int level)
        {
            // Each ability value is the base plus level times the increment at the same index, so
            // baseAbValue and increment need at least as many entries as abtype. For example, a
            // base of 10 and an increment of 2 at level 3 give 16. Every call returns a new
            // object.
            var ab = new Ability[abtype.Length];
            for (int i = 0; i < abtype.Length; ++i)
            {
                ab[i] = new Ability(abtype[i], baseAbValue[i] + level * increment[i]);
            }
            AttachmentConfig attachment = new AttachmentConfig();
            attachment.Initiate(id, ab);
            return attachment;
        }
    }
}
