/*
 * A Unity MonoBehaviour whose public fields are serialized references set in the Inspector (text,
 * two sliders, image, gradient, three buttons and a canvas group), while its private fields hold a
 * VRC.Core APIUser and a USpeaker.
 */
using UnityEngine;
using UnityEngine.UI;
using VRC.Core;

public class UIUserVolumeSlider : MonoBehaviour
{
    public MenuController menuController;

    public Text displayText;

    public Slider volumeSlider;

    public Slider volumeDisplay;

    public Image displayBackground;

    public Gradient displayColors;

    public Button lowerButton;

    public Button raiseButton;

    public Button resetButton;

    public CanvasGroup canvasGroup;

    private VRC.Core.APIUser targetUser;

    private USpeaker targetSpeaker;

    /// <summary>
    /// Unity calls Start once, before the first Update, and only if the component is enabled at
    /// that point.
    /// </summary>
    private void Start()
    {
    }

    private void SetupButtons()
    {
    }

    private void ClearTarget()
    {
    }

    public void SetVolume(float volume)
    {
    }

    private void RefreshDisplay()
    {
    }

    private void LowerVolume()
    {
    }

    /// <summary>
    /// Unity calls Update once per frame while the component is enabled and its GameObject is
    /// active.
    /// </summary>
    private void Update()
    {
    }

    private void RaiseVolume()
    {
    }

    private void ResetVolume()
    {
    }

    private void Show()
    {
    }

    private void SetUser(VRC.Core.APIUser apiUser)
    {
    }

    private void OnUserChanged(VRC.Core.APIUser apiUser)
    {
    }

    /// <summary>
    /// Being public with one float parameter, it can be bound in the Inspector as a dynamic handler
    /// for a Slider's onValueChanged event.
    /// </summary>
    public void OnSliderChanged(float volume)
    {
    }

    private void Hide()
    {
    }

    private void UpdateText()
    {
    }

    private void UpdateColor()
    {
    }

    private void FindSpeaker(VRC.Core.APIUser apiUser)
    {
    }

    private void ApplyVolume()
    {
    }

    private void SaveVolume()
    {
    }

    private void LoadVolume()
    {
    }

    public void SetDisplayedVolume(float volume)
    {
    }

    private void UpdateInteractable()
    {
    }

    private void OnUserSelected(VRC.Core.APIUser apiUser)
    {
    }

    private void EnableControls()
    {
    }

    private void DisableControls()
    {
    }

    private void UpdateButtons()
    {
    }

    private void RefreshSpeaker()
    {
    }

    private void ClampVolume()
    {
    }

    private void ResetDisplay()
    {
    }

    private void UpdateSlider()
    {
    }

    private void OnUserLoaded(VRC.Core.APIUser apiUser)
    {
    }

    private void AddListeners()
    {
    }

    private void RemoveListeners()
    {
    }

    private void OnLowerClicked()
    {
    }

    private void OnRaiseClicked()
    {
    }

    private void OnResetClicked()
    {
    }

    private void UpdateVisibility()
    {
    }
}
