/// <summary>
/// Holds one Unity Collider reference in a struct, so copies share the same collider.
/// </summary>
public struct ColliderEntry {
    public UnityEngine.Collider Collider;
}
