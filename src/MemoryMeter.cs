/*
 * Declares a Unity component that holds UI image and text references plus static memory, GPU
 * frame-time and Android Java object fields.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MemoryMeter : MonoBehaviour
{
    public Image image_meter;
    public RectTransform thresholdMarker;
    public TMP_Text memoryText;
    public Image image_cpuMeter;
    public Image image_gpuMeter;
    public TMP_Text gpuFrameTimeText;

    private Gradient meterGradient;
    private const float SampleInterval = 0.5f;
    private float sampleTimer;

    /// <summary>
    /// These statics are shared by every instance and visible to other code in the same assembly.
    /// </summary>
    internal static long totalMemory;
    internal static long usedMemory;
    internal static long memoryThreshold;
    internal static float gpuFrameTime;
    internal static float[] frameTimeSamples;

    /// <summary>
    /// Private statics, so all instances share one set of these handles.
    /// </summary>
    private static AndroidJavaObject unityActivity;
    private static AndroidJavaObject activityManager;
    private static AndroidJavaObject memoryInfo;
}
