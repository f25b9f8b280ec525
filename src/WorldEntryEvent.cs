/*
 * Holds an entry source and string key-value properties as plain public fields, with no logic.
 */
using System.Collections.Generic;

public class WorldEntryEvent
{
    /// <summary>
    /// Defaults to None, the zero value, until assigned.
    /// </summary>
    public WorldEntryEvent.EntrySource Source;

    /// <summary>
    /// Null until a dictionary is assigned.
    /// </summary>
    public Dictionary<string, string> Properties;

    public enum EntrySource : int
    {
        None = 0,
        DefaultLoad = 1,
        Menu = 2,
        Portal = 3,
        ModeratorAction = 4,
        SDK = 5,
        Rich_Presence = 6,
        Link = 7,
    }
}
