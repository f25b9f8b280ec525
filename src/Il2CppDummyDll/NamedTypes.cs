/*
 * Declares empty classes, one of them abstract, carrying only their names.
 */
namespace Il2CppDummyDll
{
	public class SlotValue
	{
	}

	public class NetworkEventArgs
	{
	}

	public abstract class PoseComponent
	{
	}

	public class PoseContext
	{
	}

	public class PoseTarget
	{
	}

	public class PoseFrame
	{
	}
}
