/*
 * Declares a Unity component with a static reference to its own type, an editable capture
 * resolution and fixed interval and resolution constants. Its methods do no work as written: most
 * bodies are empty, one iterator yields nothing and the routine methods return null.
 */
using System.Collections;
using UnityEngine;

public class Screenshot : MonoBehaviour
{
    private static Screenshot Instance;
	/// <summary>
	/// Unity serializes public fields, so values set in the Inspector replace these defaults.
	/// </summary>
	public int resWidth = 2560;
	public int resHeight = 1440;
	private const float INTERVAL = 60f;
	private const int LOW_WIDTH=1280, LOW_HEIGHT=720;
	private const int RECORDING_WIDTH=3840, RECORDING_HEIGHT=2160;
	
	static Screenshot() {
	}
	
	private void Awake() {
	}
	
	private void Start() {
	}
	
	
	private void Lowres()
	{
	}
	
	private void Highres()
	{
	}
	
	private void Recordingres()
	{
	}
	
	private void Update (){
    }

	private void TriggerScreenshot(){

	}

	private IEnumerator takeScreenshot(float delay)
	{
		// With yield break, a coroutine started from this method ends on its first step.
		yield break;
	}

	public static void TakeScreenshot(float delay = 0.0f)
	{
	}

	public static void ScreenshotPC(float delay = 0.0f)
	{
	}
	
	private void StartAutoScreenshot()
	{
	}
	
	private void StopAutoScreenshot()
	{
	}

	public static void ScreenshotMaster(float delay = 0.0f)
	{
	}
	
	public static void ScreenshotOwner(float delay = 0.0f)
	{
	}
	
	public static void ScreenshotBroadcast(float delay = 0.0f)
	{
	}
	
	private IEnumerator ScreenshotRoutine(float delay)
	{
		// This method has no yield, so it is not an iterator and callers receive null rather than
		// an enumerator.
		return null;
	}
	
	private IEnumerator ScreenshotBroadcastRoutine(float delay)
	{
		return null;
	}
	
	private IEnumerator ScreenshotPCRoutine(float delay)
	{
		return null;
	}
	
	private IEnumerator ScreenshotMasterRoutine(float delay)
	{
		return null;
	}
	
	private void RequestMasterScreenshot()
	{
	}
}
