/*
 * Waits 4.5 seconds after startup, then calls DownloadAvatarList once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using VRC.Core;

public partial class AvatarPedestal : MonoBehaviour
{
    // Use this for initialization
    IEnumerator Start () {
        // Returning IEnumerator makes Unity run Start as a coroutine.
        yield return new WaitForSeconds(4.5f);
        var id = DownloadAvatarList();
	}
}
