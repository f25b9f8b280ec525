/*
 * Declares USpeaker's nested integer enum of channel kinds.
 */
using UnityEngine;
using UnityEngine.Serialization;

public partial class USpeaker : MonoBehaviour
{
    internal enum ChannelType : int
    {
        None = 0,
        Photon = 1,
        Steam = 2,
        /// <summary>
        /// Equals the number of members declared before it.
        /// </summary>
        Count = 3
    }
}
