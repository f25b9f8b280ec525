using UnityEngine;

/// <summary>
/// Unity runs this component's callbacks in the editor, outside Play mode.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("Colors/Displace/RGB Split")]
public class CC_RGBSplit : CC_Base
{
	/// <summary>
	/// Public, so Unity serializes it and shows it in the Inspector; no range is enforced here.
	/// </summary>
	public float amount;

	public float angle;
}
