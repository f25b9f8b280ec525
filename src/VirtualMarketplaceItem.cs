/*
 * Unity component that carries an integer item identifier and implements IVRCEventProvider. Every
 * method returning a VrcEvent sequence returns null, and every void method has an empty body. No
 * method reads or writes itemID, so the methods can be called in any order without changing state.
 */
using UnityEngine;
using VRC.SDKBase;

public class VirtualMarketplaceItem : MonoBehaviour, IVRCEventProvider
{
    /// <summary>
    /// Public, so Unity serializes it and it can be set per instance in the Inspector.
    /// </summary>
    public int itemID;

    /// <summary>
    /// Like every method here with this return type, this returns null rather than an empty
    /// sequence.
    /// </summary>
    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǅǅǄǄǅǅǄǄǅǄǄǅǄǅǅǅǄǅǅǄǄǄǄǄǄǅǅǄǄǅǄǅǄǅǅǅǅǅǄǅǄǄǅǄǄǅǄ()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǅǅǅǅǅǅǅǄǅǅǄǄǄǅǅǅǅǅǅǄǄǅǅǄǅǅǄǄǄǄǅǅǅǄǅǅǄǄǄǄǅǄǄǄǅǄǄ()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǅǅǄǄǅǄǄǄǄǅǅǄǄǄǄǄǄǅǅǅǅǄǅǄǄǄǄǅǄǄǅǅǅǄǅǄǅǄǅǅǄǄǄǅǅǄǅ()
    {
        return null;
    }

    /// <summary>
    /// Does no setup, so no other method depends on this being called first.
    /// </summary>
    public void InitializeItem()
    {
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǅǅǅǅǄǄǄǄǅǄǄǅǄǄǄǅǄǄǅǅǄǅǄǅǄǅǅǅǄǅǅǅǄǅǄǄǄǅǄǅǅǅǅǅǄǅǄ()
    {
        return null;
    }

    public void RefreshItem()
    {
    }

    public void ResetItem()
    {
    }

    public void ValidateItem()
    {
    }

    /// <summary>
    /// A caller that runs foreach over this result without a null check gets a
    /// NullReferenceException.
    /// </summary>
    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ProvideEvents()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǅǄǅǄǅǅǅǄǄǄǅǄǅǅǄǄǄǅǅǄǅǅǄǄǅǅǄǄǅǄǄǄǄǅǄǅǄǄǄǅǄǅǅǄǅǄǄ()
    {
        return null;
    }

    /// <summary>
    /// Carries the RPC attribute, but the body is empty, so a local or remote call does nothing.
    /// </summary>
    [RPC]
    public void LaunchMarketplaceUrl()
    {
    }

    public void UpdateItem()
    {
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǄǅǄǄǅǅǅǄǄǅǅǄǄǅǅǄǄǄǅǄǅǅǅǄǅǅǅǄǅǄǅǄǄǅǄǄǄǄǄǄǅǄǄǄǄǄǅ()
    {
        return null;
    }

    public void ClearItem()
    {
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǄǄǅǅǅǅǅǄǅǅǄǅǅǅǅǄǅǅǅǄǅǄǄǅǅǅǄǅǄǅǅǅǄǅǅǄǄǅǄǅǅǅǄǄǄǅǄ()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǄǅǅǅǅǅǅǄǄǄǄǅǅǄǅǄǄǅǅǅǅǄǄǄǅǄǄǅǅǄǅǅǄǅǅǅǅǅǅǅǅǅǄǄǄǄǅ()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǄǄǄǅǄǄǅǄǅǅǅǅǅǅǄǅǅǄǅǅǅǅǅǄǄǅǄǄǅǅǄǅǅǅǅǅǅǅǅǄǅǅǄǅǅǅǄ()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǅǄǄǄǅǄǄǄǄǅǅǅǅǄǄǄǄǄǅǅǄǄǅǄǅǄǄǄǄǄǄǄǄǅǅǅǄǄǄǄǄǄǄǄǄǅǅ()
    {
        return null;
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǄǅǄǅǅǅǅǄǅǅǄǅǄǄǄǅǅǄǅǄǄǅǅǅǄǄǄǅǅǅǅǅǄǅǅǅǄǄǄǄǅǄǄǄǅǄǅ()
    {
        return null;
    }

    public void ApplyItem()
    {
    }

    public System.Collections.Generic.IEnumerable<VRC_EventHandler.VrcEvent> ǄǄǄǅǄǄǄǅǅǄǅǅǄǅǄǄǅǄǅǄǄǅǅǄǅǄǅǄǅǄǅǅǄǅǅǄǅǅǅǅǄǅǄǅǄǄǄ()
    {
        return null;
    }
}
