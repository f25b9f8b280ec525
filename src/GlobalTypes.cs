/*
 * Shared global-namespace types with no logic: small data structs, enums, two delegate signatures
 * and two interfaces for audio encoding and prefab creation. None of these types holds shared
 * state, and none requires any order of calls.
 */
using System;

using UnityEngine;

/// <summary>
/// The shown code gives no units for StartTime and EndTime and does not check that EndTime follows
/// StartTime.
/// </summary>
public struct TimedPayload
{
    public long StartTime;
    public PayloadData Payload;
    public long EndTime;
}

public struct FloatRange
{
    public float Min;
    public float Max;
}

public class KeyboardKeyHolder
{
    public HeathenEngineering.OSK.v2.OnScreenKeyboardKey Key;
}

/// <summary>
/// Values are numbered implicitly from zero in declaration order, so None is 0 and Untrusted is 11;
/// reordering members changes stored or compared numbers.
/// </summary>
public enum PlayerTrustCategory
{
    None,
    LocalPlayer,
    Friend,
    NegativeTrustLevel2,
    NegativeTrustLevel1,
    DeveloperTrustLevel,
    AdvancedTrustLevel2,
    AdvancedTrustLevel1,
    IntermediateTrustLevel2,
    IntermediateTrustLevel1,
    BasicTrustLevel1,
    Untrusted,
}

public struct RangeEntry
{
    public uint FirstId;
    public uint SecondId;
    public float FirstValue;
    public float SecondValue;
}

public enum PlayerLocality
{
    Local,
    Remote
}

public enum AudioBandwidth
{
    Narrow,
    Wide,
    UltraWide,
    Opus48k
}

/// <summary>
/// Because RaycastHitBuffer is a struct, handlers get a copy, but its Hits array reference still
/// points to the same array.
/// </summary>
public delegate void RaycastHitsHandler(object sender, RaycastHitBuffer hits);

public struct StateWrapper
{
    public StateData Value;
}

/// <summary>
/// Bandwidth is passed at Initialize and again on each encode or decode call.
/// </summary>
public interface IAudioCodec
{
    void Initialize(AudioBandwidth bandwidth, AudioCodecMode mode, AudioCodecQuality quality);
    byte[] EncodeShorts(short[] samples, AudioBandwidth bandwidth);
    byte[] EncodeFloats(float[] samples, AudioBandwidth bandwidth);
    short[] DecodeToShorts(byte[] data, AudioBandwidth bandwidth);
    float[] DecodeToFloats(byte[] data, AudioBandwidth bandwidth);
    int GetFrameSize(int sampleRate);
    void Reset();
}

public struct IdPair
{
    public uint FirstId;
    public uint SecondId;
}

public enum QueueResult
{
    Unknown,
    Queued,
    Dropped
}

public struct RaycastHitBuffer
{
    public UnityEngine.RaycastHit[] Hits;
}

public struct RaySegment
{
    public UnityEngine.Vector3 Start;
    public UnityEngine.Vector3 End;
}

public enum ValueMode
{
    None,
    Percent,
    Range,
}

/// <summary>
/// Being internal, this pair is usable only within its own assembly.
/// </summary>
internal struct StringPair
{
    internal string Key;
    internal string Value;
}

public interface IPrefabPool
{
    UnityEngine.GameObject Instantiate(string prefabId, UnityEngine.Vector3 position, UnityEngine.Quaternion rotation);
    void Destroy(UnityEngine.GameObject gameObject);
}

public delegate void StateChangedHandler(object sender, StateChangedArgs args);
