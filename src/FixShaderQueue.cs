/*
 * Unity component holding one public integer, AddQueue, which Unity serializes and shows in the
 * Inspector.
 */
using UnityEngine;


public class FixShaderQueue : MonoBehaviour
{
	public int AddQueue;


	private void Update()
	{
	}
}
