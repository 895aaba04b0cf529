// A small working replacement for the NGUI widgets and tweens that the game's scripts call: labels,
// textures, sliders and inputs keep their values, and the tweens move their object over game time.
// It draws nothing; the host (StandIn) sends NGUI's OnClick and OnHover messages.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}

public class UIInput : MonoBehaviour
{
	public string value = "";
}

public class UISlider : MonoBehaviour
{
	float current;
	/// <summary>Kept in 0..1.</summary>
	public float value
	{
		get { return current; }
		set { current = value < 0f ? 0f : value > 1f ? 1f : value; }
	}
}

/// <summary>Moves a value from its current state to a target over duration seconds, then stops.</summary>
public abstract class UITweener : MonoBehaviour
{
	public bool ignoreTimeScale = true;
	public float duration;
	float factor;

	protected abstract void Sample(float t);

	protected static T Begin<T>(GameObject go) where T : UITweener
	{
		return go.GetComponent<T>() ?? go.AddComponent<T>();
	}

	/// <summary>Starts from the sampled value 0; a duration of 0 puts the value at its target at once.</summary>
	protected T Play<T>(float duration) where T : UITweener
	{
		this.duration = duration;
		factor = 0f;
		enabled = duration > 0f;
		Sample(duration > 0f ? 0f : 1f);
		return (T)this;
	}

	void Update()
	{
		factor += (ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime) / duration;
		if (factor >= 1f)
		{
			factor = 1f;
			enabled = false;
		}
		Sample(factor);
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	protected override void Sample(float t) { transform.localPosition = Vector3.Lerp(from, to, t); }

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		var tween = Begin<TweenPosition>(go);
		tween.from = go.transform.localPosition;
		tween.to = pos;
		return tween.Play<TweenPosition>(duration);
	}
}

public class TweenScale : UITweener
{
	public Vector3 from, to;
	protected override void Sample(float t) { transform.localScale = Vector3.Lerp(from, to, t); }

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		var tween = Begin<TweenScale>(go);
		tween.from = go.transform.localScale;
		tween.to = scale;
		return tween.Play<TweenScale>(duration);
	}
}

public class TweenRotation : UITweener
{
	public Vector3 from, to;
	protected override void Sample(float t) { transform.localRotation = new Quaternion { eulerAngles = Vector3.Lerp(from, to, t) }; }

	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
	{
		var tween = Begin<TweenRotation>(go);
		tween.from = go.transform.localRotation.eulerAngles;
		tween.to = rot.eulerAngles;
		return tween.Play<TweenRotation>(duration);
	}
}

public class TweenAlpha : UITweener
{
	public float from, to, value = 1f;
	protected override void Sample(float t) { value = from + (to - from) * t; }

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		var tween = Begin<TweenAlpha>(go);
		tween.from = tween.value;
		tween.to = alpha;
		return tween.Play<TweenAlpha>(duration);
	}
}
