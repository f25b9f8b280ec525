/*
 * A Unity component that holds only data: a connection type, optional references to other
 * Connection components, and three state flags.
 */
using System;
using UnityEngine;

namespace VRC.SDK.Internal
{
    namespace ModularPieces
    {
        [Serializable]
        public class Connection : MonoBehaviour
        {
            public ConnectionType connection;

            [Header("Optional - link an object to toggle with this connection")]
            public Connection visibilityToggle;

            public Connection visibilityOn;

            public Connection visibilityOff;

            /// <summary>
            /// Header only labels the Inspector, so these fields stay public and serialized.
            /// </summary>
            [Header("Not for editing")]
            public bool clicked;
            public bool on;
            public bool off;

            /// <summary>
            /// Unity saves enum fields as their integer values, so renumbering these members
            /// changes what existing saved components mean.
            /// </summary>
            public enum ConnectionType : int
            {
                trigger = 0,

                intVar = 1,

                floatVar = 2,

                stringVar = 3
            }
        }
    }
}
