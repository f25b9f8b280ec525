/*
 * Declares plain data shapes and contracts: a collision event payload, a byte-coded value type
 * list, record and entry structs, a float value node interface, several event delegates and a
 * matchmaking mode enum.
 */
using UnityEngine;


/// <summary>
/// Holds a trigger flag alongside both a Collision and a Collider field in one struct.
/// </summary>
public struct CollisionEventData {
    
    public bool isTrigger;
    
    public UnityEngine.Collision collision;
    
    public UnityEngine.Collider collider;
}

/// <summary>
/// NONE is 0, which is also the value of an uninitialised field. Each array member equals its
/// scalar member plus 18: UdonInt 11 pairs with UdonIntArray 29, and Color32 18 with Color32Array
/// 36. UdonString 37 has no array member.
/// </summary>
public enum UdonValueType : byte {
    
    NONE = 0,
    
    UdonShort = 1,
    
    UdonUShort = 2,
    
    UdonChar = 3,
    
    UdonByte = 4,
    
    UdonUByte = 5,
    
    UdonLong = 6,
    
    UdonULong = 7,
    
    UdonDouble = 8,
    
    UdonBool = 9,
    
    UdonFloat = 10,
    
    UdonInt = 11,
    
    UdonUInt = 12,
    
    Vector2 = 13,
    
    Vector3 = 14,
    
    Vector4 = 15,
    
    Quaternion = 16,
    
    Color = 17,
    
    Color32 = 18,
    
    UdonShortArray = 19,
    
    UdonUShortArray = 20,
    
    UdonCharArray = 21,
    
    UdonByteArray = 22,
    
    UdonUByteArray = 23,
    
    UdonLongArray = 24,
    
    UdonULongArray = 25,
    
    UdonDoubleArray = 26,
    
    UdonBoolArray = 27,
    
    UdonFloatArray = 28,
    
    UdonIntArray = 29,
    
    UdonUIntArray = 30,
    
    Vector2Array = 31,
    
    Vector3Array = 32,
    
    Vector4Array = 33,
    
    QuaternionArray = 34,
    
    ColorArray = 35,
    
    Color32Array = 36,
    
    UdonString = 37,
}

/// <summary>
/// Generic over the value type, so one delegate shape serves any T, and each call also passes a
/// ChangeSource.
/// </summary>
public delegate void ValueChangedHandler<T>(T value, ChangeSource source);

public interface IValueNode {
    
    float Value { get; set; }
    
    void Connect(IValueNode other);
}

public struct RecordInfo {
    
    public long id;
    
    public string name;
    
    public string displayName;
    
    public string value;
    
    public bool enabled;
}

public struct EntryInfo {
    
    public long id;
    
    public EntryKind kind;
    
    public long timestamp;
    
    public string text;
    
    public uint flags;
    
    public bool handled;
}

public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs args);

public delegate void RequestEventHandler(object sender, RequestEventArgs args);

public delegate void ResponseEventHandler(object sender, ResponseEventArgs args);

public delegate void InteractionEventHandler(object sender, InteractionEventArgs args);

public delegate void PickupEventHandler(object sender, PickupEventArgs args);

/// <summary>
/// Members are listed out of numeric order, but the explicit values set each byte, so
/// SerialMatching is 1 and RandomMatching is 2.
/// </summary>
public enum MatchmakingMode : byte {
    
    FillRoom = 0,
    
    RandomMatching = 2,
    
    SerialMatching = 1,
}
