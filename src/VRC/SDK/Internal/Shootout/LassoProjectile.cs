using Il2CppDummyDll;
using System;
using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
	[Token(Token = "0x2000D58")]
	public class LassoProjectile : MonoBehaviour
	{
		[Token(Token = "0x40047A7")]
		[FieldOffset(Offset = "0x18")]
		[Il2CppDummyDll.Attribute(Name = "TooltipAttribute", RVA = "0x1B62F0", Offset = "0x1B56F0")]
		public Collider lassoColldier;

		[Token(Token = "0x40047A8")]
		[FieldOffset(Offset = "0x20")]
		public Lasso lasso;

		/// <summary>
		/// Set once the projectile's trigger meets another collider; the lasso's Update stops moving
		/// it then. Each shot shows the projectile again, which clears it.
		/// </summary>
		public bool CollisionDetected { get; private set; }

		private void OnEnable()
		{
			CollisionDetected = false;
		}

		[Token(Token = "0x60132A3")]
		[Address(RVA = "0x34E4CF0", Offset = "0x34E36F0", VA = "0x1834E4CF0")]
		private void Start()
		{
		}

		[Token(Token = "0x60132AC")]
		[Address(RVA = "0x34E4A20", Offset = "0x34E3420", VA = "0x1834E4A20")]
		private void OnTriggerEnter(Collider other)
		{
			CollisionDetected = true;
		}
	}
}
