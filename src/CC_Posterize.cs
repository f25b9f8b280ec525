/*
 * Holds a posterize level count as a component setting, running in edit mode too.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Colorful/CC_Posterize")]
public class CC_Posterize : CC_Base
{
	/// <summary>
	/// Range only limits the Inspector slider to 2–255; script assignments aren't clamped.
	/// </summary>
	[Range(2, 255)]
	public int levels;
}
