// Stand-in for the highlights effect asset's base component: it holds the camera and the effect
// material and runs the derived rendering steps when the engine renders; nothing is drawn.
using UnityEngine;

[RequireComponent(typeof(Camera))]
public partial class HighlightsFX : MonoBehaviour
{
	protected Camera camera;
	protected Material material;

	protected virtual void Awake()
	{
		camera = GetComponent<Camera>();
		material = new Material(Shader.Find("Hidden/HighlightsFX"));
	}

	protected virtual void OnDestroy() => Destroy(material);

	protected RenderTextureFormat GetRenderTextureFormat(bool hdr) => hdr ? RenderTextureFormat.DefaultHDR : RenderTextureFormat.Default;

	protected virtual void ProcessCallback() { }

	protected virtual void ProcessRendering() { }

	protected virtual void ProcessRenderingHDR() { }

	/// <summary>Engine message after the camera has rendered: the HDR steps for an HDR camera, else the plain ones.</summary>
	private void OnPostRender()
	{
		if (camera.allowHDR) ProcessRenderingHDR();
		else ProcessRendering();
	}
}
