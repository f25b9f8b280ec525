using UnityEngine;


/// <summary>
/// VRCNetworkGUI is a part of VRGUI.
/// </summary>
public abstract class VRCNetworkGUI : VRGUI
{
    /// <summary>
    /// Creates a texture of the given size.
    /// </summary>
    protected static Texture2D CreateTexture(int width, int height)
    {
        // This always returns null, so callers must handle a missing texture.
        return null;
    }

    /// <summary>
    /// Static and protected, so derived panels call it for the close control.
    /// </summary>
    protected static void Cross(Texture2D texture)
    {
    }

    protected static void Minimize(Texture2D texture)
    {
    }
}
