/*
 * Passes clicks on to subscribers of the Click event, handing over the button itself; with no
 * subscribers, a click does nothing.
 */
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class AdventureEntryBtn : MonoBehaviour
    {
        public event System.Action<AdventureEntryBtn> Click;

        void Start()
        {
        }

        void OnClick()
        {
            if (Click != null)
            {
                Click(this);
            }
        }
    }
}
