/*
 * Keeps inspector-editable settings for one named shader parameter: a slider value and a step
 * size.
 */
using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
    public class ShaderSlider : MonoBehaviour
    {
        public string parameterToControl;
        /// <summary>
        /// The Range attribute only bounds the inspector slider to 0–1; values set from code are
        /// not clamped.
        /// </summary>
        [Range(0, 1)]
        public float value;
        
        private bool initialized;
        private Renderer targetRenderer;
        public float increment;

        private void Update() { }
    }
}
