/*
 * A Unity component that holds three settings edited in the Inspector and a private EffectSettings
 * reference. It has handlers shaped for the standard (sender, args) event pattern over
 * CollisionEventArgs, handlers that take a Transform, and parameterless UpdateState methods.
 */
using UnityEngine;

public class CollisionActiveBehaviour : MonoBehaviour
{
	/// <summary>
	/// Unity serializes public fields, so this value and the two below are set per instance in the
	/// Inspector and saved with the scene or prefab.
	/// </summary>
	public bool IsReverse;

	public float TimeDelay;

	public bool IsLookAt;

	/// <summary>
	/// This field is private and has no SerializeField attribute, so Unity does not save it and it
	/// starts as null on every new instance.
	/// </summary>
	private EffectSettings effectSettings;

	/// <summary>
	/// Unity calls Start once, before the component's first frame update, and only while the
	/// component is enabled.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Because this method takes one Transform and returns void, it and the other HandleTransform
	/// methods match an Action&lt;Transform&gt; delegate.
	/// </summary>
	private void HandleTransform0(Transform target)
	{
	}

	/// <summary>
	/// This signature matches EventHandler&lt;CollisionEventArgs&gt;, so this method and the other
	/// HandleEffectEvent methods can be attached with += to any event of that type.
	/// </summary>
	private void HandleEffectEvent0(object sender, CollisionEventArgs e)
	{
	}

	private void HandleEffectEvent1(object sender, CollisionEventArgs e)
	{
	}

	private void HandleEffectEvent2(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform1(Transform target)
	{
	}

	private void HandleEffectEvent3(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform2(Transform target)
	{
	}

	private void HandleEffectEvent4(object sender, CollisionEventArgs e)
	{
	}

	private void HandleEffectEvent5(object sender, CollisionEventArgs e)
	{
	}

	/// <summary>
	/// Because this method takes no arguments and returns void, it and the other UpdateState
	/// methods match a plain Action delegate.
	/// </summary>
	private void UpdateState0()
	{
	}

	private void HandleTransform3(Transform target)
	{
	}

	private void HandleEffectEvent6(object sender, CollisionEventArgs e)
	{
	}

	private void HandleEffectEvent7(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform4(Transform target)
	{
	}

	private void HandleEffectEvent8(object sender, CollisionEventArgs e)
	{
	}

	private void UpdateState1()
	{
	}

	private void HandleTransform5(Transform target)
	{
	}

	private void HandleTransform6(Transform target)
	{
	}

	private void HandleEffectEvent9(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform7(Transform target)
	{
	}

	private void HandleEffectEvent10(object sender, CollisionEventArgs e)
	{
	}

	private void HandleEffectEvent11(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform8(Transform target)
	{
	}

	private void HandleTransform9(Transform target)
	{
	}

	private void HandleTransform10(Transform target)
	{
	}

	private void HandleTransform11(Transform target)
	{
	}

	private void HandleEffectEvent12(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform12(Transform target)
	{
	}

	private void HandleEffectEvent13(object sender, CollisionEventArgs e)
	{
	}

	private void HandleTransform13(Transform target)
	{
	}

	private void HandleEffectEvent14(object sender, CollisionEventArgs e)
	{
	}

	private void HandleEffectEvent15(object sender, CollisionEventArgs e)
	{
	}

	private void UpdateState2()
	{
	}

	private void HandleTransform14(Transform target)
	{
	}

	private void HandleTransform15(Transform target)
	{
	}

	private void UpdateState3()
	{
	}
}
