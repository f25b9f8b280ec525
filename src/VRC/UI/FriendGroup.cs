/*
 * Unity component holding a public APIUser.FriendGroups value; enabling it runs no code.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using VRC.Core;

namespace VRC.UI
{
    public class FriendGroup : MonoBehaviour
    {
        public void OnEnable()
        {
        }

        public APIUser.FriendGroups value;
    }
}
