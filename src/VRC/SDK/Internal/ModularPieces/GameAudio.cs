/*
 * Holds two assignable audio clips on a GameObject that Unity guarantees also carries an
 * AudioSource.
 */
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// Unity adds an AudioSource when this component is attached and blocks removing that source
	/// while this component remains.
	/// </summary>
	[RequireComponent(typeof(AudioSource))]
	public class GameAudio : MonoBehaviour
	{
		public AudioClip gameStartAudio;

		public AudioClip gameOverAudio;

		private AudioSource audioSource;

		private void Awake()
		{
		}

		private void Start()
		{
		}
	}
}
