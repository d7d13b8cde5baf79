/*
 * Dialog callback types: one receives a bool result, and the other two take no arguments.
 */
namespace LittleEmpire2.GameLogic.UI
{
    public delegate void DialogEventHandler(bool result);

    public delegate void DialogFeature1EventHandler();

    public delegate void DialogFeature2EventHandler();
}
