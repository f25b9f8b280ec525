/*
 * Asset grouping the audio clips played for UI move-over, move-off and click.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "WeldaRia/UI Sound Collection")]
public class UISoundCollection : ScriptableObject {

	public AudioClip MoveOver;

	public AudioClip MoveOff;

	public AudioClip Click;

}
