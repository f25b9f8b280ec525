using System;

namespace Il2CppDummyDll
{
	/// <summary>The member's metadata token.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TokenAttribute : Attribute
	{
		public string Token;
	}

	/// <summary>Where the method's code stands in the built binary.</summary>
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

	/// <summary>An attribute that is kept by its name only.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class AttributeAttribute : Attribute
	{
		public string Name;
		public string RVA;
		public string Offset;
	}
}
