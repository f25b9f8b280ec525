/*
 * Holds the state of a Unity component: an attention sound, five performance-rating icon sprites,
 * and many panel, page, flag, vector, selection and text fields, plus two static string arrays
 * shared by every instance. Unity fills the public fields from serialized scene or prefab data.
 * The private and internal fields are not serialized, so each instance starts with them at their
 * defaults: null, false or zero.
 */
using System.Collections.Generic;
using DG.Tweening;
using Newtonsoft.Json;
using Transmtn;
using Transmtn.DTO.Notifications;
using UI.InputController;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using VRC;
using VRC.Core;
using VRC.DataModel;
using VRC.SDKBase;
using VRC.UI;
using VRCSDK2;

public class QuickMenu : MonoBehaviour
{
	public AudioClip AttentionSound;

	internal DefaultTalkController talkController;

	/// <summary>
	/// FormerlySerializedAs lets Unity load a value saved under the old field name into this one,
	/// so existing scenes and prefabs keep their assigned sprite after the rename.
	/// </summary>
	[FormerlySerializedAs("qmIconPerfectSprite")]
	public Sprite excellentPerformanceIconSprite;

	public Sprite goodPerformanceIconSprite;

	public Sprite mediumPerformanceIconSprite;

	/// <summary>
	/// Same as above: data stored under the old name still fills this sprite.
	/// </summary>
	[FormerlySerializedAs("qmIconPoorSprite")]
	public Sprite poorPerformanceIconSprite;

	/// <summary>
	/// Same as above: data stored under the old name still fills this sprite.
	/// </summary>
	[FormerlySerializedAs("qmIconVeryPoorSprite")]
	public Sprite veryPoorPerformanceIconSprite;

	/// <summary>
	/// Internal, not public, so Unity does not serialize it, and it starts false on every instance.
	/// </summary>
	internal bool menuFlag1;

	internal bool menuFlag2;

	private GameObject menuPanel1;

	private GameObject menuPanel2;

	private GameObject menuPanel3;

	private QuickMenuContextualDisplay contextualDisplay;

	private GameObject menuPanel4;

	private GameObject menuPanel5;

	private GameObject menuPanel6;

	private GameObject menuPanel7;

	private GameObject menuPanel8;

	private GameObject menuPanel9;

	private GameObject menuPanel10;

	private GameObject menuPanel11;

	private GameObject menuPanel12;

	private GameObject menuPanel13;

	private GameObject menuPanel14;

	private GameObject menuPanel15;

	private GameObject menuPanel16;

	private GameObject menuPanel17;

	private GameObject menuPanel18;

	private GameObject menuPanel19;

	private int menuIndex;

	private GameObject currentMenuObject;

	private RectTransform menuRectTransform;

	internal bool menuFlag3;

	private QuickMenuPage page1;

	private QuickMenuPage page2;

	private QuickMenuPage page3;

	private QuickMenuPage page4;

	private QuickMenuPage page5;

	private QuickMenuPage page6;

	private QuickMenuPage page7;

	private QuickMenuPage page8;

	private QuickMenuPage page9;

	private QuickMenuPage page10;

	private UnityEngine.AudioSource audioSource;

	private Animator animator;

	private bool stateFlag1;

	private bool stateFlag2;

	private bool stateFlag3;

	private bool stateFlag4;

	private bool stateFlag5;

	private bool stateFlag6;

	private Vector3 storedVector1;

	private Vector3 storedVector2;

	private Vector3 storedVector3;

	private Vector3 storedVector4;

	private Vector3 storedVector5;

	private Vector3 storedVector6;

	private Vector3 storedVector7;

	private Vector3 storedVector8;

	private bool stateFlag7;

	private bool stateFlag8;

	private InputStateControllerManager inputStateControllerManager;

	private APIUser selectedUser;

	private Transmtn.DTO.Notifications.Notification selectedNotification;

	private QuickMenuSocialElement selectedSocialElement;

	/// <summary>
	/// A const holds no per-instance storage, and the compiler inlines 300 at each use.
	/// </summary>
	private const float ThresholdValue = 300f;

	private float timer;

	private bool stateFlag9;

	private bool stateFlag10;

	private bool stateFlag11;

	private Collider menuCollider;

	private bool stateFlag12;

	private bool stateFlag13;

	private List<string> nameList;

	private VRC.Player selectedPlayer;

	internal string text1;

	internal string text2;

	internal string text3;

	internal string text4;

	internal string text5;

	internal string text6;

	internal string text7;

	internal string text8;

	internal string text9;

	internal string text10;

	/// <summary>
	/// Public, so it is serialized and keeps the value set in the inspector, false by default.
	/// </summary>
	public bool useDefaultUi;

	public MenuController menuController;

	public SystemController systemController;

	public UserController userController;

	/// <summary>
	/// Static, so one value is shared by all instances and Unity does not serialize it.
	/// </summary>
	private static bool staticFlag;

	/// <summary>
	/// Both counts are 8 but are kept as separate constants, so changing one does not change the
	/// other.
	/// </summary>
	private const int SlotCount1 = 8;

	private const int SlotCount2 = 8;

	/// <summary>
	/// Static arrays are not serialized, so they stay null until code assigns them, and every
	/// instance sees the same arrays.
	/// </summary>
	public static string[] _standEmotes;

	public static string[] _sitEmotes;
}
