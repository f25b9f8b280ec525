/*
 * Unity component with an Inspector-serialized yOffset float, whose Awake and Update callbacks
 * have empty bodies.
 */
using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
    public class UIIndicators : MonoBehaviour
    {
        public float yOffset;
        private Vector3 indicatorPosition;

        private void Awake()
        {
        }

        private void Update()
        {
        }
    }
}
