// Stand-in for NGUI's EventDelegate: a callback, or a script and the name of its method, run when an event fires.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;
    Callback mCachedCallback;

    public EventDelegate(Callback call)
    {
        mCachedCallback = call;
        mTarget = call.Target as MonoBehaviour;
        mMethodName = call.Method.Name;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    bool oneShot;

    // A copied delegate (Instantiate keeps only the script and the name) finds the method by name.
    public void Execute()
    {
        if (mCachedCallback != null) mCachedCallback();
        else if (mTarget != null)
        {
            MethodInfo m = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null) m.Invoke(mTarget, null);
        }
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
        {
            if (del.oneShot) list.Remove(del);
            del.Execute();
        }
    }

    // As NGUI's, an event already in the list (the same script's same method) is not added again.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot = false)
    {
        var del = new EventDelegate(callback) { oneShot = oneShot };
        EventDelegate same = list.Find(d => d.SameAs(del));
        if (same != null) return same;
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) { if (!list.Exists(d => d.SameAs(ev))) list.Add(ev); }

    bool SameAs(EventDelegate other)
    {
        return mCachedCallback != null && other.mCachedCallback != null ? mCachedCallback == other.mCachedCallback
            : mTarget == other.mTarget && mMethodName == other.mMethodName;
    }
}
