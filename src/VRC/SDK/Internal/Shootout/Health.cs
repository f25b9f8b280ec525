using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
	/// <summary>
	/// Hit points of a shootout target; the lasso damages the pickups that carry one.
	/// </summary>
	public class Health : MonoBehaviour
	{
		public int hitPoints;

		public void Damage(int amount, int attackerId)
		{
			hitPoints -= amount;
		}
	}
}
