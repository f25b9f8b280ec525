// Stand-in for HeathenEngineering's on-screen keyboard: the key type that the project's scripts name.
using UnityEngine;

namespace HeathenEngineering.OSK.v2
{
	public partial class OnScreenKeyboardKey : MonoBehaviour { }
}
