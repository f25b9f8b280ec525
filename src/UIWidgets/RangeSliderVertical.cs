using System;

using UnityEngine;
using UnityEngine.EventSystems;

namespace UIWidgets
{
    /// <summary>
    /// Range slider. Thumb on both ends.
    /// </summary>
    [AddComponentMenu("UI/UIWidgets/RangeSliderVertical")]
    public class RangeSliderVertical : RangeSlider {
    }
}
