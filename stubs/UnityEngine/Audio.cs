// Stand-in for the Unity engine's audio: AudioSource and AudioClip record what was asked; nothing plays.
namespace UnityEngine
{
	public enum AudioClipLoadType { DecompressOnLoad, CompressedInMemory, Streaming }

	public partial class AudioClip : Object
	{
		public float length { get; set; }
		public int frequency { get; set; } = 44100;
		public int channels { get; set; } = 1;
		public int samples { get; set; }
		public AudioClipLoadType loadType { get; set; }
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
			new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = (float)lengthSamples / frequency };
	}

	public partial class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float pitch { get; set; } = 1f;
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float spatialBlend { get; set; }
		public float time { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public bool isPlaying { get; private set; }
		/// <summary>The delay asked for by the last PlayDelayed, in seconds.</summary>
		public float playDelay { get; private set; }
		public void Play() { isPlaying = true; playDelay = 0f; }
		public void PlayDelayed(float delay) { isPlaying = true; playDelay = delay; }
		public void PlayOneShot(AudioClip c) => isPlaying = true;
		public void PlayOneShot(AudioClip c, float volumeScale) => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Pause() => isPlaying = false;
		public void UnPause() => isPlaying = true;
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}
}
