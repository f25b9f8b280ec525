using UnityEngine;

public class DeadTime : MonoBehaviour
{
    /// <summary>
    /// Public, so Unity serializes both fields and shows them in the Inspector.
    /// </summary>
    public float deadTime;

    public bool destroyRoot;

    private void Awake()
    {
    }
}
