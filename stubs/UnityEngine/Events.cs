// Stand-in for the Unity engine's events (UnityEngine.Events) and scene loading
// (UnityEngine.SceneManagement): the typed event calls its listeners in order; the rest are only named.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public partial class UnityEvent { }

	public delegate void UnityAction<T0>(T0 arg0);

	public partial class UnityEvent<T0>
	{
		private readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) => listeners.Add(call);
		public void Invoke(T0 arg0) { foreach (var call in listeners.ToArray()) call(arg0); }
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { }
}
