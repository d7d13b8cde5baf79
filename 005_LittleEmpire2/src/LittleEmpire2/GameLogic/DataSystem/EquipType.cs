/*
 * Equipment kinds from Weapon 1 to Decoration 4; 0, the default, has no member.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
	public enum EquipType : int
	{
		Weapon = 1,
		Armor,
		Helmet,
		Decoration
    }
}
