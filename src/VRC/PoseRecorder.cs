/*
 * Declares the empty PoseRecorder class in the VRC namespace.
 */
namespace VRC
{
	public class PoseRecorder
	{
	}
}
