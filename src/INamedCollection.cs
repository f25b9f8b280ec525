/// <summary>
/// Contract for a named collection that reports its name, item count and key membership.
/// </summary>
public interface INamedCollection
{
	bool Contains(string key);

	int GetCount();

	string GetName();
}
