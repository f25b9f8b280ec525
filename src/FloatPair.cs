/// <summary>
/// Mutable value type that holds two floats, and its constructor sets both together.
/// </summary>
public struct FloatPair
{
    public FloatPair(float first, float second)
    {
        First = first;
        Second = second;
    }
    public float First;
    public float Second;
}
