/*
 * Declares one loading contract: a path and requested Type yield a UnityEngine.Object.
 */
using System;
using System.Runtime.CompilerServices;

namespace Il2CppDummyDll
{
	[Token(Token = "0x2000C14")]
	public interface IAssetLoader
	{
		[Token(Token = "0x601108A")]
		UnityEngine.Object Load(string path, Type type);
	}
}
