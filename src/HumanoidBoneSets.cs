/*
 * Holds shared static data for Unity humanoid rigs: size and count constants, one writable array
 * of bone flags, and six arrays of HumanBodyBones values.
 */
using UnityEngine;

public static class HumanoidBoneSets
{
	/// <summary>
	/// Public and not readonly, so any code can replace this array or change its entries.
	/// </summary>
	public static bool[] BoneFlags;

	public const int MaxBoneIndex = 63;

	public const int SmallBufferSize = 256;

	public const int BoneSlotCount = 64;

	public const int BoneGroupLimit = 20;

	public const int HumanBoneCount = 55;

	public const int LargeBufferSize = 1024;

	/// <summary>
	/// Readonly fixes only the array reference, so callers can still overwrite its elements.
	/// </summary>
	public static readonly HumanBodyBones[] FirstBoneSet;

	public static readonly HumanBodyBones[] SecondBoneSet;

	public static readonly HumanBodyBones[] ThirdBoneSet;

	public static readonly HumanBodyBones[] FourthBoneSet;

	public static readonly HumanBodyBones[] FifthBoneSet;

	public static readonly HumanBodyBones[] SixthBoneSet;
}
