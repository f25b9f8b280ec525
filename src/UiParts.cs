/*
 * Declares empty UI classes, an interface and a nested enum that give only names. It also declares
 * PuppetMenu, an abstract component whose open, refresh, apply, cancel and close steps are all
 * empty virtual methods.
 */
using UnityEngine;

public class QuickMenuPage
{
}

public class QuickMenuContextualDisplay
{
}

public class QuickMenuSocial
{
}

public class DefaultTalkController
{
}

public class MenuController
{
}

public class SystemController
{
}

public class UserController
{
}

public class ButtonControllerBindings
{
}

public class VRCUiContentButton
{
}

public class PedalGraphic
{
}

public interface IUIGroupItemDatasource
{
}

public class VRCInputBindingController
{
	public enum VRCInputAction
	{
	}
}

public class VRCUiPopup : MonoBehaviour
{
}

/// <summary>
/// Base of the puppet menus: the states that a menu is opened, refreshed, applied and closed through.
/// </summary>
public abstract class PuppetMenu : MonoBehaviour
{
	/// <summary>
	/// Each virtual here does nothing, so a subclass that leaves one unoverridden gets a no-op for
	/// that step.
	/// </summary>
	public virtual void Open()
	{
	}

	public virtual void Close()
	{
	}

	public virtual void Refresh()
	{
	}

	public virtual void Apply()
	{
	}

	public virtual void Cancel()
	{
	}

	public virtual void ResetState()
	{
	}

	/// <summary>
	/// OnEnable and OnDisable are Unity engine messages, called when the component is enabled or
	/// disabled, so any override runs at those moments.
	/// </summary>
	public virtual void OnEnable()
	{
	}

	public virtual void OnDisable()
	{
	}
}

namespace UI.InputController
{
	public class InputStateControllerManager
	{
	}
}

namespace VRC.DataModel
{
}

public class UiCursorRaycaster
{
}

public class CursorHighlight
{
}

public class VRCUiSelectedOutline
{
}

public class VRCStandaloneInputModule
{
}
