/*
 * Builds a skill's display text for one level: the localized template keyed by the skill gid has
 * its $0 to $6 placeholders filled from that level's numeric fields.
 */
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.Conf.Extension
{
    public static class PBSkillConfExtension
    {
        public static string GetDescription(this PBSkillConf pbSkillConf, int level)
        {
            // level is a zero-based index into levelConfs; an index at or past the count returns
            // an empty string instead of throwing.
            if (pbSkillConf.levelConfs.Count <= level)
            {
                return string.Empty;
            }

            // For gid 42 the text key is skill_desc_42.
            var descriptionId = "skill_desc_" + pbSkillConf.gid;
            string description = App.Multilanguage.GetMutiText(descriptionId);

            var levelConf = pbSkillConf.levelConfs[level];
            // Only fields marked as specified are substituted; a placeholder with no specified
            // field stays in the text unchanged.
            if (levelConf.field0Specified)
            {
                description = Replace(description, "$0", levelConf.field0);
            }
            if (levelConf.field1Specified)
            {
                description = Replace(description, "$1", levelConf.field1);
            }
            if (levelConf.field2Specified)
            {
                description = Replace(description, "$2", levelConf.field2);
            }
            if (levelConf.field3Specified)
            {
                description = Replace(description, "$3", levelConf.field3);
            }
            if (levelConf.field4Specified)
            {
                description = Replace(description, "$4", levelConf.field4);
            }
            if (levelConf.field5Specified)
            {
                description = Replace(description, "$5", levelConf.field5);
            }
            if (levelConf.field6Specified)
            {
                description = Replace(description, "$6", levelConf.field6);
            }
            return description;
        }

        private static string Replace(string description, string pattern, float value)
        {
            // Whole values print without decimals and others with two: 5.0 becomes 5 and 1.5
            // becomes 1.50, with formatting that follows the current culture.
            int intValue = (int)value;
            if (intValue == value)
            {
                return description.Replace(pattern, intValue.ToString());
            }
            return description.Replace(pattern, value.ToString("0.00"));
        }
    }
}
