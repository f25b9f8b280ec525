namespace VRC.SDK.Internal
{
	/// <summary>
	/// Spawner of the shootout's and modular pieces' objects; named only.
	/// </summary>
	public class ObjectSpawner
	{
		public enum SpawnType
		{
		}
	}

	/// <summary>
	/// Game timer that spawnables and timer displays follow; named only.
	/// </summary>
	public class Timer
	{
	}
}
