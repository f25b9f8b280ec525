/*
 * Unity component holding lists of TestSerialized values for Unity to serialize with the object.
 */
using System.Collections.Generic;
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	public class TestGeneric : MonoBehaviour
	{
		/// <summary>
		/// Private and without SerializeField, so Unity does not serialize this list or show it in
		/// the inspector.
		/// </summary>
		private List<TestSerialized> testPrivate;

		public List<TestSerialized> testPublic2;

		public List<TestSerialized> testPublic3;

		private void OnNetworkReady()
		{
		}

		private void Update()
		{
		}

		private void Start()
		{
		}
	}
}
