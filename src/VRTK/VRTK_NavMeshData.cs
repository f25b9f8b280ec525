using UnityEngine;

namespace VRTK
{
	// Token: 0x0200098F RID: 2447
	[AddComponentMenu("VRTK/Scripts/Utilities/VRTK_NavMeshData")]
	public class VRTK_NavMeshData : MonoBehaviour
	{
		// Token: 0x04003430 RID: 13360
		[Tooltip("The radius from the user in which to show the navigation mesh. A radius of 0f will show the entire navigation mesh.")]
		public float distanceLimit;

		// Token: 0x04003431 RID: 13361
		[Tooltip("The NavMeshAreas that should be drawn as part of the navigation mesh if `Show Navigation Mesh On Startup` isenabled. There are 32 navigation areas to pick from and the ValidAreas bitmask can be calculated with the `CalculateValidAreasBitMask()` method.")]
		public int validAreas;
	}
}
