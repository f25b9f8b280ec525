using System;
using System.Collections;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Filters
{
    /// <summary>
    /// Derives from ScriptableObject so each filter is stored and configured as an asset.
    /// </summary>
    public abstract class AbstractPerformanceFilter : ScriptableObject
    {
        public enum FilterType
        {
            Rendering
        }

        /// <summary>
        /// The filter's limit for each rank, indexed by Rank; set on the asset.
        /// </summary>
        public float[] limits = new float[0];

        /// <summary>
        /// The avatar and the stats that the filter is running on, for the filters that keep them
        /// from IterateResults.
        /// </summary>
        protected GameObject targetObject;
        protected IPerformanceStats PerformanceStats;

        /// <summary>
        /// Reports messages to the handler and yields the filter's result; a filter without rules yields none.
        /// </summary>
        public virtual IEnumerator IterateResults(GameObject targetObject, IPerformanceStats preFilterStats, IPerformanceResult resultHandler)
        {
            yield break;
        }

        protected T GetFilterLimit<T>(Rank rank)
        {
            return (T)Convert.ChangeType(limits[(int)rank], typeof(T));
        }

        /// <summary>
        /// A value past the poor limit is Poor, past the average limit Average, else Excellent.
        /// </summary>
        protected static Rank CalculateRank(int value, int averageLimit, int poorLimit)
        {
            if (value > poorLimit)
                return Rank.Poor;
            return value > averageLimit ? Rank.Average : Rank.Excellent;
        }

        /// <summary>
        /// What a filter yields as its outcome: its rank (a null yield only waits a frame).
        /// </summary>
        protected static object Result(Rank rank)
        {
            return rank;
        }

        /// <summary>
        /// The components of that type on the avatar, inactive children included.
        /// </summary>
        protected T[] FindPerformanceStats<T>() where T : Component
        {
            return targetObject.GetComponentsInChildren<T>(true);
        }
    }
}
