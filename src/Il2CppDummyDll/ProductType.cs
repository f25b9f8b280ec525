/*
 * Lists product kinds; Application starts at 1, so DLC, Consumable and Bundle are 2, 3 and 4.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x200074C")]
	public enum ProductType
	{
		[Token(Token = "0x40029EB")]
		Application = 1,
		[Token(Token = "0x40029EC")]
		DLC,
		[Token(Token = "0x40029ED")]
		Consumable,
		[Token(Token = "0x40029EE")]
		Bundle
	}
}
