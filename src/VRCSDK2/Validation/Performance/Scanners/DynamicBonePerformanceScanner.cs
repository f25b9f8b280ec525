/*
 * Provides a scanner asset, created from Unity's asset menu, whose Run iterator yields one null
 * and then ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VRC;
using UnityEngine;
using Object = System.Object;

namespace VRCSDK2.Validation.Performance.Scanners
{
    [CreateAssetMenu(fileName = "DynamicBone Performance Scanner", menuName = "WeldaRia SDK/Performance Scanners/DynamciBone Scanner")]
    public sealed class DynamicBonePerformanceScanner : AbstractPerformanceScanner
    {
        public override IEnumerator Run()
        {
            // Callers stepping through Run get exactly one null before it completes.
            yield return null;
        }
    }
}
