/*
 * Declares a slot that takes values by index and exposes its current value.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000C36")]
	public interface IValueSlot
	{
		[Token(Token = "0x601146A")]
		void SetValue(int index, SlotValue value);

		[Token(Token = "0x17000924")]
		SlotValue CurrentValue
		{
			[Token(Token = "0x601146B")]
			get;
		}
	}
}
