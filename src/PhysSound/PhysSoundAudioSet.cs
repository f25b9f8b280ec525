/*
 * Serializable record grouping an integer key with impact clips and one slide clip, for Unity to
 * store.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace PhysSound
{
    [Serializable]
    public class PhysSoundAudioSet
    {
        #region Unity Serialize Fields    

        public int Key;
        public List<AudioClip> Impacts;//物體落地音效
        public AudioClip Slide;//物體滑動音效

        #endregion
    }
}
