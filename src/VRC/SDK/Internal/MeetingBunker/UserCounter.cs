/*
 * Defines an empty Unity component; attaching it adds no behavior of its own.
 */
using UnityEngine;

namespace VRC.SDK.Internal.MeetingBunker
{
    public class UserCounter : MonoBehaviour
    {
    }
}
