/*
 * Holds the inspector settings for an avatar's gaze: points of interest, a ratio between looking
 * at players and at those points, distances for noticing players and for personal space, and
 * bounds on how long one look lasts. Its public look and stop calls and its Unity callbacks run no
 * statements, so calling them in any order changes no state. Its queries return fixed values:
 * false, null or the zero vector. LookState names four gaze modes, and two events mark starting
 * and stopping a look at the player.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
   
namespace RealisticEyeMovements
{
    public class LookTargetController : MonoBehaviour
    {
        [Tooltip("Points the avatar may choose to look at")]
        public Transform[] pointsOfInterest;

        /// <summary>
        /// Range only limits the inspector slider to 0 to 1; a value assigned from script is not
        /// clamped by this attribute.
        /// </summary>
        [Tooltip("Ratio of how probable it is that the avatar will choose to look at players or points of interest")] [Range(0, 1)]
        public float lookAtPlayerRatio;
    

        [Tooltip("Determines to what degree the avatar should look back when a player stares at it")] [Range(0, 1)]
        public float stareBackFactor;

        /// <summary>
        /// Shares the 0 to 10 slider range with personalSpaceDistance, so the two distances can be
        /// set on the same scale.
        /// </summary>
        [Tooltip("The distance at which avatars sense a player and turn their vision towards this player")] [Range(0, 10)]
        public float noticePlayerDistance;

        [Tooltip("Distance except from which players / POI's are ignored")] [Range(0f, 10f)]
        public float personalSpaceDistance;


        /// <summary>
        /// minLookTime and maxLookTime each get their own 0 to 10 slider, and the attributes do not
        /// tie one bound to the other.
        /// </summary>
        [Tooltip("Lower bound for how long avatars should look at the current target")] [Range(0f, 10f)]
        public float minLookTime;
    

        [Tooltip("Upper bound for how long avatars should look at the current target")] [Range(0f, 10f)]
        public float maxLookTime;

        [Tooltip("Where the player should be looking at")]
        public Transform playerEyeCenter;

        [Tooltip("Should the eyes stay focused on target even when the target is outside the field of view?")]
        public bool keepTargetEvenWhenLost;
    

        /// <summary>
        /// Header only groups the two events below under an Events label in the inspector and has
        /// no effect at runtime.
        /// </summary>
        [Header("Events")]
        public UnityEvent OnStartLookingAtPlayer;
        public UnityEvent OnStopLookingAtPlayer;
        private EyeAndHeadAnimator eyeAndHeadAnimator;
        private const float waitTimeAfterLookingBackNoResponse = 4f;
    
        private Transform targetTransform1;
        private Transform targetTransform2;
        private Transform targetTransform3;
        private Transform targetTransform4;
        private Transform targetTransform5;
        private GameObject createdObject1;
        private GameObject createdObject2;
        private GameObject createdObject3;
        private GameObject createdObject4;
        private float timeValue1;
        private float timeValue2;
        private float timeValue3;
        private float timeValue4;
        private float timeValue5;
        private float timeValue6;
        private float timeValue7;
        private float timeValue8;
        private bool flag1;
        private bool flag2;
        private bool flag3;
        private bool flag4;
        private bool flag5;
        public bool isLocal;
    
        private Transform eye_left;
        private Transform eye_right;
        private Transform head;
        private Transform neck;
        private Animator animator;
        private bool stateFlag;
        private LookState lookState;
        /// <summary>
        /// Static, so every LookTargetController instance reads and writes this one value, unlike
        /// the per-instance counter below.
        /// </summary>
        private static int sharedCounter;
        private const int countLimit = 30;
        private int counter;

        /// <summary>
        /// Returns null rather than an iterator, so there is no sequence for a caller to step
        /// through.
        /// </summary>
        private IEnumerator RunSequence(bool firstOption, bool secondOption)
        {
            return null;
        }

        private void Initialize()
        {
        }
    
        /// <summary>
        /// Returns null rather than an iterator, like RunSequence.
        /// </summary>
        private IEnumerator WaitForSetup()
        {
            return null;
        }

        public void ForceLookAtPlayer()
        {
        }
    
        private void SetupTargets()
        {
        }

        /// <summary>
        /// Returns false whatever lookState holds.
        /// </summary>
        public bool IsLookingAtPlayer()
        {
            return false;
        }

        /// <summary>
        /// The defaults, a duration of -1 and a speed of 0.075, are the same in LookAtTarget,
        /// LookAtPosition and LookAtPoiDirectly; this body reads neither argument.
        /// </summary>
        public void LookAroundIdly(float duration = -1f, float speed = 0.075f)
        {
        }

        private Transform FindPlayerTarget()
        {
            return null;
        }

        public void LookAtTarget(Transform target, float duration = -1f, float speed = 0.075f)
        {
        }

        private void Awake()
        {
        }

        public void ResetTarget()
        {
        }

        private void Update()
        {
        }

        private void OnDestroy()
        {
        }

        private void UpdateTarget()
        {
        }

        /// <summary>
        /// Returns null, so no point of interest is ever picked from pointsOfInterest.
        /// </summary>
        private Transform ChoosePointOfInterest()
        {
            return null;
        }
    
        public void Configure(bool firstOption, bool secondOption)
        {
        }

        private void OnStateEntered(LookState state)
        {
        }

        private void LateUpdate()
        {
        }

        private void Start()
        {
        }

        private void OnStateExited(LookState state)
        {
        }

        public void Activate()
        {
        }

        public void Deactivate()
        {
        }

        private void CreateHelperObjects()
        {
        }

        public void SetOptions(bool firstOption, bool secondOption)
        {
        }

        /// <summary>
        /// default(Vector3) is the zero vector, so the player position always reads as the world
        /// origin.
        /// </summary>
        private Vector3 GetPlayerPosition()
        {
            return default(Vector3);
        }

        /// <summary>
        /// Its parameters match the shape of the SceneManager.sceneLoaded callback.
        /// </summary>
        private void OnSceneLoaded(Scene scene, LoadSceneMode mode) { }
        
        private void ResetPose()
        {
        }

        private void UpdateLookAtPlayer()
        {
        }

        private void UpdateLookAroundIdly()
        {
        }

        private void UpdateLookAtPoi()
        {
        }

        private void UpdateLookAwayFromPlayer()
        {
        }

        private void OnTargetDestroyed(DestroyNotifier notifier) { }

        private void OnPlayerDestroyed(DestroyNotifier notifier) { }

        /// <summary>
        /// Returns the zero vector, like GetPlayerPosition and GetIdleLookPosition.
        /// </summary>
        private Vector3 GetLookAwayPosition()
        {
            return default(Vector3);
        }

        public void StopLooking()
        {
        }

        public void LookAtPosition(Vector3 position, float duration = -1f, float speed = 0.075f)
        {
        }

        public void ClearTarget()
        {
        }

        private void DestroyHelperObjects()
        {
        }

        private void ChooseNextTarget()
        {
        }

        public void LookAtPoiDirectly(float duration = -1f, float speed = 0.075f)
        {
        }

        private void UpdatePlayerEyeCenter()
        {
        }

        private Vector3 GetIdleLookPosition()
        {
            return default(Vector3);
        }

        /// <summary>
        /// The values are fixed explicitly from 0 to 3, so each mode keeps its number even if the
        /// members are reordered.
        /// </summary>
        private enum LookState
        {
            LookingAtPlayer = 0,
            LookingAroundIdly = 1,
            LookingAtPoiDirectly = 2,
            LookingAwayFromPlayer = 3
        }
    }
}
