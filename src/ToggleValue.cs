/*
 * Component attaching an inspector-set string value to its GameObject.
 */
using UnityEngine;

public class ToggleValue : MonoBehaviour {

	public string value;

}
