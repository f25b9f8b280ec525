/*
 * A Unity component that holds public float and bool settings, which can be edited in the
 * Inspector, along with private fields for a Light, intensity values and progress flags, and
 * methods shaped as Unity messages and as event handlers.
 */
using UnityEngine;

#pragma warning disable 1591

public class FadeInOutLight : MonoBehaviour
{
    /// <summary>
    /// Unity serializes public fields, so values set in the Inspector replace the C# defaults of
    /// zero and false.
    /// </summary>
    public float StartDelay;
    public float FadeInSpeed;
    public float FadeOutDelay;
    public float FadeOutSpeed;
    public bool FadeOutAfterCollision;
    public bool UseHideStatus;
    /// <summary>
    /// Unity does not serialize these private fields, so each new instance starts them at their C#
    /// defaults.
    /// </summary>
    Light fadedLight;
    float startIntensity;
    float currentIntensity;
    float fadeTime;
    bool isInitialized;
    bool canStartFadeIn;
    bool canStartFadeOut;
    bool fadeInComplete;
    bool fadeOutComplete;
    bool isCollisionEnter;
    bool allComplete;
    bool isStartFadeOut;
    bool isIn;
    EffectSettings effectSettings;
    bool startedFromEnable;
    void Initialize()
    {
    }
    /// <summary>
    /// The parameters (object sender, EffectEventArgs e) match the standard event-handler shape, as
    /// they do for the other three handler methods.
    /// </summary>
    void HandleEffectEvent(object sender, EffectEventArgs e)
    {
    }
    void FindEffectSettings(Transform target)
    {
    }
    void ResetFlags()
    {
    }
    void ApplyStartDelay()
    {
    }
    void HandleEffectDeactivated(object sender, EffectEventArgs e)
    {
    }
    void BeginFadeIn()
    {
    }
    void BeginFadeOut()
    {
    }
    /// <summary>
    /// Unity finds OnEnable, Start and Update by name, so renaming one stops Unity from calling it;
    /// on the first enable, OnEnable runs before Start.
    /// </summary>
    void OnEnable()
    {
    }
    void PrepareFade()
    {
    }
    void SearchParent(Transform target)
    {
    }
    void Update()
    {
    }
    void UpdateFadeIn()
    {
    }
    void UpdateFadeOut()
    {
    }
    void FinishFade()
    {
    }
    void AttachToParent(Transform target)
    {
    }
    void DetachFromParent(Transform target)
    {
    }
    void HandleEffectReset(object sender, EffectEventArgs e)
    {
    }
    void Start()
    {
    }
    void RestoreIntensity()
    {
    }
    void HandleCollision(object sender, EffectEventArgs e)
    {
    }
}
