/*
 * An empty component whose only effect is requiring a contact receiver.
 */
using UnityEngine;
using VRC;
using VRC.Core;
using VRC.SDKBase;

namespace VRC.SDK.Internal.ModularPieces
{
    /// <summary>
    /// Unity adds the receiver on attach and refuses its removal meanwhile.
    /// </summary>
    [RequireComponent(typeof(VRC.SDK3.Dynamics.Contact.Components.VRCContactReceiver))]
    public class WaveManager : MonoBehaviour
    {
    }
}
