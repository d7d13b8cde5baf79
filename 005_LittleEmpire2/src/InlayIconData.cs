/*
 * Holds a pair of integers, cond and time, set through its constructor.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

public class InlayIconData
{
    public int cond;
    public int time;
    public InlayIconData(int _cond, int _Time)
    {
        cond = _cond;
        time = _Time;
    }
}
