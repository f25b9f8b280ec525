using UnityEngine;
using UnityEngine.SceneManagement;
using VRC;
using VRC.Udon;
using VRCSDK2;

namespace VRC.SDK.Internal.Shootout
{
	// Token: 0x02000D38 RID: 3384
	public class CantShootThru : MonoBehaviour
	{
		// Token: 0x040046F5 RID: 18165
		public bool allowTeamShoot;

		// Token: 0x040046F6 RID: 18166
		public string teamName;
	}
}
