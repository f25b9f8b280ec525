/*
 * Stores one team's name, player cap, spawn objects, player ids and score as a Unity
 * ScriptableObject asset.
 */
using System;
using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
    [Serializable]
    public class Team : ScriptableObject
    {
        public string teamName;
        public int maxPlayers;
        public GameObject[] spawn;
        /// <summary>
        /// Stays serialized but is hidden from the Inspector.
        /// </summary>
        [HideInInspector]
        public int sequentialSpawns;
        public int[] playerIds;
        public int score;
    }
}
