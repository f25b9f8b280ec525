/*
 * Unity component that stores an array of Imposter entries and one humanoid bone, both set in the
 * Inspector.
 */
using UnityEngine;

namespace AvatarCapture
{
    public class ImposterPicker : MonoBehaviour
    {
        public Imposter[] sprites;
        public HumanBodyBones bone;

        private Imposter activeImposter;
    }
}
