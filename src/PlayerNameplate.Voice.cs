using UnityEngine;

public partial class PlayerNameplate
{
    private void HandlePlayerTagChanged()
    {
    }

    /// <summary>
    /// Sizes the icon and name glows to the shared glow tween's value.
    /// </summary>
    private void ApplyVoiceGlowSize(float size)
    {
        currentGlowSize = size;
        uiIconVoiceGlow.rectTransform.sizeDelta = new Vector2(size, size);
        uiNameVoiceGlow.rectTransform.sizeDelta = new Vector2(size, size);
    }

    /// <summary>
    /// Sizes the icon and name pulses to the shared pulse tween's share (0 to 1) of VoicePulseSize.
    /// </summary>
    private void ApplyVoicePulseSize(float scale)
    {
        pulseScale = scale;
        float size = VoicePulseSize * scale;
        uiIconVoicePulse.rectTransform.sizeDelta = new Vector2(size, size);
        uiNameVoicePulse.rectTransform.sizeDelta = new Vector2(size, size);
    }
}
