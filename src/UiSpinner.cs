/*
 * Spins its object each frame about its own position, turning around its local right, up and
 * forward axes in turn.
 */
using UnityEngine;

public class UiSpinner : MonoBehaviour
{
    /// <summary>
    /// Degrees per second about each local axis.
    /// </summary>
    public Vector3 RotationSpeed;

    void Update()
    {
        transform.RotateAround(transform.position, transform.right, RotationSpeed.x * Time.deltaTime);
        // Each rotation shifts the axes the next one reads, so this order affects the combined
        // result.
        transform.RotateAround(transform.position, transform.up, RotationSpeed.y * Time.deltaTime);
        transform.RotateAround(transform.position, transform.forward, RotationSpeed.z * Time.deltaTime);
    }
}
