/*
 * Editor-creatable asset bundling one animator controller for each named role, such as locomotion,
 * idle, sitting and T-pose, plus built-in clips.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "WeldaRia/VRC Animation Preset")]
public class VRCAnimationPreset : ScriptableObject {

	public RuntimeAnimatorController locomotion;

	public RuntimeAnimatorController idle;

	public RuntimeAnimatorController hands;

	public RuntimeAnimatorController face;

	public RuntimeAnimatorController actions;

	public RuntimeAnimatorController tpose;

	public RuntimeAnimatorController sitting;

	public RuntimeAnimatorController ikpose;

	public AnimationClip[] builtInClips;

}
