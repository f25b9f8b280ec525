/*
 * Declares a component, listed under the VRTK scripts menu and derived from VRTK_BaseGrabAction,
 * that holds inspector settings for axis scaling and protected fields for previous and original
 * distances; no methods are defined here.
 */
using System;
using UnityEngine;

namespace VRTK.SecondaryControllerGrabActions
{
    [AddComponentMenu("VRTK/Scripts/SecondaryControllerGrabActions/VRTK_AxisScaleGrabAction")]
    public class VRTK_AxisScaleGrabAction : VRTK_BaseGrabAction
    {
        [Tooltip("The distance the secondary controller must be from the grabbed object to release the axis scaling action.")]
        public float ungrabDistance;
        [Tooltip("Does not allow the object to be scaled along a particular axis.")]
        public Vector3State lockAxis;
        [Tooltip("Ungrabbing and regrabbing the object will reset the scale start point and prevent it from snapping.")]
        public bool uniformScaling;
        /// <summary>
        /// The header groups the obsolete lock fields below in the inspector, and order 50 sets
        /// where it is drawn relative to other headers.
        /// </summary>
        [Header("Deprecated Settings", order = 50)]
        [Obsolete("The lockXAxis boolean has been deprecated in favour of the new lockAxis Vector3State parameter. This field will be removed in a future update.")]
        public bool lockXAxis;
        [Obsolete("The lockYAxis boolean has been deprecated in favour of the new lockAxis Vector3State parameter. This field will be removed in a future update.")]
        public bool lockYAxis;
        [Obsolete("The lockZAxis boolean has been deprecated in favour of the new lockAxis Vector3State parameter. This field will be removed in a future update.")]
        public bool lockZAxis;

        /// <summary>
        /// Holds a distance per axis as a Vector3, unlike the two single-float distances below.
        /// </summary>
        protected Vector3 previousAxisDistance;
        protected float previousGrabbedDistance;
        protected float originalGrabbedDistance;
    }
}
