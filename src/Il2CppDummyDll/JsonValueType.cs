/*
 * Names the kinds of JSON value, splitting numbers into Int, Long and Double.
 */
using System;

namespace Il2CppDummyDll
{
	[Token(Token = "0x2000ED1")]
	public enum JsonValueType
	{
		/// <summary>
		/// None is zero, so an unset field reads as no type.
		/// </summary>
		[Token(Token = "0x4004F2C")]
		None,
		[Token(Token = "0x4004F2D")]
		Object,
		[Token(Token = "0x4004F2E")]
		Array,
		[Token(Token = "0x4004F2F")]
		String,
		[Token(Token = "0x4004F30")]
		Int,
		[Token(Token = "0x4004F31")]
		Long,
		[Token(Token = "0x4004F32")]
		Double,
		[Token(Token = "0x4004F33")]
		Boolean
	}
}
