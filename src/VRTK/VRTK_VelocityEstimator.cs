/*
 * Declares an empty MonoBehaviour with no fields or methods, listed under the SteamVR component
 * menu.
 */
namespace VRTK
{
    using UnityEngine;

    [AddComponentMenu("SteamVR/VRTK_VelocityEstimator")]
    public class VRTK_VelocityEstimator : MonoBehaviour
    {
    }
}
