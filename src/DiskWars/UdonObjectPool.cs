using System.Collections.Generic;
using UnityEngine;

namespace DiskWars
{
	/// <summary>
	/// Keeps up to a given number of copies of a prefab for each owner and hands out an idle one.
	/// </summary>
	public static class UdonObjectPool
	{
		private static readonly Dictionary<(GameObject, int), List<GameObject>> pools = new Dictionary<(GameObject, int), List<GameObject>>();

		/// <summary>
		/// Returns an inactive copy of the prefab from the owner's pool, making a new one while fewer
		/// than poolSize exist. Returns null when every copy is in use.
		/// </summary>
		public static GameObject FindInactiveObject(GameObject prefab, int poolSize, int ownerIndex)
		{
			var key = (prefab, ownerIndex);
			if (!pools.TryGetValue(key, out var pool))
				pools[key] = pool = new List<GameObject>();

			pool.RemoveAll(pooled => pooled == null);

			foreach (var pooled in pool)
				if (!pooled.activeSelf)
					return pooled;

			if (pool.Count >= poolSize)
				return null;

			var copy = Object.Instantiate(prefab);
			copy.SetActive(false);
			pool.Add(copy);
			return copy;
		}
	}
}
