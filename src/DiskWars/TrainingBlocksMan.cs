/*
 * Holds shared training-block settings: a static instance field, the blocks, a spawn delay and
 * four materials.
 */
using UnityEngine;

namespace DiskWars
{
    public class TrainingBlocksMan : MonoBehaviour
    {
        public static TrainingBlocksMan Instance;

        public float waitTimeBeforeNewBlock;

        public TrainingBlock[] blocks;

        public Material insideActiveMat;

        public Material edgeActiveMat;

        public Material insideInactiveMat;

        public Material edgeInactiveMat;

        /// <summary>
        /// HideInInspector keeps this public coroutine handle out of the Unity inspector.
        /// </summary>
        [HideInInspector]
        public Coroutine spawnNewBlockRoutine;
    }
}
