/*
 * Flags cloth components whose mesh has many vertices and grades how far each goes past a
 * 200-vertex baseline. It collects every Cloth under the avatar, including inactive ones. It reads
 * each one's mesh vertex count and yields a rating only for meshes at or above the baseline.
 * Nothing is yielded when the object does not look like an avatar or has no cloth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VRCSDK2.Validation.Performance.Scanners
{
    [CreateAssetMenu(fileName = "ClothPerformanceScanner", menuName = PerformanceRating.VALIDATION_MENU_PREFIX + "Cloth Performance Scanner")]
    public sealed class ClothPerformanceScanner : AbstractPerformanceScanner
    {
        public override IEnumerable<PerformanceInfo> ScanAvatar(GameObject avatarGameObject, VRC_AvatarDescriptor avatarDescriptor,
            string platform)
        {
            Cloth[] avatarClothComponents = avatarGameObject.GetComponentsInChildren<Cloth>(true);

            if (!LooksLikeAnAvatar(avatarGameObject))
            {
                yield break;
            }
            if (avatarClothComponents == null)
            {
                yield break;
            }
            if (avatarClothComponents.Any() == false)
            {
                yield break;
            }

            // This is the baseline, and every rating threshold below is a multiple of it.
            const int clothPoints = 200;

            foreach (var component in avatarClothComponents)
            {
                // A SkinnedMeshRenderer's shared mesh is used when present; otherwise the mesh
                // comes from the MeshFilter.
                Mesh mesh = component.GetComponent<SkinnedMeshRenderer>() != null ? component.GetComponent<SkinnedMeshRenderer>().sharedMesh :
                    component.GetComponent<MeshFilter>().sharedMesh;
                int verticeCount = mesh.vertexCount;

                // Meshes under 200 vertices yield no result.
                if (verticeCount < clothPoints)
                {
                    continue;
                }

                GameObject go = component.gameObject;
                // Thresholds are 1000 or more VERYPOOR, 600 POOR, 400 MEDIUM, 300 GOOD, and
                // 200–299 EXCELLENT; for example, 450 vertices gives MEDIUM.
                yield return new PerformanceInfo()
                {
                    Name = $"{go.name} is using too many cloth calculation points ({verticeCount}/{clothPoints}).",
                    Level = verticeCount >= clothPoints * 5 ? PerformanceRating.VERYPOOR :
                        verticeCount >= clothPoints * 3 ? PerformanceRating.POOR :
                        verticeCount >= clothPoints * 2 ? PerformanceRating.MEDIUM :
                        verticeCount >= clothPoints * 1.5 ? PerformanceRating.GOOD :
                        PerformanceRating.EXCELLENT,
                    PPtr = go,
                    Type = typeof(Cloth),
                    Mute = false
                };
            }
        }
    }
}
