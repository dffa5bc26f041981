using UnityEngine;

// An effect on a slider (Lua: UESliderEffect.Get(slider)): the value tweens to a target over a time and
// then calls back; the part that was lost can show as a fading bar (its art draws nothing here).
public class UESliderEffect : MonoBehaviour
{
	UISlider slider;
	float from, to, duration, elapsed;
	bool playing;
	NoneParamCallBack onFinished;
	// The fading part: the value it shows from and the time it takes.
	float fadeValue, fadeTime;
	bool fading;

	public static UESliderEffect Get(UISlider slider)
	{
		UESliderEffect effect = slider.GetComponent<UESliderEffect>();
		if (effect == null)
			effect = slider.gameObject.AddComponent<UESliderEffect>();
		effect.slider = slider;
		return effect;
	}

	public void ShowFadeOut(float value)
	{
		ShowFadeOut(value, 0.5f);
	}

	public void ShowFadeOut(float value, float time)
	{
		fadeValue = value;
		fadeTime = time;
		fading = true;
	}

	public void HideFadeOut()
	{
		fading = false;
	}

	public void PlayTween(float value, bool fadeOut, NoneParamCallBack finished)
	{
		PlayTween(value, fadeOut, finished, 0.3f);
	}

	// Tweens the slider to the value in the time; with fadeOut the part lost shows fading meanwhile.
	public void PlayTween(float value, bool fadeOut, NoneParamCallBack finished, float time)
	{
		from = slider.value;
		to = value;
		duration = time;
		elapsed = 0f;
		onFinished = finished;
		playing = true;
		if (fadeOut && value < from)
			ShowFadeOut(from, time);
	}

	void Update()
	{
		if (!playing)
			return;
		elapsed += Time.deltaTime;
		float t = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
		slider.value = Mathf.Lerp(from, to, t);
		if (t < 1f)
			return;
		playing = false;
		HideFadeOut();
		if (onFinished != null)
			onFinished();
	}
}
