/*
 * Holds button anchor transforms, and its Start and Update do nothing.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class ChapterButtons : MonoBehaviour
    {
        public Transform[] ButtonAnchors;

        void Start()
        {
            
        }

        void Update()
        {
            
        }
    }
}
