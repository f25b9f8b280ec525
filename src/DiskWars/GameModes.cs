namespace DiskWars
{
	/// <summary>
	/// The arena's modes, stored as int in SelectPlayers. Team is the spleef mode.
	/// </summary>
	public enum GameModes
	{
		Normal = 0,
		FreeForAll,
		Training,
		Team
	}
}
