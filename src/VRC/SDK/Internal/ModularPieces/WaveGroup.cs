using System;
using UnityEngine;
using VRC;
using VRCSDK2;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// Holds settings for one enemy group. The last three fields are public, so Unity still
	/// serializes them, but HideInInspector keeps them out of the editor.
	/// </summary>
	[Serializable]
	// Token: 0x02000CE4 RID: 3300
	public class WaveGroup : MonoBehaviour
	{
		// Token: 0x0400452D RID: 17709
		public string groupName;

		// Token: 0x0400452E RID: 17710
		public VRC_ObjectSync enemyPrefab;

		// Token: 0x0400452F RID: 17711
		public int startWave;

		// Token: 0x04004530 RID: 17712
		public int endWave;

		// Token: 0x04004531 RID: 17713
		public int enemiesPerWave;

		// Token: 0x04004532 RID: 17714
		public float delayBetweenEnemies;

		// Token: 0x04004533 RID: 17715
		public float increasePerWave;

		// Token: 0x04004534 RID: 17716
		[HideInInspector]
		public float nextSpawnTime;

		// Token: 0x04004535 RID: 17717
		[HideInInspector]
		public int enemiesToSpawn;

		// Token: 0x04004536 RID: 17718
		[HideInInspector]
		public int currentEnemies;
	}
}
