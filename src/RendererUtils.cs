using UnityEngine;

/// <summary>
/// Tells how the highlight pass draws a renderer.
/// </summary>
public static class RendererUtils
{
	public struct Render
	{
		public bool Process;
		public Material Material;
		public int Subpass;
		public int ShaderPass;
	}

	/// <summary>
	/// A visible renderer with a material is drawn with that material, first submesh, first pass.
	/// </summary>
	public static Render GetRender(Renderer renderer)
	{
		return new Render
		{
			Process = renderer.isVisible && renderer.sharedMaterial != null,
			Material = renderer.sharedMaterial,
		};
	}
}
