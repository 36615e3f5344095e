// Stand-in for the GoKit tween library: a tween is a behaviour moving a transform linearly.
using System;
using UnityEngine;

public class Go {
	public static GoTween to (Transform target, float duration, GoTweenConfig config) {
		return new GoTween { target = target, duration = duration, start = target.position, end = config.end };
	}
}

public class GoTweenConfig {
	internal Vector3 end;

	/// <summary>
	/// isRelative is ignored here; in GoKit, true makes endValue an offset from the start.
	/// </summary>
	public GoTweenConfig position (Vector3 endValue, bool isRelative) { end = endValue; return this; }
}

public class GoTween : MonoBehaviour {
	internal Transform target;
	internal float duration, elapsed;
	internal Vector3 start, end;
	Action<GoTween> onComplete;

	public void setOnCompleteHandler (Action<GoTween> handler) { onComplete = handler; }

	void Update () {
		elapsed += Time.deltaTime;
		target.position = start + (end - start) * Math.Min (elapsed / duration, 1);
		if (elapsed >= duration) {
			destroy ();
			onComplete (this);
		}
	}

	public void complete () { target.position = end; }
	public void destroy () { Destroy (this); }
}
