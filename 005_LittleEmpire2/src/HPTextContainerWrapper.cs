/*
 * Pools 60 floating-text items made from textItem. ShowHp takes an unused item, puts it at the
 * front of the used list and starts it. OneDeadItemBack finishes the oldest used item at the tail
 * and returns it to the unused pool. Items therefore expire in the order they were shown.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.LogicObjs;
using VALRORIO;

public class HPTextContainerWrapper : MonoBehaviour
{
    private LinkedList<HPTextHelper> m_usedList = new LinkedList<HPTextHelper>();
    private LinkedList<HPTextHelper> m_unUsedList = new LinkedList<HPTextHelper>();

    public GameObject textItem;

    void Start()
    {
        m_usedList.Clear();
        for (int n = 0; n < 60; n++)
        {
            GameObject item = Instantiate(textItem) as GameObject;
            item.transform.parent=transform;
            m_unUsedList.AddLast(item.GetComponent<HPTextHelper>());
        }
    }

    public void ShowHp(Vector3 pos, Transform camTr, string strInfo, EHPShowType decreaseByhero, DamageType damageType, bool isNotMove)
    {
        HPTextHelper usucab = null;
        if (m_unUsedList.Count > 0)
        {
            usucab = m_unUsedList.Last.Value;
            m_unUsedList.RemoveLast();
        }
        else
        {
            // When all 60 items are in use, the oldest one still showing is taken over and
            // restarted.
            usucab = m_usedList.Last.Value;
            m_usedList.RemoveLast();
        }
        m_usedList.AddFirst(usucab);

        usucab.gameObject.SetActive(true);
        usucab.StartMove(pos, strInfo, decreaseByhero, damageType, isNotMove);

        // The whole container is turned to face the camera on every show.
        transform.forward = camTr.forward;
    }

    public void OneDeadItemBack()
    {
        if (m_usedList.Count > 0)
        {
            HPTextHelper tempCab = m_usedList.Last.Value;
            tempCab.Finish();
            m_usedList.RemoveLast();
            m_unUsedList.AddLast(tempCab);
        }
    }
}
