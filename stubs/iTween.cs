// Stand-in for the iTween add-on, which can't be had here: a small working replacement with the
// calls the scripts make. Values move over the host's frames to their targets; loop and pingPong
// run until Stop; OnComplete is sent to OnCompleteTarget when a tween ends. A new tween of the same
// kind on an object replaces the one running there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, easeOutBounce, easeInOutBounce, spring }
	public enum LoopType { none, loop, pingPong }

	static readonly List<iTween> running = new List<iTween>();
	static readonly System.Random shaking = new System.Random();

	GameObject target;
	string kind;
	Action<Vector3> write;
	Vector3 from, to, shake;
	float duration, elapsed;
	EaseType ease;
	LoopType loop;
	bool backwards;
	string onComplete;
	GameObject onCompleteTarget;

	/// <summary>Keys in any case; int, double or float values.</summary>
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i].ToString().ToLowerInvariant()] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		if (Local(args))
			Start(target, "move", args, () => target.transform.localPosition, v => target.transform.localPosition = v, false);
		else
			Start(target, "move", args, () => target.transform.position, v => target.transform.position = v, false);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Start(target, "scale", args, () => target.transform.localScale, v => target.transform.localScale = v, false);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		if (Local(args))
			Start(target, "rotate", args, () => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v, false);
		else
			Start(target, "rotate", args, () => target.transform.eulerAngles, v => target.transform.eulerAngles = v, false);
	}

	/// <summary>Turns by the given degrees about the object's own axes.</summary>
	public static void RotateBy(GameObject target, Hashtable args)
	{
		Start(target, "rotate", args, () => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v, true);
	}

	/// <summary>Shakes the rotation by up to "amount" degrees, less as it ends, then sets it back.</summary>
	public static void ShakeRotation(GameObject target, Hashtable args)
	{
		iTween tween = Start(target, "shake", args, () => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v, false);
		if (tween != null)
		{
			tween.shake = args["amount"] is Vector3 amount ? amount : new Vector3();
			tween.to = tween.from;
		}
	}

	/// <summary>Stops every tween on the object where it stands.</summary>
	public static void Stop(GameObject target)
	{
		running.RemoveAll(t => t.target == target);
	}

	static bool Local(Hashtable args) => args["islocal"] is bool local && local;

	static float Number(Hashtable args, string key, float otherwise) => args[key] == null ? otherwise : Convert.ToSingle(args[key]);

	static iTween Start(GameObject target, string kind, Hashtable args, Func<Vector3> read, Action<Vector3> write, bool by)
	{
		if (!target)
			return null;
		Vector3 from = read();
		Vector3 to = by ? from + new Vector3(Number(args, "x", 0), Number(args, "y", 0), Number(args, "z", 0))
			: new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
		float speed = Number(args, "speed", 0);
		var tween = new iTween
		{
			target = target,
			kind = kind,
			write = write,
			from = from,
			to = to,
			duration = speed > 0 ? (to - from).magnitude / speed : Number(args, "time", 1),
			ease = args["easetype"] is EaseType ease ? ease : EaseType.linear,
			loop = args["looptype"] is LoopType loop ? loop : LoopType.none,
			onComplete = args["oncomplete"] as string,
			onCompleteTarget = args["oncompletetarget"] as GameObject ?? target,
		};
		running.RemoveAll(t => t.target == target && t.kind == kind);
		running.Add(tween);
		return tween;
	}

	internal static void StopAll() => running.Clear();

	/// <summary>Called by the engine once a frame.</summary>
	internal static void Advance(float seconds)
	{
		foreach (var tween in running.ToList())
		{
			if (!running.Contains(tween))
				continue;
			if (!tween.target)
			{
				running.Remove(tween);
				continue;
			}
			tween.elapsed += seconds;
			float done = tween.duration <= 0 ? 1 : Math.Min(1, tween.elapsed / tween.duration);
			float eased = Ease(tween.ease, tween.backwards ? 1 - done : done);
			Vector3 value = tween.from + (tween.to - tween.from) * eased;
			if (tween.kind == "shake" && done < 1)
				value = tween.from + Vector3.Scale(tween.shake, new Vector3(Wobble(), Wobble(), Wobble())) * (1 - done);
			tween.write(value);
			if (done < 1)
				continue;
			if (tween.loop == LoopType.none)
			{
				running.Remove(tween);
				if (tween.onComplete != null && tween.onCompleteTarget)
					tween.onCompleteTarget.SendMessage(tween.onComplete);
				continue;
			}
			tween.elapsed = 0;
			if (tween.loop == LoopType.pingPong)
				tween.backwards = !tween.backwards;
		}
	}

	static float Wobble() => (float)(shaking.NextDouble() * 2 - 1);

	static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.easeOutBounce:
				return Bounce(t);
			case EaseType.easeInOutBounce:
				return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
			case EaseType.spring:
				return (float)(1 - Math.Cos(t * Math.PI * 3) * Math.Pow(1 - t, 2));
			default:
				return t;
		}
	}

	/// <summary>Falls to 1 and bounces back three times, each bounce lower.</summary>
	static float Bounce(float t)
	{
		float[] ends = { 1 / 2.75f, 2 / 2.75f, 2.5f / 2.75f, 1 };
		float[] tops = { 0, 0.75f, 0.9375f, 0.984375f };
		int i = 0;
		while (t > ends[i] && i < 3)
			i++;
		float middle = i == 0 ? 0 : (ends[i - 1] + ends[i]) / 2;
		return 7.5625f * (t - middle) * (t - middle) + tops[i];
	}
}
