/*
 * Unity component with empty lifecycle methods, carrying one public string constant.
 */
using UnityEngine;

public class ONSPVersion : MonoBehaviour
{
	private void Update()
	{
	}

	private void Awake()
	{
	}

	private void Start()
	{
	}

	public const string strONSPS = "AudioPluginOculusSpatializer";
}
