using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Simulates a Dynamic Highlight Lighting Effect.
/// </summary>
[RequireComponent(typeof(MeshRenderer))]
public sealed class HighlightsFXStandalone : HighlightsFX
{
    private const RenderTextureFormat kRenderTextureFormat = RenderTextureFormat.ARGB32;
    private const int kPass0 = 0;
    private const int kPass1 = 1;
    private const int kPass2 = 2;
    private const int kPass3 = 3;
    private const int kPass4 = 4;

    // Base Parameters
    [SerializeField] private Color highlightColor;
    /// <summary>
    /// Width and height are both divided by the blur downsample factor before use.
    /// </summary>
    [SerializeField] private int renderTextureWidth;
    [SerializeField] private int renderTextureHeight;

    // HighlightsFX Parameters
    [SerializeField, Range(1, 1024)]
    private int blurDownsampleFactor;
    [SerializeField, Range(0.0f, 1024.0f)]
    private float blurSize;
    [SerializeField, Range(2, 20)]
    private int blurIterations;

    // Rendering Parameters
    private CommandBuffer highlightsBuffer;
    // The blurred mask that the material samples; held until the next HDR call or destroy.
    private RenderTexture blurTex;

    // Shader Property Cache
    private static readonly int kProgressID = Shader.PropertyToID("_Progress");
    private static readonly int kParamsID = Shader.PropertyToID("_Params");
    private static readonly int kMaskTexID = Shader.PropertyToID("_MaskTex");
    private static readonly int kBlurredMaskTexID = Shader.PropertyToID("_BlurredMaskTex");
    private static readonly int kHighlightTintID = Shader.PropertyToID("_HighlightTint");
    private static readonly int kMainTexID = Shader.PropertyToID("_MainTex");
    private static readonly int kBlurSizeID = Shader.PropertyToID("_BlurSize");

    protected override void Awake()
    {
        // The buffer must exist before any pre-render or disable callback touches it.
        base.Awake();

        // Create Buffer
        highlightsBuffer = new CommandBuffer {
            name = "HighlightsFX.cameraPreRender",
        };
    }

    /// <summary>
    /// Callback for <c>MonoBehaviour.OnEnable</c>.
    /// </summary>
    private void OnEnable()
    {
        // Pre-render callback
        camera.AddCommandBuffer(CameraEvent.BeforeImageEffectsOpaque, highlightsBuffer);
    }

    /// <summary>
    /// Callback for <c>MonoBehaviour.OnDisable</c>.
    /// </summary>
    private void OnDisable()
    {
        // Pre-render callback
        camera.RemoveCommandBuffer(CameraEvent.BeforeImageEffectsOpaque, highlightsBuffer);
    }

    /// <summary>
    /// Callback for <c>MonoBehaviour.OnDestroy</c>.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Releases the buffer's native resources; nulling the field means a later use fails right
        // away.
        highlightsBuffer.Dispose();
        highlightsBuffer = null;
        if (blurTex != null) RenderTexture.ReleaseTemporary(blurTex);
    }

    /// <summary>
    /// Callback for <c>MonoBehaviour.OnPreRender</c>.
    /// </summary>
    private void OnPreRender()
    {
        ProcessCallback();
    }

    /// <summary>
    /// Callback which is usually only used by <c>MonoBehaviour.OnPreCull</c> and <c>MonoBehaviour.OnPreRender</c>.
    /// </summary>
    protected override void ProcessCallback()
    {
        // Cleared first so each frame's draw calls replace the last frame's instead of piling up
        // in the same buffer.
        highlightsBuffer.Clear();

        // Find all renderers in scope
        var renderers = Object.FindObjectsOfType<Renderer>();
        // With no renderers the buffer stays empty after the clear, so nothing is drawn this
        // frame.
        if (renderers == null || renderers.Length == 0)
            return;

        // Add renderers to buffer
        foreach (var _renderer in renderers)
        {
            var render = RendererUtils.GetRender(_renderer);
            // Only renderers whose render data asks for processing are added, using that data's
            // material and passes.
            if (render.Process) highlightsBuffer.DrawRenderer(_renderer, render.Material, render.Subpass, render.ShaderPass);
        }
    }

    /// <inheritdoc/>
    protected override void ProcessRenderingHDR()
    {
        // Blur Mask Render Texture; the last call's texture goes back to the pool first.
        if (blurTex != null) RenderTexture.ReleaseTemporary(blurTex);
        blurTex = RenderTexture.GetTemporary(renderTextureWidth / blurDownsampleFactor, renderTextureHeight / blurDownsampleFactor, 0, kRenderTextureFormat);
        // Size is the configured texture size divided by the downsample factor with integer
        // division, so 1920x1080 with factor 4 gives 480x270, and 1000 with factor 3 truncates to
        // 333.
        highlightsBuffer.GetTemporaryRT(kBlurredMaskTexID, renderTextureWidth / blurDownsampleFactor, renderTextureHeight / blurDownsampleFactor, 0, FilterMode.Bilinear, GetRenderTextureFormat(true));
        // Copies whatever target is active when the buffer runs into the downsampled temporary.
        highlightsBuffer.Blit(BuiltinRenderTextureType.CurrentActive, kBlurredMaskTexID);
        // The downsampled mask is copied into the texture that the material samples.
        highlightsBuffer.Blit(kBlurredMaskTexID, blurTex);

        // Pass to GPU
        material.SetTexture(kBlurredMaskTexID, blurTex);
    }

    /// <inheritdoc/>
    protected override void ProcessRendering()
    {
        base.ProcessRendering();
    }
}
