/*
 * A Unity component whose public methods take a Transform, a RaycastHit or an int. In the bodies
 * shown, each getter returns 0 and every other method returns without doing any work, so calls in
 * any order leave the component's state unchanged.
 */
using UnityEngine;

public class AddMaterialOnHit : MonoBehaviour
{
	public void SetIndex1(int value)
	{
	}

	private void Refresh1()
	{
	}

	public int GetIndex1()
	{
		return 0;
	}

	public void ApplyTransform1(Transform target)
	{
	}

	public void ApplyTransform2(Transform target)
	{
	}

	private void Refresh2()
	{
	}

	/// <summary>
	/// Unity calls Update once per frame while the component is enabled, so this method runs every
	/// frame without changing any state.
	/// </summary>
	private void Update()
	{
	}

	public void ApplyTransform3(Transform target)
	{
	}

	private void Refresh3()
	{
	}

	public void ApplyHit1(RaycastHit hit)
	{
	}

	public void ApplyTransform4(Transform target)
	{
	}

	public int GetIndex2()
	{
		return 0;
	}

	/// <summary>
	/// Apply is overloaded, and the compiler picks this version or the RaycastHit one from the
	/// argument's static type.
	/// </summary>
	public void Apply(Transform target)
	{
	}

	public int GetIndex3()
	{
		return 0;
	}

	public int GetIndex4()
	{
		return 0;
	}

	public void Apply(RaycastHit hit)
	{
	}

	public int GetIndex5()
	{
		return 0;
	}

	public void SetIndex2(int value)
	{
	}

	private void Refresh4()
	{
	}

	public void SetIndex3(int value)
	{
	}

	private void Refresh5()
	{
	}

	public int GetIndex6()
	{
		return 0;
	}

	/// <summary>
	/// Unity calls OnDestroy when this component or its GameObject is destroyed.
	/// </summary>
	private void OnDestroy()
	{
	}

	public void ApplyTransform6(Transform target)
	{
	}

	public void SetIndex4(int value)
	{
	}

	public void ApplyTransform7(Transform target)
	{
	}

	public void ApplyTransform8(Transform target)
	{
	}

	private void Refresh6()
	{
	}

	public void ApplyTransform9(Transform target)
	{
	}

	private void Refresh7()
	{
	}

	public void ApplyTransform10(Transform target)
	{
	}

	public void ApplyTransform11(Transform target)
	{
	}

	private void Refresh8()
	{
	}

	public int GetIndex7()
	{
		return 0;
	}

	public void ApplyHit2(RaycastHit hit)
	{
	}

	public int GetIndex8()
	{
		return 0;
	}

	public void SetIndex5(int value)
	{
	}

	public void ApplyHit3(RaycastHit hit)
	{
	}

	private void Refresh9()
	{
	}

	public void ApplyTransform12(Transform target)
	{
	}

	private void Refresh10()
	{
	}

	/// <summary>
	/// Unity serializes these public fields, so values set in the Inspector are saved with the
	/// scene or prefab.
	/// </summary>
	public float RemoveAfterTime;

	public bool RemoveWhenDisable;

	public EffectSettings EffectSettings;

	public Material Material;

	public bool UsePointMatrixTransform;

	public Vector3 TransformScale;

	/// <summary>
	/// Private fields without SerializeField are not serialized, so they start at null, 0 or false
	/// each time the component loads.
	/// </summary>
	private FadeInOutShaderColor[] fadeInOutShaderColors;

	private FadeInOutShaderFloat[] fadeInOutShaderFloats;

	private UVTextureAnimator uvTextureAnimator;

	private Renderer targetRenderer;

	private Material instanceMaterial;

	private int materialIndex;

	private bool isActive;

	private float elapsedTime;
}
