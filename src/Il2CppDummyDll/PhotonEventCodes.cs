/*
 * Holds byte event codes for instantiation, ownership request and ownership transfer messages.
 */
using System.Runtime.CompilerServices;

namespace Il2CppDummyDll
{
	[Token(Token = "0x2000B6F")]
	internal class PhotonEventCodes
	{
		/// <summary>
		/// Being const, these values are copied into calling code when it compiles.
		/// </summary>
		[Token(Token = "0x4003D0D")]
		public const byte Instantiation = 202;

		[Token(Token = "0x4003D0E")]
		public const byte OwnershipRequest = 209;

		[Token(Token = "0x4003D0F")]
		public const byte OwnershipTransfer = 210;
	}
}
