using System;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

#pragma warning disable 0108
#pragma warning disable 0618
#pragma warning disable 0414 // possibly unused field

namespace RealisticEyeMovements
{
    /// <summary>
    /// As a MonoBehaviour its public fields are serialized by Unity, but auto-properties such as
    /// saccadeLimit, tiredness and initialized are not, so those values start at their type
    /// defaults on each load until set in code.
    /// </summary>
    public class EyeAndHeadAnimator : MonoBehaviour
    {
#region Enums

        /// <summary>
        /// The headBoneType field has no initializer, so it starts as None, the zero value of this
        /// enum.
        /// </summary>
        private enum BoneType
        {
            None,
            Mecanim,
            FinalIK,
            Transform
        }

        /// <summary>
        /// Slow is the zero value, so the private eyeSpeedTowardsTarget field starts as Slow until
        /// assigned.
        /// </summary>
        public enum EyeSpeedTowardsTargetRotation
        {
            Slow,
            Fast
        }

        private enum EyeToUse
        {
            EyesCenter,
            LeftEye,
            RightEye,
            Mouth
        }

        /// <summary>
        /// Idle is the zero value, so eyelidPhase starts at Idle without an explicit initializer.
        /// </summary>
        private enum EyelidPhase
        {
            Idle,
            Closing,
            KeepingClosed,
            Opening
        }

        public enum EyeAndHeadTiming
        {
            Simultaneous,
            EyesFirst,
            HeadFirst
        }

        /// <summary>
        /// The eyeTargetType field defaults to StraightAhead because it is the first, zero-valued
        /// member.
        /// </summary>
        private enum EyeTargetType
        {
            StraightAhead,
            ClearingTargetPhase1,
            ClearingTargetPhase2,
            GeneralDirection,
            SpecificThing,
            Face
        }

        #endregion

        private const float kMecanimMod = 0.0f;
        private const float kNonMecanimMod = 0.0f;
        private const float kFacialCenterEyeRatio = 70.0f;
        private const float kFacialCenterEyeRatioCompensation = 60.0f;

        /// <summary>
        /// Outside code can only subscribe or unsubscribe; the backing delegate is null while there
        /// are no subscribers, so raising it needs a null check.
        /// </summary>
        public event Action RecoveryRemainingEvent;

        /// <summary>
        /// HideInInspector keeps this public field off the inspector, but Unity still serializes
        /// it, so a value saved in a scene or prefab replaces the 1.0 default.
        /// </summary>
        [HideInInspector]
        public float headSpeedModifier = 1.0f;

        [HideInInspector]
        public float headWeight = 1.0f;

        [HideInInspector]
        public Transform headBoneNonMecanimXform;

        private Quaternion headBoneNonMecanimRotation = Quaternion.identity;

        private BoneType headBoneType;

        public bool useMicroSaccades;

        public bool useMacroSaccades;

        public bool kDrawSightlinesInEditor;

        [HideInInspector]
        public ControlData controlData;

        [Tooltip("The minimum length of time between blinks, in seconds.")]
        public float kMinNextBlinkTime = 2.2f;

        [Tooltip("The maximum length of time between blinks, in seconds.")]
        public float kMaxNextBlinkTime = 6f;

        [Tooltip("If enabled, the eyelids will follow looking up or down.")]
        public bool eyelidsFollowEyesVertically;

        /// <summary>
        /// Readable by any caller but assignable only inside this class.
        /// </summary>
        public float saccadeLimit { get; private set; }

        private bool blinkingEnabled;

        private bool isBlinking;

        private float blinkDuration;

        private EyelidPhase eyelidPhase;

        private float eyelidPhaseTime;

        private float nextBlinkTime;

        private bool blinkQueued;

        /// <summary>
        /// The four limits rise in order, 0.085, 0.105, 0.12 and 0.15, so code comparing against
        /// them in sequence moves through increasingly wide bands.
        /// </summary>
        private const float kDeviationLimit1 = 0.085f;
        private const float kDeviationLimit2 = 0.105f;
        private const float kDeviationLimit3 = 0.12f;
        private const float kDeviationLimit4 = 0.15f;
        private const float kEyeIndependentMotion = 0.05f;

        [Tooltip("Determines how far the eyes can move (in degrees). 0 means the eyes are locked straight ahead, but that goes against the whole purpose of the REM system, which is to perform these saccades.")]
        public float maxEyeHorizAngle = 40f;

        /// <summary>
        /// By default the inward limit of 20 degrees is half the 40-degree limit of
        /// maxEyeHorizAngle.
        /// </summary>
        [Tooltip("Determines how far the eyes can move towards the nose (in degrees)")]
        public float maxEyeHorizAngleTowardsNose = 20f;

        /// <summary>
        /// The [Range] runs from kMinCrossEyeCorrection to kMaxCrossEyeCorrection (2 to 3.5), so
        /// the inspector slider cannot reach the 0 the tooltip suggests for flat eyes.
        /// </summary>
        [Tooltip("Determines the cross-eye correction on this character. In actuality, the eyes use separate motors, and humans have divergence but not convergence because looking inward is a possibility. This means each eye has a different angle to look and must compensate at different rates. If the character has flat texture eyeballs (usually found on lower quality character models), this should be set to 0 because there won't be any depth in the iris. If the character is non-human or the eyeballs look out of sync, adjust this number up or down to make it align well. In the end, the farther the eyes are apart, the higher this number must be.")]
        [Range(kMinCrossEyeCorrection, kMaxCrossEyeCorrection)]
        public float crossEyeCorrection = 2f;

        /// <summary>
        /// The Range attribute clamps only the inspector slider; a script can still assign a value
        /// outside 0 to 1, and the same holds for limitHeadAngle below.
        /// </summary>
        [Tooltip("User-set value for nervousness. This makes the eyes move with more or less stability. The nervousness level is proportioned to the MAX_EYE_HORIZ_ANGLE value. 0.1 is steady, 0.2 is just fine, 0.4+ is pretty nervous")]
        [Range(0.0f, 1.0f)]
        public float nervousness = 0.15f;

        [Tooltip("If an IK system or animation has the head doing spastic or unusually fast movements, turning this on will limit the head's maximum angle.")]
        [Range(0.0f, 1.0f)]
        public float limitHeadAngle;

        public float tiredness { get; private set; }

        public float recoveryRemaining { get; private set; }

        private Transform lookTarget;

        private Transform previousLookTarget;

        private float lookTargetChangeTime;
        private float eyeLatency;
        private float maxHeadHorizAngle;
        private float maxHeadVertAngle;
        private float headDuration;
        private float headStartTime;
        private float headMaxSpeed;
        private float eyeDuration;
        private float eyeStartTime;
        private float eyeMaxSpeed;
        private float microSaccadeStartTime;
        private float macroSaccadeStartTime;
        private float nextMicroSaccadeTime;
        private float nextMacroSaccadeTime;
        private float eyeDistance;
        private float eyeDistanceScale;
        private float leftEyeHorizAngle;
        private float rightEyeHorizAngle;
        private float leftEyeVertAngle;
        private float rightEyeVertAngle;
        private float eyelidWeight;

        /// <summary>
        /// These must be compile-time constants because the Range attribute on crossEyeCorrection
        /// takes them as arguments; C# allows that use even though they are declared after it.
        /// </summary>
        private const float kMinCrossEyeCorrection = 2f;
        private const float kMaxCrossEyeCorrection = 3.5f;

        private EyeRotationLimits eyeRotationLimits;

        private Vector3 eyesCenterLocalOffset;
        private Vector3 eyeTargetOffset;

        private float lookTargetDistance;
        private float timeToReachTarget;
        private bool lookAtPlayerRequested;
        private float eyesWeight;
        private float headLatency;
        private float headTurnThreshold;
        private float appliedHeadWeight;

        private Animator animator;

        public bool useFinalIK;

        public bool useRemoteIK;

        /// <summary>
        /// Each of these three Final IK references has a different component type and stays null
        /// until assigned.
        /// </summary>
        private LookAtIK kFinalIK;

        private VRIK kRemoteIK;

        private FullBodyBipedIK kUnityIK;

        private bool hasCheckedIK;

        private Transform headXform;
        private Transform eyesCenterXform;
        private Transform leftEyeXform;
        private Transform rightEyeXform;
        private Transform upperEyeLidLeftXform;
        private Transform upperEyeLidRightXform;
        private Transform lowerEyeLidLeftXform;
        private Transform lowerEyeLidRightXform;

        /// <summary>
        /// Readonly fixes the array reference to this three-slot array, but its elements can still
        /// be replaced.
        /// </summary>
        private readonly Transform[] mecanimControlledXforms = new Transform[3];

        private int mecanimControlledXformCount;

        private Transform neckXform;

        public Transform mainCamera { get; private set; }

        private Transform playerLookTarget;

        /// <summary>
        /// These four rotations start as identity, a valid unit rotation, unlike the uninitialized
        /// quaternion fields below.
        /// </summary>
        private Quaternion headRootRotation = Quaternion.identity;
        private Quaternion eyesRootRotation = Quaternion.identity;
        private Quaternion leftEyeRootRotation = Quaternion.identity;
        private Quaternion rightEyeRootRotation = Quaternion.identity;
        private Vector3 eyeTargetPosition = Vector3.zero;
        private Vector3 lastEyeTargetPosition = Vector3.zero;

        /// <summary>
        /// Without an initializer these four quaternions start as default(Quaternion), all
        /// components zero, which is not a valid rotation until assigned.
        /// </summary>
        private Quaternion lastHeadRotation;
        private Quaternion currentHeadRotation;
        private Quaternion leftEyeRotation;
        private Quaternion rightEyeRotation;

        private Vector3 headLookDirection;
        private Vector3 lastHeadLookDirection;

        private float upperEyelidLeftAngle;
        private float upperEyelidRightAngle;
        private float lowerEyelidLeftAngle;
        private float lowerEyelidRightAngle;

        public bool initialized { get; private set; }

        public bool lookingAtTarget { get; private set; }

        public bool initializationError;

        private EyeSpeedTowardsTargetRotation eyeSpeedTowardsTarget;

        private EyeTargetType eyeTargetType;

        private EyeToUse eyeToUse;

        /// <summary>
        /// Static, so one dictionary is shared by every instance of the class; it has no
        /// initializer and stays null until assigned.
        /// </summary>
        private static Dictionary<string, EyeAndHeadAnimatorForExport> exportedAnimators;

        private bool exportRegistered;
    }
}
