/*
 * Keeps a light array beside empty camera pre-cull and post-render callbacks.
 */
using UnityEngine;

public class UiExclusiveLights : MonoBehaviour
{
    public Light[] exclusiveLights;
    private void OnPreCull()
    {
    }
    private void OnPostRender()
    {
    }
}
