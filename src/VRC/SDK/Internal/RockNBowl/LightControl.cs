/*
 * A MonoBehaviour whose public fields, serialized by Unity, hold a list of GameObjects and a list
 * of light sets, each pairing a name and integer index with a parent GameObject.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VRC.SDK.Internal.RockNBowl
{
	public class LightControl : MonoBehaviour
	{
		public void ApplyLights()
		{
		}

		private void Start()
		{
		}

		public void ClearLights()
		{
		}

		public void NextLightSet()
		{
		}

		public void PreviousLightSet()
		{
		}

		public void ToggleLights()
		{
		}

		public void ResetLights()
		{
		}

		public List<GameObject> LightmappedObjects;

		public List<LightControl.lightSet> lightSets;

		/// <summary>
		/// Without Serializable, Unity would not save or show lightSets entries.
		/// </summary>
		[Serializable]
		public struct lightSet
		{
			public string name;

			public int lightMapIndex;

			public GameObject groupParent;
		}
	}
}
