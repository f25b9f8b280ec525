// Stand-in for the DynamicBone asset (outside code): a bone chain and its colliders keep their settings; nothing moves.
using System.Collections.Generic;
using UnityEngine;

public partial class DynamicBone : MonoBehaviour
{
	public float m_Stiffness;
	public float m_Elasticity;
	public float m_Radius;
	public List<DynamicBoneColliderBase> colliders = new List<DynamicBoneColliderBase>();
}

public partial class DynamicBoneColliderBase : MonoBehaviour { }
