/*
 * Unity component holding two inspector-editable floats; its OnEnable and Update callbacks are
 * empty.
 */
using UnityEngine;

public class PlayingSpinEffect : MonoBehaviour
{
	public float speed;

	public float stepAngle;

	private void OnEnable()
	{
	}

	private void Update()
	{
	}
}
