using System;

namespace Il2CppDummyDll
{
	/// <summary>The metadata token that the member had in the original build.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TokenAttribute : Attribute
	{
		public string Token;
	}

	/// <summary>Where the method's code stood in the original build.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class AddressAttribute : Attribute
	{
		public string RVA;
		public string Offset;
		public string VA;
	}

	/// <summary>The field's offset in its object.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class FieldOffsetAttribute : Attribute
	{
		public string Offset;
	}

	/// <summary>An attribute of the original build that is not reproduced as itself.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class AttributeAttribute : Attribute
	{
		public string Name;
		public string RVA;
		public string Offset;
	}
}
