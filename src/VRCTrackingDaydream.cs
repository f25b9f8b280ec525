/*
 * Adds to VRCTracking public Transform references for a camera and five hand points.
 */
using UnityEngine;

public class VRCTrackingDaydream : VRCTracking
{
    public Transform cameraTransform;
    public Transform handGrip;
    public Transform handGun;
    public Transform handPalm;
    public Transform handPointer;
    public Transform handWrist;
}
