using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
	/// <summary>
	/// Layer masks that the shootout's casts add to the named layers.
	/// </summary>
	public static class Layers
	{
		public static readonly int EnvironmentProps = LayerMask.GetMask("EnvironmentProps");
	}
}
