/*
 * A Unity component that holds two meshes, a mesh filter, a material, a mesh renderer, a starting
 * rotation, a child transform and a projected point for that child, all as public fields that
 * Unity serializes and other scripts can set. Each method as written has an empty body, and each
 * CheckState method returns false, so no call changes these fields.
 */
using Il2CppDummyDll;
using UnityEngine;

namespace AvatarCapture {
    /// <summary>
    /// Derives from MonoBehaviour, so instances are added to a GameObject with AddComponent or in
    /// the editor, not created with new.
    /// </summary>
    public class Imposter : MonoBehaviour {
        public Mesh mesh;

        public Mesh meshHiRez;

        public MeshFilter meshFilter;

        public Material material;

        public MeshRenderer meshRenderer;

        /// <summary>
        /// If never assigned, this holds the all-zero quaternion rather than Quaternion.identity.
        /// </summary>
        public Quaternion initialRotation;

        public Transform childTransform;

        public Vector3 projectedChildPoint;

        private void InternalStep1() { }

        public bool CheckState1() { return default(bool); }

        public void ApplyState1(bool enabled, float amount) { }

        public bool CheckState2() { return default(bool); }

        public void ApplyState2(bool enabled, float amount) { }

        public void ApplyState3(bool enabled, float amount) { }

        public void ApplyState4(bool enabled, float amount) { }

        public void ApplyState5(bool enabled, float amount) { }

        public void ApplyState6(bool enabled, float amount) { }

        private void InternalStep2() { }

        private void InternalStep3() { }

        private void InternalStep4() { }

        public void ApplyState7(bool enabled, float amount) { }

        private void InternalStep5() { }

        /// <summary>
        /// Unity calls Start once, before the first frame update after the component is enabled.
        /// </summary>
        private void Start() { }

        private void InternalStep6() { }

        private void InternalStep7() { }

        public void ApplyState8(bool enabled, float amount) { }

        private void InternalStep8() { }

        public void ApplyState9(bool enabled, float amount) { }

        public void ApplyState10(bool enabled, float amount) { }

        public void ApplyState11(bool enabled, float amount) { }

        public bool CheckState3() { return default(bool); }

        private void InternalStep9() { }

        private void InternalStep10() { }

        private void InternalStep11() { }

        private void InternalStep12() { }

        public bool CheckState4() { return default(bool); }

        public bool CheckState5() { return default(bool); }

        public bool CheckState6() { return default(bool); }

        public bool CheckState7() { return default(bool); }

        public bool CheckState8() { return default(bool); }

        private void InternalStep13() { }

        public void ApplyState12(bool enabled, float amount) { }

        public void ApplyState13(bool enabled, float amount) { }
    }
}
