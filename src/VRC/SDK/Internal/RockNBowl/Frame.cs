/*
 * Holds three integer roll values in a plain serializable class with no behaviour.
 */
using System;

namespace VRC.SDK.Internal.RockNBowl
{
	[Serializable]
	public class Frame
	{
		public int roll1;

		public int roll2;

		public int roll3;
	}
}
