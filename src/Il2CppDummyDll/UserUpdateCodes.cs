/*
 * Groups byte update codes with a nested flags enum of user fields, letting several changed fields
 * share one value.
 */
using System;

namespace Il2CppDummyDll
{
	[Token(Token = "0x200029E")]
	public class UserUpdateCodes
	{
		[Flags]
		[Token(Token = "0x200029F")]
		public enum UserUpdateFlags : short
		{
			[Token(Token = "0x4001172")]
			Avatar = 1,
			[Token(Token = "0x4001173")]
			Fallback_Avatar = 2,
			[Token(Token = "0x4001174")]
			User_Icon = 4,
			[Token(Token = "0x4001175")]
			Status = 8,
			[Token(Token = "0x4001176")]
			Allow_Avatar_Copying = 16
		}

		/// <summary>
		/// Values come from the literals, not declaration order; 33 and 40 sit outside the 0 to 9
		/// run.
		/// </summary>
		[Token(Token = "0x4001165")]
		public const byte Code0 = 0;

		[Token(Token = "0x4001166")]
		public const byte Code2 = 2;

		[Token(Token = "0x4001167")]
		public const byte Code33 = 33;

		[Token(Token = "0x4001168")]
		public const byte Code1 = 1;

		[Token(Token = "0x4001169")]
		public const byte Code3 = 3;

		[Token(Token = "0x400116A")]
		public const byte Code4 = 4;

		[Token(Token = "0x400116B")]
		public const byte Code5 = 5;

		[Token(Token = "0x400116C")]
		public const byte Code6 = 6;

		[Token(Token = "0x400116D")]
		public const byte Code7 = 7;

		[Token(Token = "0x400116E")]
		public const byte Code8 = 8;

		[Token(Token = "0x400116F")]
		public const byte Code9 = 9;

		[Token(Token = "0x4001170")]
		public const byte Code40 = 40;
	}
}
