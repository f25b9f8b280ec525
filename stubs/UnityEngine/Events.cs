// Stand-in for the Unity engine's events (UnityEngine.Events) and scene loading
// (UnityEngine.SceneManagement): types that are only named.
namespace UnityEngine.Events
{
	public partial class UnityEvent { }
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { }
}
