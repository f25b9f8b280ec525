/*
 * Declares a Unity component, derived from CC_Base, that exposes a two-component displace value
 * and a 0-to-1 amount for editing in the Inspector. It also declares the camera's OnRenderImage
 * callback alongside thirty-one RenderVariant methods that take the same source and destination
 * textures. All of these methods are protected virtual, so subclasses can override any of them.
 */
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Unity run this component's callbacks, including OnRenderImage, while the
/// scene is open in the editor and not only in play mode.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("Colorful/CC_DoubleVision")]
public class CC_DoubleVision : CC_Base
{
	/// <summary>
	/// Public, so Unity serializes it and shows both components in the Inspector.
	/// </summary>
	public Vector2 displace;

	/// <summary>
	/// Range only shapes the Inspector slider to 0..1; a script assignment such as amount = 1.5f is
	/// not clamped, so code setting it must keep it in range itself.
	/// </summary>
	[Range(0f, 1f)]
	public float amount;

	/// <summary>
	/// Each RenderVariant method shares OnRenderImage's signature, so a subclass can override any
	/// one of them on its own.
	/// </summary>
	protected virtual void RenderVariant01(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant02(RenderTexture source, RenderTexture destination)
	{
	}

	/// <summary>
	/// Unity calls this on a camera's components after the camera renders, passing the rendered
	/// image as source and the render target as destination.
	/// </summary>
	protected virtual void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant03(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant04(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant05(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant06(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant07(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant08(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant09(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant10(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant11(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant12(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant13(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant14(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant15(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant16(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant17(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant18(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant19(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant20(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant21(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant22(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant23(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant24(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant25(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant26(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant27(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant28(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant29(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant30(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderVariant31(RenderTexture source, RenderTexture destination)
	{
	}
}
