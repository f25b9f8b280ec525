using System;
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	[Serializable]
	public class Team : ScriptableObject
	{
		public string teamName;

		public int maxPlayers;

		public GameObject[] spawn;

		/// <summary>
		/// Public, so Unity still serializes it, but HideInInspector keeps it out of the Inspector.
		/// </summary>
		[HideInInspector]
		public int sequentialSpawns;

		public int[] playerIds;

		public int score;
	}
}
