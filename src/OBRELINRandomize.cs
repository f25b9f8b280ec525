/*
 * Gives the GameObject a random uniform scale and a random per-axis world rotation within
 * inspector limits, or resets them to 1 and zero. OnEnable calls Awake, so the randomizing repeats
 * every time the object is re-enabled.
 */
using UnityEngine;
using VRC.SDKBase;
using VRC.Udon;


public class OBRELINRandomize : MonoBehaviour
{
    [Header("DO NOT CHANGE THIS, IT WONT DO ANYTHING")]

    private Transform Object;


    private Vector3 Min_Rotation;

    public bool RandomScale;
    public bool RandomRotation;
    public float MinScale;
    public float MaxScale;
    [Space]
    public float MinRotation;
    public float MaxRotaion;

    void OnEnable()
    {
		Awake();
	}
	
	void Awake () 
	{
	Object = this.gameObject.transform;

	if (RandomScale == false)
	{
		// With RandomScale off, both limits are overwritten with 1, so the chosen scale is exactly
		// 1.
		MinScale = 1;
		MaxScale = 1;
		var ChosenScale = Random.Range( MinScale, MaxScale);
		Object.localScale = new Vector3(ChosenScale, ChosenScale, ChosenScale);
	}
	else
	{
		var ChosenScale = Random.Range( MinScale, MaxScale);
		Object.localScale = new Vector3(ChosenScale, ChosenScale, ChosenScale);
	}

	if ( RandomRotation == false)
	{
		this.transform.rotation = Quaternion.Euler(0, 0, 0);
	}
	else
	{
		Min_Rotation.x = MinRotation; Min_Rotation.y = MinRotation; Min_Rotation.z = MinRotation;
		// Each axis draws its own angle in degrees from the same range.
		Object.rotation = Quaternion.Euler(Random.Range(MinRotation, MaxRotaion), Random.Range(MinRotation, MaxRotaion), Random.Range(MinRotation, MaxRotaion));
	}

	}
}
