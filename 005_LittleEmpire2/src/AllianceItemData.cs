/*
 * Plain holder for an alliance's ranking, improvement and member count.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI;

public class AllianceItemData {
   public int ranking;
   public int improvement;
   public int membersNum;
}
