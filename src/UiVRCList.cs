/*
 * Declares an abstract Unity component that lays out VRCUiContentButton pickers in a grid inside a
 * ScrollRectEx. Its inspector fields set row counts, heights, sprites, paging and per-platform
 * flags. Subclasses supply four abstract hooks: fetching a page by number, checking an item,
 * filling a picker from an item, and giving an item's id. Page results are kept in pagedResults, a
 * map from page number to ApiModel lists. The nested PlatformFilter enum names four filtering
 * modes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VRC.Core;

/// <summary>
/// Because the class is abstract, Unity cannot attach it to a GameObject directly; a concrete
/// subclass must be used.
/// </summary>
public abstract class UiVRCList : MonoBehaviour
{
	[SerializeField]
	private Canvas canvas;

	[SerializeField]
	private List<VRCUiContentButton> pickers;

	[SerializeField]
	private GameObject pickerPrefab;

	[SerializeField]
	private RectTransform content;

	[SerializeField]
	private ScrollRectEx scrollRect;

	/// <summary>
	/// Public as well as serialized, so other scripts can set the query directly, not just the
	/// inspector.
	/// </summary>
	[SerializeField]
	public string searchQuery;

	[SerializeField]
	public string[] searchUserTags;

	[SerializeField]
	private int expandedCount;

	[SerializeField]
	private int collapsedCount;

	[SerializeField]
	private int androidCountDivisor;

	[SerializeField]
	private int extendRows;

	[SerializeField]
	private int collapseRows;

	private int displayCount;

	private bool isExtended;

	private GridLayoutGroup gridLayout;

	private LayoutElement layoutElement;

	protected bool isLoading;

	[SerializeField]
	private Button expandButton;

	[SerializeField]
	private Sprite expandSprite;

	[SerializeField]
	private Sprite contractSprite;

	[SerializeField]
	private GameObject[] additionalHeaderObjects;

	[SerializeField]
	private float expandedHeight;

	[SerializeField]
	private float contractedHeight;

	[SerializeField]
	private float contractedHeightWhenEmpty;

	[SerializeField]
	protected bool clearUnseenListOnCollapse;

	private int rowCount;

	private int columnCount;

	private int visibleCount;

	protected int currentPage;

	private bool needsRefresh;

	/// <summary>
	/// The readonly keyword fixes only the dictionary reference; entries can still be added,
	/// replaced or removed.
	/// </summary>
	protected readonly Dictionary<int, List<ApiModel>> pagedResults;

	[SerializeField]
	private bool usePagination;

	[SerializeField]
	private bool hideWhenEmpty;

	[SerializeField]
	private bool startExpanded;

	[SerializeField]
	protected bool hideElementsWhenContracted;

	[SerializeField]
	private bool deferInitialFetch;

	private bool initialFetchDone;

	[SerializeField]
	private RectTransform parentViewport;

	[SerializeField]
	private bool isOffScreen;

	private bool wasOffScreen;

	[SerializeField]
	private int myListSiblingIndex;

	[SerializeField]
	private bool disabledOnMobile;

	[SerializeField]
	private bool disabledOnPc;

	[SerializeField]
	protected bool includeSpecificContentInFront;

	[SerializeField]
	protected string contentInFrontId;

	[SerializeField]
	private float scrollThreshold;

	protected bool isRefreshing;

	private Vector2 lastScrollPosition;

	/// <summary>
	/// Subclass hook that receives a page number; pagedResults and currentPage are protected so an
	/// implementation can reach them.
	/// </summary>
	protected abstract void FetchPage(int page);

	/// <summary>
	/// The item is typed as object, so each implementation must cast or type-check it itself.
	/// </summary>
	protected abstract bool IsValidItem(object item);

	/// <summary>
	/// Receives the picker button and the untyped item to show on it; the implementation must cast
	/// the item.
	/// </summary>
	protected abstract void SetPickerContent(VRCUiContentButton picker, object item);

	protected abstract string GetItemId(object item);

	protected int DisplayCount
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	protected int PageSize
	{
		get
		{
			return 0;
		}
	}

	protected virtual void Awake()
	{
	}

	protected virtual void OnEnable()
	{
	}

	public void Refresh()
	{
	}

	private IEnumerator DeferredFetchRoutine()
	{
		return null;
	}

	private int CalculateColumnCount()
	{
		return 0;
	}

	public void Clear()
	{
	}

	private void OnDisable()
	{
	}

	private void OnScrollValueChanged(Vector2 position)
	{
	}

	private static bool IsOverlapping(RectTransform rect, RectTransform viewport)
	{
		return default(bool);
	}

	private void UpdateVisibility()
	{
	}

	private IEnumerator RefreshRoutine()
	{
		return null;
	}

	public virtual void Reload()
	{
	}

	/// <summary>
	/// Returns an IEnumerator, so it can be run with StartCoroutine. The T : class constraint
	/// limits items to reference types, and the defaults let callers pass only the list.
	/// </summary>
	protected IEnumerator RenderElementsRoutine<T>(List<T> items, int offset = 0, bool endOfPickers = true, VRCUiContentButton contentInFront = null) where T : class
	{
		return null;
	}

	/// <summary>
	/// Takes the same parameters and defaults as RenderElementsRoutine but returns nothing.
	/// </summary>
	protected void RenderElements<T>(List<T> items, int offset = 0, bool endOfPickers = true, VRCUiContentButton contentInFront = null) where T : class
	{
	}

	private VRCUiContentButton CreatePicker()
	{
		return null;
	}

	private void SetupPicker(VRCUiContentButton picker, object item)
	{
	}

	private void HideUnusedPickers()
	{
	}

	public void ResetScroll()
	{
	}

	public void OnPickerSelected(VRCUiContentButton picker)
	{
	}

	private void SetPickerRange(int offset, int count)
	{
	}

	public virtual void ToggleExtend()
	{
	}

	protected void UpdateExtendState(bool immediate = false)
	{
	}

	private void UpdateLayout()
	{
	}

	private void UpdateExpandButton()
	{
	}

	protected void SetVisible(bool visible, bool force = false)
	{
	}

	private void SetHeaderVisible(bool visible)
	{
	}

	private void SetContentVisible(bool visible)
	{
	}

	/// <summary>
	/// No value is given explicitly, so the members take 0 through 3 in declaration order.
	/// </summary>
	public enum PlatformFilter
	{
		Any,
		ThisPlatformSupported,
		ThisPlatformOnly,
		AllPlatforms
	}
}
