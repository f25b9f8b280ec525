/*
 * Base for pose solvers: subclasses implement Evaluate, which returns an int for a context and
 * target, and Apply, which works on a frame at an index with a weight.
 */
namespace Il2CppDummyDll
{
	[Token(Token = "0x2000E0C")]
	public abstract class PoseSolver : PoseComponent
	{
		[Token(Token = "0x4004B54")]
		[FieldOffset(Offset = "0x10")]
		protected VRC.PoseRecorder poseRecorder;

		[Token(Token = "0x60145A7")]
		public abstract int Evaluate(PoseContext context, PoseTarget target);

		[Token(Token = "0x60145A8")]
		public abstract void Apply(PoseContext context, PoseFrame frame, int index, float weight);
	}
}
