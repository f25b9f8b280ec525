/*
 * Unity component, also active in edit mode, that only holds references to a media player, a
 * texture and a material.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;

namespace RenderHeads.Media.AVProVideo
{
    [ExecuteInEditMode]
	[AddComponentMenu("AVPro Video/Display Background", -96)]
    [HelpURL("http://vendor.example/product/avpro-video/")]
    public class DisplayBackground : MonoBehaviour
    {
		public MediaPlayer _source;
		public Texture2D _texture;
		public Material _material;
	}
}
