// Stand-in for AVPro Video (RenderHeads.Media.AVProVideo): the types that the project's scripts
// name; no video is decoded or played.
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
	public partial class MediaPlayer : MonoBehaviour { }

	public partial class Stream
	{
		public partial class Chunk { }
	}

	public partial class StreamParserEvent { }

	public enum ForceEyeModes { }
}
