/*
 * Defines eleven single-bit option values, Bit0 through Bit10, each a distinct power of two for
 * combining with bitwise OR.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000E0D")]
	public enum OptionFlags
	{
		/// <summary>
		/// No member is zero, so an empty combination has no name; Bit0|Bit2 gives 1|4 = 5.
		/// </summary>
		[Token(Token = "0x4004B56")]
		Bit0 = 1,
		[Token(Token = "0x4004B57")]
		Bit1 = 2,
		[Token(Token = "0x4004B58")]
		Bit2 = 4,
		[Token(Token = "0x4004B59")]
		Bit3 = 8,
		[Token(Token = "0x4004B5A")]
		Bit4 = 16,
		[Token(Token = "0x4004B5B")]
		Bit5 = 32,
		[Token(Token = "0x4004B5C")]
		Bit6 = 64,
		[Token(Token = "0x4004B5D")]
		Bit7 = 128,
		[Token(Token = "0x4004B5E")]
		Bit8 = 256,
		[Token(Token = "0x4004B5F")]
		Bit9 = 512,
		[Token(Token = "0x4004B60")]
		Bit10 = 1024
	}
}
