/*
 * Unity component holding a team's name, player limit, spawn object, member ids and score, with
 * its id exposed read-only.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DiskWars
{
    [Serializable]
    public class Team : MonoBehaviour
    {
        public string teamName;

        public int maxPlayers;

        public GameObject spawn;

        [HideInInspector]
        private int mTeamId;

        [HideInInspector]
        public List<int> playerIds;

        [HideInInspector]
        public int score;

        /// <summary>
        /// Other scripts can read the private id through this property but cannot change it.
        /// </summary>
        public int teamId => mTeamId;
    }
}
