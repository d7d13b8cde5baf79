/*
 * Inspector-only holder for a tab object, its tab names and its content sprites, with no
 * behaviour.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI.Components
{
    [Serializable]
    public class TabPanel : MonoBehaviour
    {
        public UnityEngine.Object TabObj;

        public List<string> TabNames;

        public List<UISprite> TabContents;

        void Start()
        {
        }

        void Update()
        {
        }
    }
}
