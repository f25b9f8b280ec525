// Stand-in for the Unity engine's Android bridge: the types that the project's scripts name; no Java runs here.
namespace UnityEngine
{
	public partial class AndroidJavaObject { }
}
