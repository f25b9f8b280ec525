/*
 * Holds the editor settings and runtime state for a throwable disc on a GameObject that also
 * carries a station, a rigidbody and a data storage. Its public fields are set in the inspector,
 * while its private fields have no initializers and start at their C# defaults.
 */
using UnityEngine;
using VRCSDK2;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// RequireComponent makes Unity add a VRC_Station, Rigidbody and VRC_DataStorage when this
	/// component is added in the editor, and blocks removing them while it stays attached.
	/// </summary>
	[RequireComponent(typeof(VRC_Station), typeof(Rigidbody), typeof(VRC_DataStorage))] public class DiscWeapon : MonoBehaviour
    {
        [TooltipAttribute("Player slot that owns this disc")] public int player;

        /// <summary>
        /// RangeAttribute only limits the inspector slider to 0..1, so a value assigned from code
        /// is not clamped.
        /// </summary>
        [TooltipAttribute("Threshold for dot product between normal of wall and direction of weapon before it changes to return-to-sender mode")] [HeaderAttribute("Disc settings")] [RangeAttribute(0, 1)] public float dotValueBeforeReturn;

        [TooltipAttribute("Time dot product must be above 0 before return-to-sender mode is initiated")] [RangeAttribute(0, 5)] public float timeAbovedotValue;

        [TooltipAttribute("Minimum velocity before enabling return to sender mode\n(distance of 'boost area', teleports to this distance)")] [RangeAttribute(0, 80000)] public float minVelocityBeforeReturn;

        [TooltipAttribute("Time velocity must be under value before return-to-sender mode is initiated")] [RangeAttribute(0, 5)] public float minVelocityTime;

        [TooltipAttribute("After a time has passed, return-to-sender mode is forced.\n(If set to a bounce mode)")] [RangeAttribute(0, 5)] public float timeBeforeForcedReturn;

        [TooltipAttribute("Max Speed of disc")] [HeaderAttribute("Projectile settings")] [RangeAttribute(0, 80000)] public float moveSpeed;

        [TooltipAttribute("Speed of rotation")] [RangeAttribute(0, 360)] public float rotSpeed;

        [TooltipAttribute("Start strenght of gravity when disc is returning")] [HeaderAttribute("Gravity of disc when returning (NOT WORKING)")] [RangeAttribute(0, 1)] public float gravityStrenght;

        [TooltipAttribute("Minimum distance before disc despawns")] [RangeAttribute(0, 1)] public float minDistance;

        [TooltipAttribute("Disc pickup gets reenabled when shield is disabled")] public GameObject shield;

        [TooltipAttribute("Position that disc should be at when idle. Disc will return to pickup's position if this is not set")] public Transform idlePosition;

        [TooltipAttribute("Colliders that should collide when disc is returning to sender.\n(NOT WORKING)")] public Collider[] discColliders;

        [TooltipAttribute("Base station colliders that disc should collide with when returning to player")] public Collider[] baseStationColliders;

        /// <summary>
        /// HideInInspector keeps this public field serialized but hides it from the inspector.
        /// </summary>
        [HideInInspector] public VRC_DataStorage dataStorage;

        [HideInInspector] public bool repositioning;

        /// <summary>
        /// Private fields like this timer are not serialized by Unity, so they begin at 0, false or
        /// null rather than keeping saved values.
        /// </summary>
        private float dotTimer;

        private bool isReturning;

        private float velocityTimer;

        private float forcedReturnTimer;

        private Rigidbody discRigidbody;

        private bool isThrown;

        private bool isHeld;

        private bool isInitialized;

        private float currentGravity;

        private VRC_Pickup pickup;
    }
}
