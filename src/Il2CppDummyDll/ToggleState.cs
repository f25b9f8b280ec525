/*
 * Two-state switch with Off = 0 and On = 1, so the default is Off.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000195")]
	public enum ToggleState
	{
		[Token(Token = "0x4000A61")]
		Off = 0,
		[Token(Token = "0x4000A62")]
		On = 1
	}
}
