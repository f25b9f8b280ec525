/*
 * Asset listing shaders, creatable from the WeldaRia editor menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "WeldaRia/Shader List")]
public class ShaderAssetList : ScriptableObject {

	public Shader[] Shaders;
}
