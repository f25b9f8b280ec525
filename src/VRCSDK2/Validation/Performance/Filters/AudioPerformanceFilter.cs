/*
 * Rates an avatar's audio source count against limits set for the Average and Poor ranks and
 * reports a message when the rank falls below Excellent. IterateResults works from counts already
 * gathered in preFilterStats, not from targetObject, and yields one result after any message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Filters
{
    /// <summary>
    /// Rendering + 2 puts this menu entry before the Cloth filter at Rendering + 3.
    /// </summary>
    [CreateAssetMenu(menuName = "VRC/Performance/Audio", fileName = "AudioPerformanceFilter", order = (int) AbstractPerformanceFilter.FilterType.Rendering + 2)]
    public sealed class AudioPerformanceFilter : AbstractPerformanceFilter
    {
        public override IEnumerator IterateResults(GameObject targetObject, IPerformanceStats preFilterStats, IPerformanceResult resultHandler)
        {
            var averageAudioLimit = GetFilterLimit<int>(Rank.Average);
            var badAudioLimit = GetFilterLimit<int>(Rank.Poor);

            // Inactive sources count too: 3 active plus 2 in disabled children are rated as 5.
            var audioCount = preFilterStats.AudioSourceCount.Current + preFilterStats.AudioSourceCount.Inactive;
            Rank criteriaRank = CalculateRank(audioCount, averageAudioLimit, badAudioLimit);

            if (criteriaRank != Rank.Excellent)
            {
                string message = null;

                // The split wording appears only when some sources are inactive, explaining a
                // total larger than what is enabled.
                if (preFilterStats.AudioSourceCount.Inactive > 0)
                     message = String.Format("Your avatar has currently; {0} active audio sources, {1} in inactive child objects.",
                        preFilterStats.AudioSourceCount.Current,
                        preFilterStats.AudioSourceCount.Inactive);
                else message = String.Format("Your avatar has currently have {0} audio sources.", preFilterStats.AudioSourceCount.Current);

                resultHandler.AddMessage(new ValidationReportElement
                {
                    CriteriaId = "Audio",
                    CriteriaDescription = "Avatars are meant to converse, so audio sources are allowed.",
                    CurrentRank = criteriaRank,
                    MaximumRank = PerformanceRating.Medium,
                    Message = message + " Too many audio sources impacts performance.",
                    Tips = "Remove additional audio sources from your avatar.",
                });
            }
           
            // Yields the rank even when it is Excellent and no message was added.
            yield return Result(criteriaRank);
        }
    }
}
