// Stand-in for NGUI's widgets (UIWidget, UILabel, UISprite, TweenAlpha, UI2DSpriteAnimation): plain
// values and timing on the stand-in player loop, nothing drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

// Moves its object's widget alpha from `from` to `to` over `duration` seconds, after `delay`.
public class TweenAlpha : MonoBehaviour
{
	public float from;
	public float to = 1f;
	public float duration = 1f;
	public float delay;
	float elapsed;

	void Update ()
	{
		elapsed += Time.deltaTime;
		float t = duration <= 0 ? 1f : (elapsed - delay) / duration;
		if (t < 0)
			return;
		if (t > 1)
			t = 1;
		UIWidget widget = GetComponent<UIWidget> ();
		if (widget != null)
			widget.alpha = from + (to - from) * t;
		if (t >= 1)
			enabled = false;
	}
}

// Plays its frames once per Play; isPlaying holds while that run lasts.
public class UI2DSpriteAnimation : MonoBehaviour
{
	// One run: ten frames at twenty frames a second.
	const float runSeconds = 10 / 20f;
	float remaining;

	public bool isPlaying { get { return remaining > 0; } }

	public void Play () { remaining = runSeconds; }

	void Update ()
	{
		if (remaining > 0)
			remaining -= Time.deltaTime;
	}
}
