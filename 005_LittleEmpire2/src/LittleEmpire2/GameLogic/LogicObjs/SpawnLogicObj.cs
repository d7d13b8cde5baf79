/*
 * Logic object that hands its view GameObject to EffectMgr.RemoveEffect in its DestoryGameObject
 * override.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class SpawnLogicObj : LogicObj
    {
        public SpawnLogicObj()
        {
        }

        override protected void DestoryGameObject()
        {
            App.CurGame.EffectMgr.RemoveEffect(m_gameObj);
        }
    }
}
