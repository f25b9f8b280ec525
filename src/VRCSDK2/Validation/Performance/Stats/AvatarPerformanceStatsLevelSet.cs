using UnityEngine;

namespace VRCSDK2.Validation.Performance.Stats
{
	// Token: 0x0200055D RID: 1373
	public class AvatarPerformanceStatsLevelSet : ScriptableObject
	{
		// Token: 0x04002504 RID: 9476
		[UnityEngine.Serialization.FormerlySerializedAs("Excellent")]
		public AvatarPerformanceStatsLevel excellent;

		// Token: 0x04002505 RID: 9477
		public AvatarPerformanceStatsLevel good;

		// Token: 0x04002506 RID: 9478
		public AvatarPerformanceStatsLevel medium;

		// Token: 0x04002507 RID: 9479
		[UnityEngine.Serialization.FormerlySerializedAs("Poor")]
		public AvatarPerformanceStatsLevel poor;
	}
}
