/*
 * Holds nameplate display settings as static state, reachable through the static Instance field,
 * along with preference key constants and a mode enum. Every getter and property shown returns a
 * fixed default (false or 0). Every setter and lifecycle method leaves all state untouched, so the
 * private static fields keep their default values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NameplateManager : MonoBehaviour
{
    public static NameplateManager Instance;
    private const float _progressUpdateRate = 0.05f;
    private List<PlayerNameplate> _nameplates;
    private Coroutine _progressCoroutine;

    public static bool SuppressQuickMenuInfo;
    private static bool _showProgressBar;
    private static float _progressBarScale;
    private static float _progressBarOpacity;

    public static bool ShowDebug;
    public static NameplateMode SelectedMode;

    private const string QuickMenuInfoPrefKey = "VRC_NAMEPLATE_QUICK_MENU_INFO";
    private const string ProgressBarScalePrefKey = "VRC_NAMEPLATE_SCALE";
    private const string ProgressBarOpacityPrefKey = "VRC_NAMEPLATE_OPACITY";

    private void HideProgressBarDelayed()
    {
        
    }

    public static bool GetQuickMenuInfo()
    {
        return false;
    }

    public static float GetProgressBarScale()
    {
        return 0f;
    }

    public void ResetPositions()
    {
        
    }

    public static void SetShowProgressBar(bool value)
    {
        
    }

    public static void SetProgressBarScale(float value)
    {
        
    }

    public static bool GetShowProgressBar()
    {
        return false;
    }

    private void UpdateProgress()
    {
        
    }

    private void OnDestroy()
    {
        
    }

    private static void LoadPreferences()
    {
        
    }

    /// <summary>
    /// Reading gives 0 and writing discards the value, so the value never reaches
    /// _progressBarScale.
    /// </summary>
    public static float ProgressBarScale
    {
        get { return 0f; }
        set { }
    }

    private void RefreshNameplates()
    {
        
    }

    public static void SetQuickMenuInfo(bool value)
    {
        
    }

    private void StartProgressUpdates()
    {
        
    }

    public static bool ShowProgressBar
    {
        get { return false; }
        set { }
    }

    public void ToggleMode()
    {
        
    }

    private void Awake()
    {
        
    }

    private void StopProgressUpdates()
    {
        
    }

    static NameplateManager()
    {
        
    }

    public void SetStandardMode()
    {
        
    }

    public static float ProgressBarOpacity
    {
        get { return 0f; }
        set { }
    }

    /// <summary>
    /// Yields null once, so when started with StartCoroutine it resumes on the next frame and then
    /// ends.
    /// </summary>
    private IEnumerator WaitForPreferences()
    {
        yield return null;
    }

    public static void SetProgressBarOpacity(float value)
    {
        
    }

    /// <summary>
    /// With no yield this is an ordinary method, not an iterator, so it returns null instead of an
    /// enumerator.
    /// </summary>
    private IEnumerator ShowProgressBarDelayed()
    {
        return null;
    }

    private void ApplyMode()
    {
        
    }

    private void Start()
    {
        
    }

    private void UpdateNameplates()
    {
        
    }

    private void ApplyPreferences()
    {
        
    }

    private void HideProgressBar()
    {
        
    }

    /// <summary>
    /// MAX comes last, so its underlying value 3 equals the number of modes listed before it.
    /// </summary>
    public enum NameplateMode
    {
        Standard,
        Icons,
        Hidden,
        MAX
    }
}
