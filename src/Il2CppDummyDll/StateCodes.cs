/*
 * Holds three byte state codes, 0 to 2, as compile-time constants.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000B7E")]
	public static class StateCodes
	{
		[Token(Token = "0x4003D79")]
		public const byte None = 0;

		[Token(Token = "0x4003D7A")]
		public const byte Primary = 1;

		[Token(Token = "0x4003D7B")]
		public const byte Secondary = 2;
	}
}
