/*
 * Unity component that holds the application's Inspector-set configuration: version and build
 * values, OSC arguments, a calibration flag, client bandwidth limits, an editor flag and objects
 * to enable after VR initialization. Unity stores most public fields with the scene or prefab. Two
 * static fields are shared across the class, and one private flag is kept per instance.
 */
using System;
using UnityEngine;
using VRC.Core;

public class VRCApplicationSetup : MonoBehaviour
{
    /// <summary>
    /// Unity still serializes this value, but HideInInspector keeps it out of the Inspector, so it
    /// can be set only from code or the stored asset data.
    /// </summary>
    [HideInInspector] public ApiServerEnvironment ServerEnvironment;

    public string appVersion;

    public string gameServerVersionOverride;

    public int buildNumber;

    public string oscArguments;

    public bool legacyFBTCalibrate;

    /// <summary>
    /// NonSerialized keeps Unity from saving these three values, so they start at zero on each load
    /// until code assigns them.
    /// </summary>
    [NonSerialized, HideInInspector] public int UpdateRateMSMinimum;

    [NonSerialized, HideInInspector] public int UpdateRateMSNormal;

    [NonSerialized, HideInInspector] public int UpdateRateMSMaximum;

    public int ClientBPSCeiling;

    public int ClientReservedPlayerBPS;

    public bool MimicStandaloneBuildSettingsInEditor;

    public GameObject[] EnableAfterVRInit;

    /// <summary>
    /// Static, so one value is shared by every instance of this component rather than stored per
    /// object.
    /// </summary>
    private static bool s_initialized;

    private static VRCApplicationSetup s_instance;

    /// <summary>
    /// Unlike the static fields above, each component instance keeps its own copy of this flag.
    /// </summary>
    private bool vrInitialized;

    private void SetupEnvironment()
    {
    }

    public static void Initialize()
    {
    }

    public static string FormatVersion(string value)
    {
        return null;
    }

    public string BuildVersionString => null;

    public string GameServerVersion => null;

    public string GetAppVersion()
    {
        return null;
    }

    public string GetBuildTag()
    {
        return null;
    }

    public string StoreName => null;

    public static string GetPlatformName()
    {
        return null;
    }

    private void ApplyUpdateRates()
    {
    }

    private void OnApplicationQuit()
    {
    }

    private void ConfigureNetwork()
    {
    }

    private void ConfigureOsc()
    {
    }

    private void ConfigureQuality()
    {
    }

    public static string GetDeviceId()
    {
        return null;
    }

    public static void ResetSettings()
    {
    }

    public static string GetCommandLine()
    {
        return null;
    }

    public static string GetOperatingSystem()
    {
        return null;
    }

    private void ParseCommandLineArguments()
    {
    }

    private void Awake()
    {
    }

    public string GetClientVersion()
    {
        return null;
    }

    public string GetServerVersion()
    {
        return null;
    }

    public static bool IsStandaloneBuild() =>
        default(bool);

    public string GetPlatformString()
    {
        return null;
    }

    private void ApplyServerEnvironment()
    {
    }

    public string GetFullVersion()
    {
        return null;
    }

    public static VRCApplicationSetup Instance => null;

    public static string GetLaunchArguments()
    {
        return null;
    }
}
