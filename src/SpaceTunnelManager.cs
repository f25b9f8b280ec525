/*
 * Whenever this component is enabled while networking reports being clogged, it deactivates every
 * object in hideObjects.
 */
using VRC.SDKBase;
using UnityEngine;

public class SpaceTunnelManager : MonoBehaviour
{
    public GameObject[] hideObjects;

    private void OnEnable()
    {
        // Checked only on enable, and nothing here reactivates the objects once the network
        // recovers.
        if (Networking.IsClogged)
        {
            foreach (var o in hideObjects)
            {
                o.SetActive(false);
            }
        }
    }
}
