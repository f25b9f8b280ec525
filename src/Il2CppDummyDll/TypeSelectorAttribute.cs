/*
 * Unity property attribute that carries one Type in its public SelectedType field.
 */
using System;
using UnityEngine;

namespace Il2CppDummyDll
{
	[Token(Token = "0x2000037")]
	public class TypeSelectorAttribute : PropertyAttribute
	{
		[Token(Token = "0x4000136")]
		[FieldOffset(Offset = "0x18")]
		public Type SelectedType;
	}
}
