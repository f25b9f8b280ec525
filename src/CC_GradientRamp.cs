/*
 * A Unity image-effect component that exposes a ramp texture and a blend amount in the inspector.
 * Every method body here is empty, including the camera callback, so rendering behaviour comes
 * only from a subclass that overrides these virtual methods.
 */
using UnityEngine;

/// <summary>
/// Unity runs this component's callbacks in the editor as well as in play mode, so changes can show
/// without entering play mode.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Gradient Ramp")]
public class CC_GradientRamp : CC_Base {
	public Texture rampTexture;
	/// <summary>
	/// The Range attribute only limits the inspector slider to 0 to 1; values assigned from code
	/// are not clamped by it.
	/// </summary>
	[Range(0, 1)] public float amount;

	/// <summary>
	/// Each numbered pass shares the source-to-destination signature and does nothing until
	/// overridden.
	/// </summary>
	protected virtual void RenderPass01(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass02(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass03(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass04(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass05(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass06(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass07(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass08(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass09(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass10(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass11(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass12(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass13(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass14(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass15(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass16(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass17(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass18(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass19(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass20(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass21(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass22(
		RenderTexture source,
		RenderTexture destination
	) {}

	/// <summary>
	/// Unity calls this after the camera renders, with the frame in source and the target in
	/// destination; because the body is empty, an override decides what is written to destination.
	/// </summary>
	protected virtual void OnRenderImage(
		RenderTexture source, 
		RenderTexture destination
	) {}

	/// <summary>
	/// Declaration order after OnRenderImage has no effect on when these passes run.
	/// </summary>
	protected virtual void RenderPass23(
		RenderTexture source,
		RenderTexture destination
	) {}

	protected virtual void RenderPass24(
		RenderTexture source,
		RenderTexture destination
	) {}
}
