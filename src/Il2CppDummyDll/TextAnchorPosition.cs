/*
 * Names nine text anchor positions, row by row from upper to lower, left to right.
 */
using System;

namespace Il2CppDummyDll
{
	[Token(Token = "0x2000AA5")]
	[Flags]
	public enum TextAnchorPosition
	{
		/// <summary>
		/// Values run 0 to 8 in row order, so row is value / 3 and column is value % 3;
		/// LowerCenter, 7, gives row 2, column 1.
		/// </summary>
		[Token(Token = "0x40038D4")]
		UpperLeft,
		[Token(Token = "0x40038D5")]
		UpperCenter,
		[Token(Token = "0x40038D6")]
		UpperRight,
		[Token(Token = "0x40038D7")]
		MiddleLeft,
		[Token(Token = "0x40038D8")]
		MiddleCenter,
		[Token(Token = "0x40038D9")]
		MiddleRight,
		[Token(Token = "0x40038DA")]
		LowerLeft,
		[Token(Token = "0x40038DB")]
		LowerCenter,
		[Token(Token = "0x40038DC")]
		LowerRight
	}
}
