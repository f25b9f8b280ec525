/*
 * Unity component whose only content is one public Material field, set from outside.
 */
using UnityEngine;
using VRC.Core;

namespace VRC.UserCamera
{
    public class CameraFilter : MonoBehaviour
    {
        public Material material;
    }
}
