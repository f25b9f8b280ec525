/*
 * Component holding the Android permission identifiers for writing external storage and recording
 * audio.
 */
using Facepunch.Steamworks;
using UnityEngine;

public class VRCPermissionsManager : MonoBehaviour {

	private const string ANDROID_PERMISSION_EXTERNAL_STORAGE = "android.permission.WRITE_EXTERNAL_STORAGE";

	private const string ANDROID_PERMISSION_RECORD_AUDIO = "android.permission.RECORD_AUDIO";
}
