/*
 * Every frame, sets local scale to swing sinusoidally between one and scaleOffset.
 */
using UnityEngine;

public class ScaleBounceEffect : MonoBehaviour
{
	public float scaleOffset;

	public float speed;

	public float timeOffset;

	private void Update()
	{
		// The sine is remapped from -1..1 to 0..1, and timeOffset shifts the phase.
		base.transform.localScale = Vector3.Lerp(Vector3.one, Vector3.one * scaleOffset, (Mathf.Sin((Time.time + timeOffset) * speed) + 1f) * 0.5f);
	}
}
