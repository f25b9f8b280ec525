/*
 * Defines a generic delegate that turns one JSON value into a target value.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000EDD")]
	public delegate TValue JsonValueConverter<TJson, TValue>(TJson json);
}
