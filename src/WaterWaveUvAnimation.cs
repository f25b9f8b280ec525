/*
 * Coroutine started when the renderer becomes visible waits zero seconds, then ends.
 */
using UnityEngine;
using System.Collections;

public class WaterWaveUvAnimation : MonoBehaviour
{
	IEnumerator OnBecameVisible() {	
		yield return new WaitForSeconds(0);		
	}
}
