// Stand-in for iTween: a tween does not animate; on its first frame it ends at its target and sends onupdate and oncomplete.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each tween is an iTween component on its target, listed in tweens until it ends. Time, delay,
/// easing and looping are ignored. Paths are followed along straight segments.
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear, easeInOutCubic, easeInOutExpo, easeInBack, easeOutBack, easeOutBounce
	}

	public enum LoopType
	{
		loop
	}

	public static List<Hashtable> tweens = new List<Hashtable>();

	Hashtable args;
	Action end;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		float to = Convert.ToSingle(args["to"]);
		Launch(target, args, () => Send(target, args["onupdate"], to));
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, () =>
		{
			Vector3[] path = args["path"] as Vector3[];
			Vector3 position = path != null ? path[path.Length - 1] : (Vector3)args["position"];
			if (args["islocal"] is bool && (bool)args["islocal"])
			{
				target.transform.localPosition = position;
			}
			else
			{
				target.transform.position = position;
			}
			Send(target, args["onupdate"], null);
		});
	}

	// A scale from and a shake both end where the target already is.
	public static void ScaleFrom(GameObject target, Hashtable args)
	{
		Launch(target, args, null);
	}

	public static void ShakePosition(GameObject target, Hashtable args)
	{
		Launch(target, args, null);
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
		{
			tweens.Remove(tween.args);
			Destroy(tween);
		}
	}

	public static Vector3 PointOnPath(Vector3[] path, float percent)
	{
		float t = Mathf.Clamp01(percent) * (path.Length - 1);
		int i = Math.Min((int)t, path.Length - 2);
		return Vector3.Lerp(path[i], path[i + 1], t - i);
	}

	public static Vector3 PointOnPath(Transform[] path, float percent)
	{
		return PointOnPath(Positions(path), percent);
	}

	public static void PutOnPath(GameObject target, Vector3[] path, float percent)
	{
		target.transform.position = PointOnPath(path, percent);
	}

	public static void PutOnPath(GameObject target, Transform[] path, float percent)
	{
		PutOnPath(target, Positions(path), percent);
	}

	// Gizmos are not drawn.
	public static void DrawPath(Transform[] path, Color color)
	{
	}

	static Vector3[] Positions(Transform[] path)
	{
		return Array.ConvertAll(path, node => node.position);
	}

	static void Launch(GameObject target, Hashtable args, Action end)
	{
		args["target"] = target;
		tweens.Add(args);
		iTween tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.end = end;
	}

	void Update()
	{
		// A stopped tween is no longer listed and ends without its messages.
		if (tweens.Remove(args))
		{
			if (end != null)
			{
				end();
			}
			Send(args["oncompletetarget"] as GameObject ?? gameObject, args["oncomplete"], null);
		}
		Destroy(this);
	}

	void OnDestroy()
	{
		tweens.Remove(args);
	}

	static void Send(GameObject receiver, object method, object value)
	{
		if (method == null)
		{
			return;
		}
		if (value == null)
		{
			receiver.SendMessage((string)method);
		}
		else
		{
			receiver.SendMessage((string)method, value);
		}
	}
}
