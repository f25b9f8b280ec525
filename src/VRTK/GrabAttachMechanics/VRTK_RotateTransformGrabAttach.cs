/*
 * Declares an empty grab attach component whose behaviour is entirely inherited from
 * VRTK_BaseGrabAttach.
 */
using UnityEngine;
namespace VRTK.GrabAttachMechanics
{
    [AddComponentMenu("VRTK/Scripts/GrabAttachMechanics/VRTK_RotateTransformGrabAttach")]
    public class VRTK_RotateTransformGrabAttach : VRTK_BaseGrabAttach
    {
    }
}
