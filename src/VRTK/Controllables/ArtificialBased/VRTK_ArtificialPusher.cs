/*
 * Declares a menu-listed Unity component whose behaviour comes entirely from
 * VRTK_BaseControllable.
 */
namespace VRTK.Controllables.ArtificialBased
{
    using UnityEngine;

    [AddComponentMenu("VRTK/Scripts/Controllables/ArtificialBased/VRTK_ArtificialPusher")]
    public class VRTK_ArtificialPusher : VRTK_BaseControllable
    {
    }
}
