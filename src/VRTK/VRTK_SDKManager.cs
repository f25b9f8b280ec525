/*
 * Declares part of the SDK manager component: a callback signature for setup changes, and a record
 * pairing a predicate attribute with its reflected method.
 */
namespace VRTK
{
    using System.Reflection;
    using UnityEngine;
    using VRTK.SecondaryControllerGrabActions;

    public sealed partial class VRTK_SDKManager : MonoBehaviour
    {
        /// <summary>
        /// Handlers receive the manager that raised the change as the sender.
        /// </summary>
        public delegate void SetupChangeEventHandler(VRTK_SDKManager sender, ǅǅǄǅǅǄǅǄǄǅǅǅǄǅǄǅǅǅǄǄǄǅǅǅǅǄǅǅǅǄǅǅǄǄǅǅǅǄǄǄǅǄǅǄǅǅǅ e);

        public sealed class ScriptingDefineSymbolPredicateInfo
        {
            public readonly SDK_ScriptingDefineSymbolPredicateAttribute attribute;
            public readonly MethodInfo methodInfo;
        }
    }
}
