using System.Collections;
using UnityEngine;

// Effects on a slider (an HP or experience bar): a trailing part that shows the value just lost and
// fades out, and a tween of the value (through full and again from empty when it passes a level)
// that calls back when it ends.
public class UESliderEffect : MonoBehaviour
{
	private UISlider mSlider;
	private Coroutine mFade;
	private Coroutine mTween;

	// The value up to which the fading part reaches, and its alpha (0 when hidden).
	public float fadeValue;
	public float fadeAlpha;

	public static UESliderEffect Get(UISlider slider)
	{
		UESliderEffect effect = slider.GetComponent<UESliderEffect>();
		if (effect == null)
			effect = slider.gameObject.AddComponent<UESliderEffect>();
		effect.mSlider = slider;
		return effect;
	}

	public void ShowFadeOut(float value)
	{
		ShowFadeOut(value, 0.5f);
	}

	public void ShowFadeOut(float value, float duration)
	{
		HideFadeOut();
		fadeValue = value;
		fadeAlpha = 1f;
		mFade = StartCoroutine(Fade(duration));
	}

	public void HideFadeOut()
	{
		if (mFade != null)
			StopCoroutine(mFade);
		mFade = null;
		fadeAlpha = 0f;
	}

	public void PlayTween(float value, bool levelUp, NoneParamCallBack callback)
	{
		PlayTween(value, levelUp, callback, 0.5f);
	}

	public void PlayTween(float value, bool levelUp, NoneParamCallBack callback, float duration)
	{
		if (mTween != null)
			StopCoroutine(mTween);
		mTween = StartCoroutine(Tween(value, levelUp, callback, duration));
	}

	IEnumerator Fade(float duration)
	{
		for (float t = 0f; t < duration; t += Time.deltaTime)
		{
			fadeAlpha = 1f - t / duration;
			yield return null;
		}
		fadeAlpha = 0f;
		mFade = null;
	}

	IEnumerator Tween(float value, bool levelUp, NoneParamCallBack callback, float duration)
	{
		if (levelUp)
		{
			yield return StartCoroutine(Move(1f, duration * 0.5f));
			mSlider.value = 0f;
			duration *= 0.5f;
		}
		yield return StartCoroutine(Move(value, duration));
		mTween = null;
		if (callback != null)
			callback();
	}

	IEnumerator Move(float to, float duration)
	{
		float from = mSlider.value;
		for (float t = 0f; t < duration; t += Time.deltaTime)
		{
			mSlider.value = Mathf.Lerp(from, to, t / duration);
			yield return null;
		}
		mSlider.value = to;
	}
}
