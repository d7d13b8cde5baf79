/*
 * Alliance mail kinds numbered from 401 upward, with AllianceDeny ending the run at 409.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
	public enum AllianceMailType : int
	{
		AllianceAllow = 401,
		AllianceDismiss,
		AllianceKick,
		AlliancePromotion,
		AllianceDemotion,
		AllianceChangeChief,
		AllianceContribution,
		AllianceTech,
		AllianceDeny
	}
}
