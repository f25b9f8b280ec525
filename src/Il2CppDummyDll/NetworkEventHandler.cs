/*
 * Defines the callback signature for network events: a sender object plus NetworkEventArgs.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000950")]
	public delegate void NetworkEventHandler(object sender, NetworkEventArgs args);
}
