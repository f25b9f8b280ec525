// Stand-in for the Unity engine's events (UnityEngine.Events) and scene loading
// (UnityEngine.SceneManagement): the events call their listeners in order; the rest are only named.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public partial class UnityEvent
	{
		private readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void Invoke() { foreach (var call in listeners.ToArray()) call(); }
	}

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
