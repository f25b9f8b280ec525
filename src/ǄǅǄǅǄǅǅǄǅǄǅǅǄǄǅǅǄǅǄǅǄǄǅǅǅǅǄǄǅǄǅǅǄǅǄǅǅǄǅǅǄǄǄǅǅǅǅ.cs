/// <summary>
/// The generic that CubedPen keeps its synced segments in; named only.
/// </summary>
public class ǄǅǄǅǄǅǅǄǅǄǅǅǄǄǅǅǄǅǄǅǄǄǅǅǅǅǄǄǅǄǅǅǄǅǄǅǅǄǅǅǄǄǄǅǅǅǅ<T>
{
}
