using System;

namespace RealisticEyeMovements {
    /// <summary>
    /// Marked serializable so its three float fields can be stored and restored.
    /// </summary>
    [Serializable]
    public struct SerializableVector3 {
        public float x, y, z;
    }
}
