/*
 * Estimates the memory cost of each audio clip on an avatar and grades it into a performance
 * rating. Each AudioSource with a clip yields one result, and nothing is yielded when the object
 * does not look like an avatar or has no sources. Each estimate is sample rate times clip seconds
 * times an assumed bit depth, multiplied by the total number of sources. The result is shown
 * divided by 1024², so the thresholds are in those units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Scanners
{
    [CreateAssetMenu(fileName = "AudioPerformanceScanner", menuName = PerformanceRating.VALIDATION_MENU_PREFIX + "Audio Performance Scanner")]
    public sealed class AudioPerformanceScanner : AbstractPerformanceScanner
    {
        public override IEnumerable<PerformanceInfo> ScanAvatar(GameObject avatarGameObject, VRC_AvatarDescriptor avatarDescriptor,
                                                                string platform)
        {
            // Passing true includes sources on inactive objects, so disabled sources are graded
            // and counted too.
            AudioSource[] audioSources = avatarGameObject.GetComponentsInChildren<AudioSource>(true);

            if (!LooksLikeAnAvatar(avatarGameObject))
            {
                yield break;
            }

            if (audioSources == null)
            {
                yield break;
            }

            if (audioSources.Any() == false)
            {
                yield break;
            }


            foreach (AudioSource audio in avatarGameObject.GetComponentsInChildren<AudioSource>(true))
            {
                // Sources without a clip yield no result, but they still add to the total count
                // used below.
                if (audio.clip == null)
                {
                    continue;
                }
                // The cast drops the fraction, so a 6.9 s clip counts as 6 s.
                int clipLength = (int)audio.clip.length;
                uint sampleRate = (uint)audio.clip.frequency,
                bitDepth = audio.clip.loadType == AudioClipLoadType.DecompressOnLoad ? 24u : 12u;
                // Every clip counts as at least 5 seconds, so short sounds still carry a minimum
                // cost.
                double tweakedClipLength = Math.Max(5.0, clipLength);

                // This is the total number of sources on the avatar, so each clip's figure grows
                // with how many sources exist overall.
                int sources = audioSources.Count();
                GameObject go = audio.gameObject;
                // Example: 44100 Hz, 3 s clip raised to 5 s, DecompressOnLoad (24), 2 sources
                // gives 10,584,000, which is about 10.1 after dividing by 1024², above 7.9, so
                // VERYPOOR.
                yield return
                    new PerformanceInfo()
                    {
                        Name = $"{go.name} is using about {((sampleRate * tweakedClipLength * bitDepth) / (1024.0 * 1024.0) * sources):F1}Mb.",
                        Level = sampleRate * tweakedClipLength * bitDepth * sources > 7.9 * 1024.0 * 1024.0 ?
                            PerformanceRating.VERYPOOR : sampleRate * tweakedClipLength * bitDepth * sources > 4.3 * 1024.0 * 1024.0 ?
                                PerformanceRating.POOR : sampleRate * tweakedClipLength * bitDepth * sources > 2.9 * 1024.0 * 1024.0 ?
                                    PerformanceRating.MEDIUM : sampleRate * tweakedClipLength * bitDepth * sources > 1.2 * 1024.0 * 1024.0 ?
                                        PerformanceRating.GOOD : PerformanceRating.EXCELLENT,
                        PPtr = go,
                        Type = typeof(AudioSource),
                        Mute = false
                    };
            }
        }
    }
}
