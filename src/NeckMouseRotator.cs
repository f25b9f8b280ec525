/*
 * Unity component that holds rotation settings editable in the Inspector, plus private angle,
 * velocity, offset and target state that persists between frames.
 */
using UnityEngine;

public class NeckMouseRotator : MonoBehaviour
{
    /// <summary>
    /// Holds one value per axis, in the x, y and z components.
    /// </summary>
    public Vector3 rotationRange;
    public float rotationSpeed;
    public float dampingTime;
    public bool autoZeroVerticalOnMobile;
    public bool autoZeroHorizontalOnMobile;
    public bool relative;

    /// <summary>
    /// Private fields are not serialized, so they start at default values on each run.
    /// </summary>
    private float rotationAmount;
    private Vector3 targetAngles;
    private Vector3 followAngles;
    private Vector3 followVelocity;
    private Vector3 smoothedAngles;
    private Quaternion originalRotation;
    private Vector3 angleOffset;
    private NeckRotationTarget primaryTarget;
    private NeckRotationTarget secondaryTarget;
    private bool initialized;

    void Start()
    {
    }

    private void FixedUpdate()
    {
    }

    private void Update()
    {
    }
}
