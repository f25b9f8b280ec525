/*
 * Declares the state of a networked player class that also implements IPlayerInfo: player and
 * network references, nameplate and debug display objects, avatar loading flags, spawn pose, scale
 * and eye-height values, moderation flags, shared colors and user icon textures. Only fields and
 * constants are declared here, with no behaviour alongside them.
 */
using VRC.SDKBase;
using VRC.UserCamera;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class VRCPlayer : VRCNetworkBehaviour, IPlayerInfo
{
	private const float AvatarScaleLerpSpeed = 5f;

	/// <summary>
	/// Static, so one reference is shared by every instance rather than held per player.
	/// </summary>
	internal static VRCPlayer localInstance;

	private VRC.Player player;

	private PlayerNet playerNet;

	public VRCUiShadowPlate userCameranamePlate;

	public PlayerNameplate nameplate;

	public VRC.TextMeshUpdator debugPlate;

	/// <summary>
	/// NonSerialized keeps Unity from saving this public field with the object or showing it in the
	/// inspector.
	/// </summary>
	[NonSerialized]
	public float debugTime;

	private string debugText;

	private Texture2D profilePicTexture;

	public UserCameraIndicator userCameraIndicator;

	internal bool isInitialized;

	private float lastSeenTime;

	private float lastUpdateTime;

	private HashSet<string> loadedIds;

	private USpeaker uSpeaker;

	private EmojiGenerator emojiGenerator;

	private EmotePlayer emotePlayer;

	internal bool isLocal;

	public float remoteAvatarEyeHeight;

	private bool hasSpawnPose;

	private Vector3 spawnPosition;

	private Quaternion spawnRotation;

	private float spawnTime;

	private AnimatorControllerManager animatorControllerManager;

	private Transform avatarRoot;

	internal GameObject avatarGameObject;

	internal Animator avatarAnimator;

	internal PlayerSelector playerSelector;

	private Dictionary<string, string> playerTags;

	private HashSet<int> hiddenObjectIds;

	private Dictionary<int, int> objectCounts;

	private VRCPlayerApi playerApi;

	private List<VRCHandGrasper> handGraspers;

	private VRC_AnimationController animationController;

	private string avatarId;

	internal bool avatarLoaded;

	private bool avatarLoading;

	private bool avatarHidden;

	private float avatarLoadStartTime;

	private const float AvatarLoadTimeout = 10f;

	private const float MaxDistance = 1e+12f;

	/// <summary>
	/// A ulong cannot be null, so steamIdSet records separately whether this holds a value.
	/// </summary>
	private ulong steamId;

	private bool steamIdSet;

	internal string displayName;

	internal string userId;

	private PlayerStatusCache statusCache;

	private float currentScale;

	private float targetScale;

	private float eyeHeight;

	private float targetEyeHeight;

	private bool isMuted;

	private bool isBlocked;

	private bool isFriend;

	private bool isModerator;

	/// <summary>
	/// Static, so a single count is shared across all instances.
	/// </summary>
	private static int playerCount;

	/// <summary>
	/// Public const values are copied into any code that reads them when that code is compiled.
	/// </summary>
	public const string ModTagKey = "modTag";

	public const string DefaultModTag = "DEV";

	private string modTag;

	/// <summary>
	/// Nullable, giving three states: true, false, or null for not yet set.
	/// </summary>
	private bool? showModTag;

	/// <summary>
	/// These colors are static but not readonly, so one reassignment changes them for every
	/// instance.
	/// </summary>
	internal static Color friendColor;

	internal static Color visitorColor;

	internal static Color newUserColor;

	internal static Color userColor;

	internal static Color knownUserColor;

	internal static Color trustedUserColor;

	internal static Color veteranUserColor;

	internal static Color legendaryUserColor;

	internal static Color moderatorColor;

	internal static Color adminColor;

	private static Hashtable customProperties;

	private static DateTime lastPropertyUpdate;

	public Texture2D userIconMask;

	public Material userIconMaskMaterial;

	public Material userIconBlurMaterial;

	public Action OnUpdatedUserIcon;

	private string userIconUrl;

	private Texture2D userIcon;

	private Texture2D blurredUserIcon;

	/// <summary>
	/// This timing state and the pending request fields below are static, shared by all players.
	/// </summary>
	private static float lastUserIconRequestTime;

	private static bool userIconRequestPending;

	private static string pendingUserIconUrl;

	private const float UserIconRequestInterval = 5f;

	/// <summary>
	/// Lazy defers building the RenderTexture until Value is first read, and readonly stops the
	/// wrapper from being replaced after static initialization.
	/// </summary>
	private static readonly Lazy<RenderTexture> userIconRenderTexture;
}
