/*
 * Chooses between sending values continuously or recording first and then sending.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x200007B")]
	public enum SendMode
	{
		[Token(Token = "0x40003B3")]
		Constant,
		[Token(Token = "0x40003B4")]
		RecordThenSend
	}
}
