using UnityEngine;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    /// <summary>
    /// Holds only the player name label reference and has no behavior of its own.
    /// </summary>
    public class SocialDialogFrameWrapper : MonoBehaviour
    {
        public UILabel PlayerNameLabel;
        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {

        }

    }
}
