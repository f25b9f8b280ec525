/*
 * Declares an obsolete lever component that extends VRTK_Lever with Inspector settings for spring
 * strength, damping, snapping to a limit and staying active.
 */
namespace VRTK
{
    using System;
    using UnityEngine;
    /// <summary>
    /// Code that references this class gets a compiler warning, not an error, because the attribute
    /// is given only a message.
    /// </summary>
    [ObsoleteAttribute(
"VRTK_SpringLever has been deprecated in  favour of using VRTK_Lever with the Spring Lever component attached. This class will be removed as of version 4.0.0.")]
    [AddComponentMenu(
"VRTK/Scripts/Interactions/VRTK_SpringLever")]
    public class VRTK_SpringLever : VRTK_Lever
    {
        /// <summary>
        /// These defaults apply when the component is first added; values saved in the Inspector
        /// replace them.
        /// </summary>
        [Tooltip(
"The strength of the spring affecting the lever.")]
        public float springStrength = 1000f;
        [Tooltip(
"The friction of the spring affecting the lever.")]
        public float springDamper = 100f;
        [Tooltip(
"Determines if the lever snaps to the nearest limit when the Interactable Object is released.")]
        public bool snapToNearestLimit;
        [Tooltip(
"Determines whether the lever is always activated.")]
        public bool alwaysActive;
        protected bool isSpringEngaged;
        protected bool isSnapPending;
    }
}
