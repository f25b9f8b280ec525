/*
 * Unity component that also runs in edit mode, adding a 0–1 Inspector slider to CC_Base.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Color Adjustments/Bleach Bypass")]
public class CC_BleachBypass : CC_Base
{
    public CC_BleachBypass()
    {
    }

    [RangeAttribute(0f, 1f)]
    public float amount;
}
