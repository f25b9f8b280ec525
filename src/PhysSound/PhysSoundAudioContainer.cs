/*
 * Holds a serializable integer key, a slide AudioSource, and private material, volume and pitch
 * state.
 */
namespace PhysSound
{
    using System;
    using UnityEngine;

    [Serializable]
    public class PhysSoundAudioContainer
    {
        public int KeyIndex;
        public AudioSource SlideAudio;
        /// <summary>
        /// Unity serializes only the public fields here; these private fields lack SerializeField,
        /// so they are not saved.
        /// </summary>
        private PhysSoundMaterial mat;
        private float targetVolume;
        private float baseVol;
        private float basePitch;
        private float basePitchRand;
    }
}
