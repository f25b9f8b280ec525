/*
 * A Unity MonoBehaviour that exposes public fields describing an effect: its kind, collider and
 * effect radii, movement values, visibility, deactivation choice with its delays, and a layer
 * mask. It also declares private arrays, counters and indices for objects to deactivate or destroy
 * after a delay, plus two events, EffectDeactivated and CollisionEnter.
 */
using System;
using UnityEngine;

public class EffectSettings : MonoBehaviour
{
	/// <summary>
	/// Members take the values 0, 1 and 2 in declaration order. Unity stores enum fields by that
	/// number, so reordering members changes what saved instances select.
	/// </summary>
	public enum EffectTypeEnum
	{
		Projectile,
		AOE,
		Other
	}

	public enum DeactivationEnum
	{
		Deactivate,
		DestroyAfterCollision,
		DestroyAfterTime,
		Nothing
	}

	public EffectSettings.EffectTypeEnum EffectType;

	public float ColliderRadius;

	public float EffectRadius;

	public bool UseMoveVector;

	public GameObject Target;

	public Vector3 MoveVector;

	public float MoveSpeed;

	public bool IsHomingMove;

	public float MoveDistance;

	public bool IsVisible;

	/// <summary>
	/// Takes one of the four DeactivationEnum values, and its default is Deactivate (value 0).
	/// </summary>
	public EffectSettings.DeactivationEnum InstanceBehaviour;

	public float DeactivateTimeDelay;

	public float DestroyTimeDelay;

	/// <summary>
	/// A bit mask of layers in which bit n selects layer n. For example, the value 5 (binary 101)
	/// selects layers 0 and 2.
	/// </summary>
	public LayerMask LayerMask;

	/// <summary>
	/// Private fields without SerializeField are not saved by Unity, so these arrays start null and
	/// the counters, indices and isActive start at 0 or false on every instance.
	/// </summary>
	private GameObject[] deactivateObjects;

	private float[] deactivateDelays;

	private GameObject[] destroyObjects;

	private float[] destroyDelays;

	private int deactivateCount;

	private int destroyCount;

	private int deactivateIndex;

	private int destroyIndex;

	private bool isActive;

	public void ResetEffect()
	{
	}

	public void Deactivate()
	{
	}

	public void DeactivateAfter(GameObject target, float delay)
	{
	}

	private void Start()
	{
	}

	public void OnDisable()
	{
	}

	private void UpdateEffect()
	{
	}

	public void OnCollisionHit(CollisionInfo collisionInfo)
	{
	}

	public void DestroyAfter(GameObject target, float delay)
	{
	}

	private void CheckLifetime()
	{
	}

	public void Activate()
	{
	}

	public void SubscribeDeactivated(EventHandler handler)
	{
	}

	public void HandleCollision(CollisionInfo collisionInfo)
	{
	}

	public void AddDeactivateTarget(GameObject target, float delay)
	{
	}

	public void AddDestroyTarget(GameObject target, float delay)
	{
	}

	public void Show()
	{
	}

	private void ApplyVisibility()
	{
	}

	private void InitializeMove()
	{
	}

	/// <summary>
	/// As a field-like event it holds null until the first handler is added.
	/// </summary>
	public event EventHandler EffectDeactivated;

	public void UnsubscribeDeactivated(EventHandler handler)
	{
	}

	private void UpdateMove()
	{
	}

	public event EventHandler<CollisionInfo> CollisionEnter;

	public void RemoveDeactivatedHandler(EventHandler handler)
	{
	}

	private void RaiseDeactivated()
	{
	}

	public void SubscribeCollision(EventHandler<CollisionInfo> handler)
	{
	}

	public void Hide()
	{
	}

	public void DeactivateObject(GameObject target, float delay)
	{
	}

	public void NotifyCollision(CollisionInfo collisionInfo)
	{
	}

	public void StopMove()
	{
	}

	public void StartMove()
	{
	}

	private void UpdateTarget()
	{
	}

	private void CheckDistance()
	{
	}

	public void DeactivateObjectAfter(GameObject target, float delay)
	{
	}

	public void OnEnable()
	{
	}

	public void ResetMove()
	{
	}

	public void UnsubscribeCollision(EventHandler<CollisionInfo> handler)
	{
	}

	private void CacheChildren()
	{
	}

	private void RestoreChildren()
	{
	}

	public void Pause()
	{
	}

	public void Resume()
	{
	}

	public void RaiseCollision(CollisionInfo collisionInfo)
	{
	}

	public void DestroyObjectAfter(GameObject target, float delay)
	{
	}
}
