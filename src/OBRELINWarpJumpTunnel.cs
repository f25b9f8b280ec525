/*
 * Each enable resets the tint and flattened scale, tweens the scale to ScaleTo and, after
 * StartDelay, darkens the tint; Update spins the object about its forward axis. Awake caches the
 * transform and renderer these steps use.
 */
using UnityEngine;

public class OBRELINWarpJumpTunnel : MonoBehaviour
{

	private Transform mTransform;
	private MeshRenderer meshRender; 
	
	public float StartDelay = 0f; 
	public float FadeDelay = 0f; 
	public Vector3 ScaleTo; 
	public float ScaleTime = 2f; 
	public float ColorTime = 1f; 
	public float ColorFadeTime = 1f; 
	
	public float RotationSpeed;
	
	private bool doOnce = true; 
	
	private float AMax = 0.35f;
	private int SortingOrderDefault = 5;
	
	private void ScaleMe()
	{
		
		meshRender.material.SetColor("_TintColor", new Color(0.5f, 0.5f, 0.5f, 1f));
		
		mTransform.localScale = new Vector3(1, 1, 0.01f);
		
		// Stops tweens left from an earlier enable so they don't fight the new ones.
		LeanTween.cancel(gameObject);
		LeanTween.scale(gameObject, ScaleTo, ScaleTime).setEase(LeanTweenType.easeInOutQuad).setDelay(0f);
		// The tint falls from 0.5 to 0.05 over ColorTime.
		LeanTween.value(gameObject, 0.5f, 0.05f, ColorTime).setDelay(StartDelay).setOnUpdate( (float val)=>
		{

			Color tempColor = new Color(val, val, val, 1f);
			meshRender.material.SetColor("_TintColor", tempColor);
		});
		
	}
	
	private void Awake()
	{
		mTransform = transform;
		meshRender = GetComponent<MeshRenderer>();
	}
	
	void OnEnable()
	{
		if (meshRender!=null)
		{
			ScaleMe();
			
			if (doOnce)
			{
				doOnce = false; 
			}
		}
	}
	
	private void Update()
	{
		mTransform.Rotate(Vector3.forward* RotationSpeed*Time.deltaTime);
	}
}
