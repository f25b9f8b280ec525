/*
 * Lists three camera follow modes; None, at zero, is the default.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000EC8")]
	public enum CameraFollowMode
	{
		[Token(Token = "0x4004ED4")]
		None,
		[Token(Token = "0x4004ED5")]
		Smooth,
		[Token(Token = "0x4004ED6")]
		Look_At
	}
}
