/*
 * Camera image-effect component, also active in edit mode, exposing one amount setting.
 */
using System;
using UnityEngine;
[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Color Adjustments/Negative")]
public class CC_Negative : CC_Base
{
    /// <summary>
    /// The Range attribute limits inspector editing only; scripts can assign values outside 0..1.
    /// </summary>
    [Range(0f, 1f)]
    public float amount = 1f;

    protected virtual void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
    }
}
