/*
 * Unity component that also runs in edit mode and holds integer red, green and blue settings.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Colorful/Channel Swapper", 15)]
public class CC_ChannelSwapper : CC_Base
{
	public int red;

	public int green;

	public int blue;

	/// <summary>
	/// Static, so one array is shared by every instance.
	/// </summary>
	private static Vector4[] channelVectors;

	protected virtual void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
	}
}
