using System;

namespace RealisticEyeMovements
{
    /// <summary>
    /// Represents any Quaternion in serialized form.
    /// </summary>
    [Serializable]
    public struct SerializableQuaternion
    {
        /// <summary>
        /// The x component of the Quaternion
        /// </summary>
        public float x;
        /// <summary>
        /// The y component of the Quaternion
        /// </summary>
        public float y;
        /// <summary>
        /// The z component of the Quaternion
        /// </summary>
        public float z;
        /// <summary>
        /// The w component of the Quaternion
        /// </summary>
        public float w;
    }
}
