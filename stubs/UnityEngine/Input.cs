// Stand-in for the Unity engine's input: key codes only; no device is read.
namespace UnityEngine
{
	public enum KeyCode { None = 0 }
}
