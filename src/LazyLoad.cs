using UnityEngine;

public class LazyLoad : MonoBehaviour
{
	void Awake ()
	{
	}
	void OnEnable () {

	}
	void OnDisable () {

	}
	/// <summary>
	/// Public fields are serialized by Unity and can be set in the Inspector.
	/// </summary>
	public float TimeDelay;
	public GameObject GO;
}
