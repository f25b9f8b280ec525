/*
 * A Unity component that stores Inspector-set references (two audio sources, an object to spawn, a
 * spawn transform, an effects object) and a cooldown value, plus a reloaded flag, a timer and a
 * pickup field. Every method body, Start included, is empty, so attaching the component or calling
 * any public Action method changes none of these fields.
 */
using UnityEngine;
using VRC.SDK3.Components;
using VRC.SDKBase;
using VRC.Udon;

namespace VRC.SDK.Internal.ModularPieces
{
    public class AutoGunScript : MonoBehaviour
    {
        private void Action01()
        {
        }

        public void Action02()
        {
        }

        private void Action03()
        {
        }

        public void Action04()
        {
        }

        public void Action05()
        {
        }

        private void Action06()
        {
        }

        public void Action07()
        {
        }

        public void Action08()
        {
        }

        public void Action09()
        {
        }

        /// <summary>
        /// Unity calls Start once before the component's first Update, but this body has no
        /// statements.
        /// </summary>
        private void Start()
        {
        }

        private void Action10()
        {
        }

        private void Action11()
        {
        }

        private void Action12()
        {
        }

        public void Action13()
        {
        }

        public void Action14()
        {
        }

        public void Action15()
        {
        }

        public void Action16()
        {
        }

        public void Action17()
        {
        }

        private void Action18()
        {
        }

        private void Action19()
        {
        }

        private void Action20()
        {
        }

        private void Action21()
        {
        }

        private void Action22()
        {
        }

        public void Action23()
        {
        }

        private void Action24()
        {
        }

        public void Action25()
        {
        }

        private void Action26()
        {
        }

        /// <summary>
        /// Public but hidden, so it stays settable from other scripts without appearing in the
        /// Inspector; it starts as true.
        /// </summary>
        [HideInInspector]
        public bool reloaded = true;

        private float timer;

        private VRCSDK2.VRC_Pickup pickup;

        /// <summary>
        /// The "Audio" label shows above this field, and the fields after it also sit under that
        /// label because no later Header follows.
        /// </summary>
        [Header("Audio")]
        public AudioSource cockAudiosource;

        public AudioSource notLoadedAudiosource;

        public GameObject projectile;

        public Transform bulletSpawn;

        public GameObject effects;

        /// <summary>
        /// A float that stays 0 unless it is set in the Inspector.
        /// </summary>
        public float cooldown;
    }
}
