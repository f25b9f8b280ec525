/*
 * A Unity component that hooks into a camera's image-effect stage through OnRenderImage and
 * declares sixteen numbered pass methods with that hook's source and destination signature. Every
 * body is empty and OnRenderImage calls none of the passes, so the component holds no state and
 * sets no call order.
 */
using UnityEngine;

public class FixSlowDistortionOnMobile : MonoBehaviour
{
    /// <summary>
    /// Unity calls this after a camera on the same GameObject finishes rendering, passing the
    /// rendered image as source and the target to fill as destination.
    /// </summary>
    void OnRenderImage(RenderTexture source, RenderTexture destination) {}
    /// <summary>
    /// Each RenderPass method takes the same texture pair as OnRenderImage, so any pass could be
    /// called from it with its arguments passed straight through.
    /// </summary>
    void RenderPass1(RenderTexture source, RenderTexture destination) {}
    void RenderPass2(RenderTexture source, RenderTexture destination) {}
    void RenderPass3(RenderTexture source, RenderTexture destination) {}
    void RenderPass4(RenderTexture source, RenderTexture destination) {}
    void RenderPass5(RenderTexture source, RenderTexture destination) {}
    void RenderPass6(RenderTexture source, RenderTexture destination) {}
    void RenderPass7(RenderTexture source, RenderTexture destination) {}
    void RenderPass8(RenderTexture source, RenderTexture destination) {}
    void RenderPass9(RenderTexture source, RenderTexture destination) {}
    void RenderPass10(RenderTexture source, RenderTexture destination) {}
    void RenderPass11(RenderTexture source, RenderTexture destination) {}
    void RenderPass12(RenderTexture source, RenderTexture destination) {}
    void RenderPass13(RenderTexture source, RenderTexture destination) {}
    void RenderPass14(RenderTexture source, RenderTexture destination) {}
    void RenderPass15(RenderTexture source, RenderTexture destination) {}
    void RenderPass16(RenderTexture source, RenderTexture destination) {}
}
