using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class SimpleAudioGain : MonoBehaviour
{
	public float gain;

	private AudioSource audioSource;

	/// <summary>
	/// Unity calls this on the audio thread; data holds interleaved samples across channels.
	/// </summary>
	private void OnAudioFilterRead(float[] data, int channels)
	{
	}

	private void Awake()
	{
	}
}
