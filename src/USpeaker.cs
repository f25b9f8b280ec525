/*
 * Declares the state of a Unity MonoBehaviour, and the empty AddComponentMenu path hides it from
 * the editor's Add Component menu. Static fields are one copy shared by every instance, while
 * instance fields belong to a single component. Unity serializes the public instance fields, so
 * values set in the Inspector replace their defaults.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("")]
public partial class USpeaker : MonoBehaviour
{
	/// <summary>
	/// Static, so a change here is seen by every instance at once rather than by a single
	/// component.
	/// </summary>
	internal static float globalPlaybackVolume;

	internal static float globalMicVolume;

	internal static bool micEnabled;

	internal static List<USpeaker> activeSpeakers;

	private static int nextSpeakerId;

	internal static string currentMicDeviceName;

	internal const float VolumeScale = 10f;

	/// <summary>
	/// Readonly fixes only the reference: entries can still be added or changed, but the field
	/// can't point to another list after static initialization.
	/// </summary>
	private static readonly List<(float threshold, BitRate bitrate)> bitrateThresholds;

	/// <summary>
	/// Unity serializes public fields like this one, so a value saved on a scene or prefab
	/// overrides the default that code would give it.
	/// </summary>
	public TransmitMode SpeakerMode;

	public AudioBandwidth BandwidthMode;

	public BitRate CurrentBitrate;

	public SoundGating Duration;

	private float lastBitrateChange;

	public BoosterMode SendingMode;

	public bool UseVAD;

	public SpatializationMode _3DMode;

	public bool DebugPlayback;

	public bool AskPermission;

	public bool Mute;

	private float speakerVolume;

	private const float MaxGain = 6f;

	public float VolumeThresholdRMS;

	public float VolumeThresholdPeak;

	public int Codec;

	/// <summary>
	/// Public constants are copied into any assembly that reads them, so changing this value or the
	/// minimum below means rebuilding those callers too.
	/// </summary>
	public const int MAX_VOICE_PAYLOAD_SIZE = 1024;

	public const int MIN_VOICE_PAYLOAD_SIZE = 16;

	internal bool isLocal;

	private static string[] micDeviceNames;

	internal const string UnknownMicName = "<unknown mic>";

	private USpeakCodecManager codecManager;

	private VRCPlayer player;

	private AudioSource audioSource;

	private ONSPAudioSource onspAudioSource;

	private USpeakPhotonSender3D photonSender;

	private OVRLipSyncContext lipSyncContext;

	private OVRLipSyncContextMorphTarget lipSyncMorphTarget;

	private OVRLipSyncContextPlayableParam lipSyncPlayableParam;

	private JawController jawController;

	private AudioClip recordingClip;

	private SimpleAudioGain audioGain;

	private int micReadPosition;

	private int micFrequency;

	private int audioFrequency;

	private float sendTimer;

	private int packetIndex;

	private int receivedPacketIndex;

	private float lastPacketTime;

	private float playbackDelay;

	private List<VoiceFrame> pendingFrames;

	private List<VoiceFrame> sendFrames;

	private byte[] sendBuffer;

	private AudioFrameBuffer playbackBuffer;

	private MicrophoneInput microphone;

	private int micDeviceIndex;

	private VoiceActivityDetector voiceActivityDetector;

	private string micDeviceName;

	private float currentRms;

	private float currentPeak;

	private float smoothedRms;

	private float smoothedPeak;

	private int bytesSent;

	private int bytesReceived;

	private int packetsSent;

	private int packetsReceived;

	private bool isTalking;

	private int silentFrameCount;

	private const float StatisticsInterval = 120f;

	private int droppedFrames;

	private AudioBandwidth lastBandwidthMode;

	private int bitrateIndex;

	private BitRate lastBitrate;

	private SpatializationMode lastSpatializationMode;

	private int lastCodec;

	private float lastVolumeCheckTime;

	private uint lastSequenceNumber;

	private float lastReceiveTime;

	private uint expectedSequenceNumber;

	private const float ReceiveTimeout = 1f;

	internal static float masterVolume;

	private const int MaxBufferedMilliseconds = 2000;

	private int bufferedSamples;

	private bool isPlaying;

	private float[] sampleBuffer;

	private Photon.Pun.PhotonView photonView;

	private uint senderId;

	private float agcCurrentGain;

	private float agcTargetGain;

	private float agcAttack;

	private float agcRelease;

	private float noiseFloor;

	private float noiseFloorDecay;

	private float inputLevel;

	private float outputLevel;

	private float peakLevel;

	private float peakHoldTime;

	private float levelDecay;

	private float levelSmoothing;

	private bool isClipping;

	private float clipTime;

	private float clipAmount;

	private bool hasReceivedAudio;

	private float talkStartTime;

	private float talkEndTime;

	/// <summary>
	/// The values are nullable, so a key can be present yet hold no number, which differs from the
	/// key being absent; TryGetValue can succeed and still return null.
	/// </summary>
	internal static Dictionary<MicTarget, int?> micTargetDeviceIds;

	private const MicTarget DefaultMicTarget = MicTarget.Steam;

	/// <summary>
	/// Nullable and static, so this is one selection shared by all instances, and it can also hold
	/// no value at all.
	/// </summary>
	private static int? selectedMicDevice;

	private int micRetryCount;

	private float micRetryTime;

	private float micStartTime;

	private float micCheckTime;

	private float micSilenceTime;

	/// <summary>
	/// Unlike the float timers here, this field is a double, which keeps fine precision at large
	/// values where a float's step size grows.
	/// </summary>
	private double lastDspTime;

	private const float MinPlaybackLatency = 0.25f;

	private const float MaxPlaybackLatency = 0.75f;

	private float playbackLatency;

	private float playbackRate;

	private float latencyTarget;

	public VoiceDebugLevel DebugLevel;

	public int DebugSetMicDeviceID;

	private const int TimingHistorySize = 32;

	private FrameTiming[] timingHistory;

	private int timingHistoryIndex;

	private float averageJitter;

	private float averageLatency;

	private const int JitterSampleCount = 30;

	private int jitterSampleIndex;

	private float rmsCurrent;

	private float rmsAverage;

	private float rmsGain;

	/// <summary>
	/// Unlike the neighbouring rms fields, this one is public, so Unity serializes it and it can be
	/// set per component in the Inspector.
	/// </summary>
	public float rmsTarget;

	private int framesEncoded;

	private int framesDecoded;

	private int framesLost;

	private int framesLate;

	private int framesSkipped;
}
