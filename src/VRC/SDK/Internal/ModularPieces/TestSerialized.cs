/*
 * Declares an empty class marked Serializable, so Unity can serialize fields of its type.
 */
using System;

namespace VRC.SDK.Internal.ModularPieces
{
	[Serializable]
	public class TestSerialized
	{
	}
}
