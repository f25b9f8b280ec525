using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// Base of the modular pieces that can be switched on and off; they act only while IsActive.
	/// </summary>
	public class Enableable : MonoBehaviour
	{
		public bool IsActive { get; set; } = true;
	}
}
