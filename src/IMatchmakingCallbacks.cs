/*
 * Declares callbacks for friend-list updates and for room creation, joining and leaving outcomes,
 * plus event delegates and a native callback delegate.
 */
using System.Runtime.InteropServices;


public interface IMatchmakingCallbacks {
    
    void OnFriendListUpdate(System.Collections.Generic.List<FriendInfo> friends);
    
    void OnCreatedRoom();
    
    void OnCreateRoomFailed(short returnCode, string message);
    
    void OnJoinedRoom();
    
    void OnJoinRoomFailed(short returnCode, string message);
    
    void OnJoinRandomFailed(short returnCode, string message);
    
    void OnLeftRoom();
}

public delegate void NetworkStatusHandler(object sender, NetworkStatus status);

public delegate void CollisionEventHandler(object sender, CollisionEventData data);

/// <summary>
/// StdCall sets the calling convention used when this delegate is marshalled to a native function
/// pointer.
/// </summary>
[System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
internal delegate void NativeIntCallback(int code, int value);
