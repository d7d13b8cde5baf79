using System;

using UnityEngine;
using LittleEmpire2.Base.InfiniteList;

/// <summary>
/// Script used to forward drag and click input to a target object.
/// </summary>
public class DragRotate : MonoBehaviour
{
    public GameObject notifyObject;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnDrag(Vector2 delta)
    {
        notifyObject.SendMessage("Drag", delta);

    }

    void OnClick()
    {
        string animationName = "attack";
        // Random.Range with ints excludes the upper bound, so each of the three animations has a
        // one in three chance.
        var random = UnityEngine.Random.Range(0, 3);
        if (random == 0)
        {
            animationName = "attack";
        }
        else if (random == 1)
        {
            animationName = "play";
        }
        else
        {
            animationName = "critical";
        }
        notifyObject.SendMessage("PlayAnimation", animationName);
    }
}
