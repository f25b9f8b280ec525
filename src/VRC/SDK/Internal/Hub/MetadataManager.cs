/*
 * Declares a Unity component for metadata, with request methods and handlers that take
 * string-keyed dictionaries for world, room and user scopes, plus a static instance field and a
 * public callback field; it depends on a HubMessenger on the same GameObject.
 */
namespace VRC.SDK.Internal.Hub
{
    using System.Collections.Generic;
    using UnityEngine;
    using VRC.SDKBase;

    /// <summary>
    /// Unity adds a HubMessenger when this component is added and blocks removing it while this
    /// component remains.
    /// </summary>
    [RequireComponent(typeof(HubMessenger))]
    public class MetadataManager : MonoBehaviour
    {
        // Fields
        public static MetadataManager instance;
        public VRC_MetadataListener.MetadataCallback updateCallback;

        // Methods
        private void RequestMetadata()
        {
        }

        private void OnMetadataReceived(Dictionary<string, object> metadata)
        {
        }

        private void RequestAllMetadata()
        {
        }

        private void OnWorldMetadataReceived(Dictionary<string, object> metadata)
        {
        }

        private void OnRoomMetadataReceived(Dictionary<string, object> metadata)
        {
        }

        private void RequestWorldMetadata()
        {
        }

        private void OnUserMetadataReceived(Dictionary<string, object> metadata)
        {
        }

        private void RequestRoomMetadata()
        {
        }

        private void RequestUserMetadata()
        {
        }

        /// <summary>
        /// Unity calls Awake once when the component is loaded, before any Start call.
        /// </summary>
        private void Awake()
        {
        }

        private void OnMetadataChanged(Dictionary<string, object> metadata)
        {
        }

        private void OnMetadataCleared(Dictionary<string, object> metadata)
        {
        }

        private void OnMetadataReset(Dictionary<string, object> metadata)
        {
        }
    }
}
