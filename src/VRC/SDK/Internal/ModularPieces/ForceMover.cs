/*
 * Pushes rigidbodies that enter this object's trigger along its local forward axis, scaled by
 * force and only while the inherited IsActive flag is true. Each helper follows one pattern and
 * differs only in which axis, or its negation, sets the direction.
 */
using UnityEngine;

namespace VRC.SDK.Internal.ModularPieces
{
    public class ForceMover : Enableable
    {
        /// <summary>
        /// Scales a unit-length axis, so this value is the push's magnitude; a negative value
        /// reverses the direction and zero adds nothing.
        /// </summary>
        public float force;

        private void ApplyForwardForce(Collider other)
        {
            if (IsActive)
            {
                // Direction is in world space, so rotating this object turns the push: force 10
                // gives a length-10 vector along forward.
                other.GetComponent<Rigidbody>()
                    ?.AddForce(transform.forward * force);
            }
        }

        private void ApplyUpForce(Collider other)
        {
            if (IsActive)
            {
                other.GetComponent<Rigidbody>()
                    ?.AddForce(transform.up * force);
            }
        }

        private void ApplyRightForce(Collider other)
        {
            if (IsActive)
            {
                other.GetComponent<Rigidbody>()
                    ?.AddForce(transform.right * force);
            }
        }

        private void ApplyLeftForce(Collider other)
        {
            if (IsActive)
            {
                // Left is the negated right axis, since Transform has no left vector.
                other.GetComponent<Rigidbody>()
                    ?.AddForce(-transform.right * force);
            }
        }

        private void ApplyDownForce(Collider other)
        {
            if (IsActive)
            {
                other.GetComponent<Rigidbody>()
                    ?.AddForce(-transform.up * force);
            }
        }

        private void ApplyBackwardForce(Collider other)
        {
            if (IsActive)
            {
                other.GetComponent<Rigidbody>()
                    ?.AddForce(-transform.forward * force);
            }
        }

        /// <summary>
        /// Fires once per entering collider, so a body staying inside gets no further pushes.
        /// </summary>
        private void OnTriggerEnter(Collider other)
        {
            ApplyForwardForce(other);
        }
    }
}
