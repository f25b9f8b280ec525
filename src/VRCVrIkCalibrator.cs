/*
 * A Unity component that holds calibration state for a Final IK VRIK rig: an animator controller
 * set in the Inspector, three transforms, the avatar's animator and solver, and two weights. Its
 * public methods take either an animator with a height or a single float, and none of them reads
 * or writes these fields.
 */
using RootMotion.FinalIK;
using UnityEngine;

public class VRCVrIkCalibrator : MonoBehaviour
{
	public void ApplyCalibration(Animator animator, float height)
	{
	}

	/// <summary>
	/// Unity serializes this because it is public, so it is set in the Inspector; the internal
	/// transforms below are not serialized.
	/// </summary>
	public RuntimeAnimatorController ikPoseController;

	internal Transform calibrationRoot;

	internal Transform calibrationTarget;

	internal Transform calibrationOffset;

	private Animator avatarAnimator;

	private VRIK vrik;

	private float calibrationWeight;

	private float blendWeight;

	public void PrepareCalibration(Animator animator, float height)
	{
	}

	private void ResetCalibration()
	{
	}

	public void SetFirstValue(float value)
	{
	}

	public void SetSecondValue(float value)
	{
	}

	private void RestorePose()
	{
	}

	public void FinishCalibration(Animator animator, float height)
	{
	}

	private void ApplyPose()
	{
	}

	public void SetThirdValue(float value)
	{
	}

	private void UpdateTargets()
	{
	}

	private void UpdateSolver()
	{
	}

	private void ClearTargets()
	{
	}

	public void SetFourthValue(float value)
	{
	}

	private void RefreshPose()
	{
	}

	public void SetFifthValue(float value)
	{
	}

	public void SetSixthValue(float value)
	{
	}
}
