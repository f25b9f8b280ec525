/*
 * Unity component holding a sensitivity slider and constant sensitivity bounds of 0.1 and 2.1.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiMouseSettings : MonoBehaviour
{
	public Slider sensitivitySlider;

	internal const float MinSensitivity = 0.1f;

	internal const float MaxSensitivity = 2.1f;
}
