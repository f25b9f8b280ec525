/*
 * Holds three public float components in a serializable value type, next to methods and a V3
 * property that take or return a UnityEngine.Vector3.
 */
namespace VRC.SDK.Internal.MeetingBunker.EvsaDex
{
    /// <summary>
    /// Marking the struct serializable lets serializers such as Unity's store its public fields
    /// when it appears as a field of a serialized object.
    /// </summary>
    [System.Serializable]
    public struct Vector3Serializer
    {
        /// <summary>
        /// These three fields are the struct's whole state. Because it is a value type, assigning
        /// it or passing it by value copies all three.
        /// </summary>
        public float x;

        public float y;

        public float z;

        public void SetFromVector01(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 ToVector01()
        {
            return default(UnityEngine.Vector3);
        }

        public void SetFromVector02(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector03(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector04(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 ToVector02()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector03()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector04()
        {
            return default(UnityEngine.Vector3);
        }

        public void SetFromVector05(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 ToVector05()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector06()
        {
            return default(UnityEngine.Vector3);
        }

        public void SetFromVector06(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector07(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector08(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector09(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 ToVector07()
        {
            return default(UnityEngine.Vector3);
        }

        public void SetFromVector10(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector11(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector12(UnityEngine.Vector3 vector)
        {
        }

        public void SetFromVector13(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 ToVector08()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector09()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector10()
        {
            return default(UnityEngine.Vector3);
        }

        public void SetFromVector14(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 V3 => default(UnityEngine.Vector3);

        public void SetFromVector15(UnityEngine.Vector3 vector)
        {
        }

        public UnityEngine.Vector3 ToVector11()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector12()
        {
            return default(UnityEngine.Vector3);
        }

        public UnityEngine.Vector3 ToVector13()
        {
            return default(UnityEngine.Vector3);
        }
    }
}
