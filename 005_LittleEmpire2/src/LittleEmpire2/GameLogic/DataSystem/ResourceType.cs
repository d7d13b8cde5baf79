/*
 * Resource identifiers in a high numeric block that starts at 98000001.
 */
namespace LittleEmpire2.GameLogic.DataSystem {
    public enum ResourceType : int {
        /// <summary>
        /// The later members count up from this value, as their trailing comments show, so power is
        /// 98000010.
        /// </summary>
        gold = 98000001,
        mojo,// = 98000002
        bindingMojo,// = 98000003
        stamina,// = 98000004
        xp,// = 98000005
        hero_xp,// = 98000006
        population,// = 98000007
        heroMedal,// = 98000008
        allianceContribution,// = 98000009
        power// = 98000010
    }
}
