/*
 * Item kinds numbered from 1; physicalPower through magicCrystal take 1 to 12.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    
	public enum ItemType : int
	{
		physicalPower = 1,
		stamina,
		gold,
		mojo,
		key,
		treasureBox,
		instanceRefresh,
		warAvoid,
		skillFragment,
		honorStone,
		sweepingTicket,
		magicCrystal,
                /// <summary>
                /// This member is set to 14 explicitly, so 13 has no member.
                /// </summary>
                expItem = 14
	}
}
