using UnityEngine;
using System.Runtime.InteropServices;

public class ONSPProfiler : MonoBehaviour
{
	public bool profilerEnabled;   //whether or not the profiler is active
	const int DefaultPort = 2121;	//default port for profile data (standard is 2121)
	public int port;

#region PUBLIC_STATICS

	public const string strONSPS = "AudioPluginOculusSpatializer";	//string name of oculus spatializer plugin (desktop/mobile)

#endregion
	
#region EXTERNAL_DLL_STATIC_METHODS

	#if ((UNITY_STANDALONE_WIN || UNITY_STANDALONE_OSX || UNITY_STANDALONE_LINUX) && !UNITY_EDITOR_64)
		const string strAudioSpatDLL = "AudioPluginOculusSpatializer";
	#else
		const string strAudioSpatDLL = "AudioPluginConvolution";
	#endif


	//forces a profiler update on ONSP to take a snapshot of the current state
	[System.Runtime.InteropServices.DllImportAttribute(strAudioSpatDLL, CallingConvention = CallingConvention.Cdecl)]
	private static extern int ONSP_UpdateProfiler(int unique_id);

     [System.Runtime.InteropServices.DllImportAttribute(strAudioSpatDLL, CallingConvention = CallingConvention.Cdecl)]
	private static extern int ONSP_InitProfiler(bool bSet);     //initializes the profiler (FALSE = clear fields, TRUE = populate fields)

#endregion
}
