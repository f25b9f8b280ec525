using UnityEngine;
using DG.Tweening;

/// <summary>
/// The ease and duration of a TweenButton state; set on each state object of a style.
/// </summary>
public class UITweenStyle : MonoBehaviour
{
	public Ease ease;

	public float duration;
}

/// <summary>
/// Plays a UI element's sounds through the AudioSource beside it: the click clip for a press,
/// the move-over clip otherwise.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class Sound : MonoBehaviour
{
	public UISoundCollection sounds;

	public void Play(bool pressed)
	{
		AudioSource source = GetComponent<AudioSource>();
		source.clip = pressed ? sounds.Click : sounds.MoveOver;
		source.Play();
	}
}
