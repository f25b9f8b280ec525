/*
 * Single-member enum; WearingGlasses is zero, the default of any field.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000664")]
	public enum WearableState
	{
		[Token(Token = "0x40027BE")]
		WearingGlasses
	}
}
