// Stand-in for the Unity engine's audio: AudioSource and AudioClip record what was asked; nothing plays.
namespace UnityEngine
{
	public enum AudioClipLoadType { DecompressOnLoad, CompressedInMemory, Streaming }

	public partial class AudioClip : Object
	{
		public float length { get; set; }
		public int frequency { get; set; } = 44100;
		public AudioClipLoadType loadType { get; set; }
	}

	public partial class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float pitch { get; set; } = 1f;
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool isPlaying { get; private set; }
		/// <summary>The delay asked for by the last PlayDelayed, in seconds.</summary>
		public float playDelay { get; private set; }
		public void Play() { isPlaying = true; playDelay = 0f; }
		public void PlayDelayed(float delay) { isPlaying = true; playDelay = delay; }
	}
}
