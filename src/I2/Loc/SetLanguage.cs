/*
 * Unity component holding one language string; it declares no methods.
 */
using UnityEngine;
namespace I2.Loc
{
    [AddComponentMenu("I2/Localization/SetLanguage")]
    public class SetLanguage : MonoBehaviour
    {
        /// <summary>
        /// Public, so Unity serializes it and shows it in the Inspector.
        /// </summary>
        public string _Language;
    }
}
