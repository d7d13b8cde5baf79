/*
 * A parameterless void callback type, so handlers receive no data with the call.
 */
namespace LittleEmpire2.Base.Util
{   
    public delegate void TimeOverHandle();
}
