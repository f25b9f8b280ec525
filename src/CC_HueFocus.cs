/*
 * A Unity image-effect component for the camera, listed in the component menu under Color
 * Adjustments as Hue Focus and built on CC_Base. It exposes four public tuning values (hue, range,
 * boost, amount) with Inspector slider bounds, and Unity calls its OnRenderImage for each rendered
 * frame.
 */
using System;
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Unity run this component's callbacks in the editor outside Play mode as
/// well.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Color Adjustments/Hue Focus")]
public class CC_HueFocus : CC_Base
{
	protected virtual void RenderPass1(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass2(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass3(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass4(RenderTexture source, RenderTexture destination)
	{
	}

	/// <summary>
	/// This attribute makes Unity treat the effect as converting HDR input to LDR, so image effects
	/// after it receive LDR images.
	/// </summary>
	[ImageEffectTransformsToLDR]
	protected virtual void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass5(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass6(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass7(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass8(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass9(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass10(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass11(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass12(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass13(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass14(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass15(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass16(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass17(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass18(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass19(RenderTexture source, RenderTexture destination)
	{
	}

	protected virtual void RenderPass20(RenderTexture source, RenderTexture destination)
	{
	}

	/// <summary>
	/// Range only bounds the Inspector slider, not assignments from code; for example, hue = 400
	/// set from a script stays 400.
	/// </summary>
	[Range(0f, 360f)]
	public float hue;

	[Range(0f, 40f)]
	public float range;

	[Range(0f, 1f)]
	public float boost;

	[Range(0f, 1f)]
	public float amount;
}
