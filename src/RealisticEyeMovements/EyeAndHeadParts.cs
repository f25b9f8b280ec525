/*
 * Declares four empty classes; only DestroyNotifier is a component, deriving from MonoBehaviour.
 */
using UnityEngine;

namespace RealisticEyeMovements
{
    public class ControlData
    {
    }

    public class EyeRotationLimits
    {
    }

    public class EyeAndHeadAnimatorForExport
    {
    }

    public class DestroyNotifier : MonoBehaviour
    {
    }
}
