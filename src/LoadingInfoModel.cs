/*
 * Scene component holding the renderers, animator and text used to display loading info.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingInfoModel : MonoBehaviour {

	public Renderer screenRenderer;

	public Renderer iconRenderer;

	public Renderer titleRenderer;

	public Animator animator;

	public Text text;

}
