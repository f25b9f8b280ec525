/*
 * Sets up a player's nameplate canvas: it holds Inspector-assigned UI references, sprite sets and
 * shared tuning values for the voice glow and pulse effects. Awake renames the object and hides
 * the friend capsule, friend stats, text and user image containers. It then shows the default user
 * icon, finds the owning VRCPlayer and listens for its tag changes. Last, it hooks this instance's
 * handlers onto the static tweens that every nameplate shares.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using DG.Tweening;

using VRC;
using VRC.Core;

public partial class PlayerNameplate : MonoBehaviour
{
    /// <summary>
    /// voiceState starts at NULL, which is distinct from the three real states Idle, Speaking and
    /// Mute.
    /// </summary>
    public enum VoiceState
    {
        NULL, Idle, Speaking, Mute
    }

    /// <summary>
    /// Awake hides the friendCapsule and friendStats objects, so both must be assigned in the
    /// Inspector or Awake throws a NullReferenceException.
    /// </summary>
    [Serializable]
    public struct Anchors
    {
        public Transform friendIcon;
        public Transform friendCapsule;
        public Transform friendStats;
    }

    /// <summary>
    /// Holds five performance-rating sprites, two voice glow sprites and three voice pulse sprites.
    /// </summary>
    [Serializable]
    public struct Icons
    {
        public Sprite perfExcellent;
        public Sprite perfGood;
        public Sprite perfMedium;
        public Sprite perfPoor;
        public Sprite perfVeryPoor;

        public Sprite voiceGlowFull;
        public Sprite voiceGlowHalf;

        public Sprite voicePulseFull;
        public Sprite voicePulseLeft;
        public Sprite voicePulseRight;
    }

    /// <summary>
    /// These constants seed the public static tunables below, so their starting values stay on
    /// record even after the tunables are changed at runtime.
    /// </summary>
    private const float DefaultVoiceAmplitudeMulti = 10f;
    private const float DefaultVolumeSizeSpeed = 0.2f;
    private const float DefaultVoiceGlowMinSize = 5f;
    private const float MinTextSize = 24f;
    private const float MaxTextSize = 48f;
    private const float DefaultVoiceGlowMaxSize = 150f;
    private const float DefaultVoicePulseSize = 400f;

    private static Color baseColor;
    private static Color highlightColor;
    private static Color dimColor;
    private static Color accentColor;
    private static Color alertColor;

    private static readonly string[] textLabels;

    public System.Action OnRebuild;

    private bool hasRebuilt;
    private bool isFriend;
    private bool isDeveloper;
    private DG.Tweening.Sequence voicePulseSequence;
    private VRCPlayer player;
    private AudioSource voiceAudioSource;
    private float voiceAmplitude;

    /// <summary>
    /// Static, so one value is shared by every nameplate, and changing it affects all instances at
    /// once.
    /// </summary>
    public static float VoiceAmplitudeMulti = DefaultVoiceAmplitudeMulti;
    public static float VolumeSizeSpeed = DefaultVolumeSizeSpeed;
    public static float VoiceGlowMinSize = DefaultVoiceGlowMinSize;
    public static float VoiceGlowMaxSize = DefaultVoiceGlowMaxSize;

    /// <summary>
    /// There is a single tween object for all nameplates, and each instance's Awake adds its own
    /// ApplyVoiceGlowSize handler to it.
    /// </summary>
    public static TweenHelper.FloatTween VoiceGlowTween = new TweenHelper.FloatTween(-150f, 150f, 0.25f);
    private float smoothedVolume;

    public static float VoicePulseSize = DefaultVoicePulseSize;
    /// <summary>
    /// Awake registers a handler only with the size tween; the alpha tween below gets none here.
    /// </summary>
    public static TweenHelper.FloatTween VoicePulseSizeTween =
        new TweenHelper.FloatTween(0f, 1f, 0.05f);
    public static TweenHelper.FloatTween VoicePulseAlphaTween = 
        new TweenHelper.FloatTween(0f, 1f, 0.05f);

    public static float VoicePulsePlayTime = 0.8f;
    public static float MinFloat = 0.05f;
    public static float PulseDecreaseRange = 0.8f;
    public static float VoicePulseRepeatTime = 0.38f;
    private float lastPulseTime;
    private float pulseTimer;
    private float pulseScale;


    public GameObject uiContents;
    public TextMeshProUGUI uiName;
    public TextMeshProUGUI uiSubText;
    public GameObject uiTextContainer;
    public Graphic uiNameBackground;
    public Graphic uiQuickStatsBackground;
    public Graphic uiIconBackground;
    public GameObject uiNameplateContainer;
    public GameObject uiUserImageContainer;
    public RawImage uiUserImage;
    public TextMeshProUGUI uiUserIconText;

    public Graphic uiFriendMarker;
    /// <summary>
    /// Header only groups the fields that follow under a caption in the Unity Inspector.
    /// </summary>
    [Header("Icon State Glows")]
    public Graphic uiIconVoiceGlow;
    public Graphic uiIconVoicePulse;
    public Graphic uiNameVoiceGlow;
    public Graphic uiNameVoicePulse;
    [Header("Quick Stats")]
    public GameObject uiQuickStats;
    public Image uiTrustIcon;
    public TextMeshProUGUI uiTrustText;
    public Image uiPerformanceIcon;
    public TextMeshProUGUI uiPerformanceText;
    public GameObject uiQuestInfo;
    public Graphic uiQuestBackground;
    [Header("Voice State Options")]
    public GameObject uiStatusContainer;
    public GameObject uiSelfMuted;
    public GameObject uiUserMuted;
    public GameObject uiUserVolume;
    public TextMeshProUGUI uiUserVolumeText;
    public GameObject uiListenBlocked;
    public Graphic uiStatusBackground;
    [Header("Misc. Markers")]
    public GameObject uiDevNameBackground;
    public GameObject uiDevIconBackground;
    [Header("Loading")]
    public GameObject uiProgressBar;
    public GameObject uiUserIconFriend;
    public Anchors anchors;
    public Icons icons;
    public Texture2D defaultUserIcon;
    public CanvasGroup canvasGroup;
    public TextMeshProUGUI debugText;

    private float currentGlowSize;
    private VoiceState voiceState = VoiceState.NULL;
    private float stateChangeTime;
    private string displayName;


    /// <summary>
    /// Unity calls Awake once when the component loads, so the nameplate starts hidden with a
    /// default icon before any player data arrives.
    /// </summary>
    public void Awake()
    {
        name = "NameplateCanvas";

        anchors.friendCapsule.gameObject.SetActive(false);
        anchors.friendStats.gameObject.SetActive(false);

        // hide initially
        uiTextContainer.SetActive(false);
        uiUserImageContainer.SetActive(false);

        // Set images to default first
        uiUserImage.texture = defaultUserIcon;
        // GetComponentInParent searches this object and its ancestors; if no VRCPlayer is found,
        // player stays null and the tag subscription is skipped.
        player = GetComponentInParent<VRCPlayer>();
        if (player != null)
        {
            player.OnPlayerTagChanged += HandlePlayerTagChanged;
        }

        // Because the tween is static, every nameplate that wakes adds another handler to the same
        // shared object.
        VoiceGlowTween.Subscribe(ApplyVoiceGlowSize);

        VoicePulseSizeTween.Register(ApplyVoicePulseSize);
    }
}
