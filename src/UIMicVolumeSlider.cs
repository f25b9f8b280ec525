/*
 * Unity component holding a volume slider, text, display slider, fill graphic, color gradient and
 * a private float sample buffer.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMicVolumeSlider : MonoBehaviour
{
	public Slider volumeSlider;

	public Text volumeText;

	public Slider volumeDisplay;

	public Graphic volumeDisplayFill;

	public Gradient displayColors;

	private float[] volumeSamples;
}
