/*
 * Holds a renderer array and six icon textures as serialized fields; it defines no behavior.
 */
using UnityEngine;

public class PortalPlatformIcons : MonoBehaviour
{
	public Renderer[] iconRenderers;

	public Texture2D iconQuest;

	public Texture2D iconStandalone;

	public Texture2D iconBoth;

	public Texture2D mobileIconMobile;

	public Texture2D mobileIconStandalone;

	public Texture2D mobileIconBoth;
}
