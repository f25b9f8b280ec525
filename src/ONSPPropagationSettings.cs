/*
 * Unity component holding a public quality float; its Update does nothing.
 */
using UnityEngine;

public class ONSPPropagationSettings : MonoBehaviour
{
	private void Update()
	{
	}

	public float quality;
}
