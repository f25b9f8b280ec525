using System;
using UnityEngine;

namespace VRTK
{
	// Token: 0x02000993 RID: 2451
	[Serializable]
	public class VRTK_SDKInputOverrideType
	{
		// Token: 0x0400343C RID: 13372
		[Header("Override Types")]
		[Tooltip("The currently selected SDK Setup. This cannot be changed after the headset has been detected.")]
		public VRTK_SDKSetup loadedSDKSetup;

		// Token: 0x0400343D RID: 13373
		[Tooltip("Which controller to return the state of when the method is called.")]
		public SDK_BaseController.ControllerType controllerType;
	}
}
