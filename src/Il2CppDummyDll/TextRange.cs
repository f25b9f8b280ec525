/*
 * Holds a piece of text along with an integer start and length.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x200061D")]
	internal struct TextRange
	{
		[Token(Token = "0x400272B")]
		[FieldOffset(Offset = "0x0")]
		internal int Start;

		[Token(Token = "0x400272C")]
		[FieldOffset(Offset = "0x4")]
		internal int Length;

		/// <summary>
		/// A reference field, so a default-constructed TextRange has a null Text.
		/// </summary>
		[Token(Token = "0x400272D")]
		[FieldOffset(Offset = "0x8")]
		internal string Text;
	}
}
