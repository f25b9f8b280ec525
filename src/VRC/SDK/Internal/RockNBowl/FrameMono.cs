/*
 * Holds the same three integer roll fields as a Unity component on a GameObject.
 */
using UnityEngine;

namespace VRC.SDK.Internal.RockNBowl
{
	public class FrameMono : MonoBehaviour
	{
		public int roll1;

		public int roll2;

		public int roll3;
	}
}
