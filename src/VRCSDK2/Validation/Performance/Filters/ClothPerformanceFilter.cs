/*
 * Applies the audio filter's rating scheme to cloth components: active and inactive counts from
 * preFilterStats are summed, ranked against the Average and Poor limits, and reported when the
 * rank is below Excellent. One result is yielded after any message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Filters
{
    /// <summary>
    /// Rendering + 3 lists this entry directly after the Audio filter's Rendering + 2.
    /// </summary>
    [CreateAssetMenu(menuName = "VRC/Performance/Cloth", fileName = "ClothPerformanceFilter", order = (int) AbstractPerformanceFilter.FilterType.Rendering + 3)]
    public sealed class ClothPerformanceFilter : AbstractPerformanceFilter
    {
        public override IEnumerator IterateResults(GameObject targetObject, IPerformanceStats preFilterStats, IPerformanceResult resultHandler)
        {
            var averageClothLimit = GetFilterLimit<int>(Rank.Average);
            var badClothLimit = GetFilterLimit<int>(Rank.Poor);

            // With 1 active cloth and 1 in an inactive child, 2 is passed to CalculateRank.
            var clothCount = preFilterStats.ClothCount.Current + preFilterStats.ClothCount.Inactive;
            Rank criteriaRank = CalculateRank(clothCount, averageClothLimit, badClothLimit);

            if (criteriaRank != Rank.Excellent)
            {
                string message = null;

                // Mentions inactive children only when they exist, since they raise the count
                // beyond what is enabled.
                if (preFilterStats.ClothCount.Inactive > 0)
                    message = string.Format("Your avatar has currently; {0} active cloth components, {1} in inactive child objects.",
                       preFilterStats.ClothCount.Current,
                       preFilterStats.ClothCount.Inactive);
                else message = string.Format("Your avatar has currently have {0} cloth components.", preFilterStats.ClothCount.Current);

                resultHandler.AddMessage(new ValidationReportElement
                {
                    CriteriaId = "Cloth",
                    CriteriaDescription = "Cloth is allowed, but impacts performance, so only a few cloths.",
                    CurrentRank = criteriaRank,
                    MaximumRank = PerformanceRating.Medium,
                    Message = message + " Too many cloths impacts performance.",
                    Tips = "Remove additional cloth components from your avatar.",
                });
            }

            // The rank is yielded whether or not a message was reported.
            yield return Result(criteriaRank);
        }
    }
}
