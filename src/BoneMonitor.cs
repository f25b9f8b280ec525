/*
 * Declares shared contracts and small data types: callback interfaces for Photon events, lobby
 * updates and Steam connections, enums for layout, poses, overlays, regions and joining, and plain
 * data holders. None of these declarations hold state or depend on one another's call order.
 */
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using Steamworks;
using Steamworks.Data;
using UnityEngine;
using UnityEngine.EventSystems;

public interface IOnEventCallback
{
    void OnEvent(EventData photonEvent);
}

public delegate CachedObject CachedObjectFactory();

/// <summary>
/// Horizontal is the zero value, so it is what an unset LayoutAxis holds; Vertical is the only
/// actual bit.
/// </summary>
[Flags]
public enum LayoutAxis
{
    Horizontal = 0,
    Vertical = 1
}

/// <summary>
/// Members start at 1, so default(TextSourceType), which is 0, matches no named member.
/// </summary>
public enum TextSourceType : byte
{
    Normal = 1,
    AutoTranslated = 2
}

/// <summary>
/// arg starts null and must be assigned by whoever raises the event before handlers read it.
/// </summary>
public class GameObjectEventData : BaseEventData
{
    public GameObject arg;

    public GameObjectEventData(EventSystem eventSystem) : base(eventSystem)
    {
    }
}

public interface IStringFilter
{
    string Filter(string input);
}

public interface ISteamConnectionHandler
{
    void OnConnecting(Connection connection, ConnectionInfo info, bool flag, ConnectionContext context);
    void OnConnected(Connection connection, ConnectionInfo info, bool flag, ConnectionContext context);
    void OnDisconnected(Connection connection, ConnectionInfo info, bool flag, ConnectionContext context);
    void OnMessage(Connection connection, SteamId steamId, IntPtr data, int size, int channel, bool reliable);
}

/// <summary>
/// NONE is 0, so a default or freshly cleared value reads as NONE.
/// </summary>
public enum PoseDataType : byte
{
    NONE = 0,
    PoseBoneData = 1,
    PoseMuscleData = 2,
    PoseEffectorData = 3
}

public struct Serialized_Vector2
{
    public float x;
    public float y;
}

public enum GraphMode
{
    None = 0,
    XY = 1,
    XZ = 2,
    YZ = 3,
    XYZ = 4
}

public class BoneMonitor
{
    public string boneName;
}

/// <summary>
/// The first six members are left and right screen positions at three heights.
/// </summary>
public enum CameraOverlayPosition
{
    Left_Top = 0,
    Left_Middle = 1,
    Left_Bottom = 2,
    Right_Top = 3,
    Right_Middle = 4,
    Right_Bottom = 5,
    Filter = 6,
    Pin = 7,
    View_Finder = 8
}

public enum ActivityType
{
    Playing = 0,
    Streaming = 1,
    Listening = 2,
    Watching = 3
}

public interface ILobbyCallbacks
{
    void OnJoinedLobby();
    void OnLeftLobby();
    void OnRoomListUpdate(List<RoomInfo> roomList);
    void OnLobbyStatisticsUpdate(List<TypedLobbyInfo> lobbyStatistics);
}

public enum ServerRegion
{
    US = 0,
    DE = 1,
    JP = 2,
    KR = 3,
    RU = 4,
    CN = 5,
    TW = 6,
    FR = 7
}

public enum EJoinMethod
{
    Automatic = 0,
    Manual = 1
}
