/*
 * Gives PBAttributeConf a GetText extension that returns the multilanguage text stored under its
 * nameId.
 */
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.Conf.Extension
{
    public static class PBAttributeConfExtension
    {
        public static string GetText(this PBAttributeConf pbAttributeConf)
        {
            return App.Multilanguage.GetMutiText(pbAttributeConf.nameId);
        }
    }
}
