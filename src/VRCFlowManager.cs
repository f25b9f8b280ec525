/*
 * Defines a nested enum of named responses to a failed join, inside this partial MonoBehaviour.
 */
using UnityEngine;

public partial class VRCFlowManager : MonoBehaviour
{
	public enum JoinFailureAction
	{
		ShowUI,
		ClearDestinationWorld,
		TryAlternateInstance,
		RejoinInstance,
		SkipLogin,
		GoToErrorWorld,
		NoRetry,
		UseDefaultHomeWorld,
		GoToDefaultHome
	}
}
