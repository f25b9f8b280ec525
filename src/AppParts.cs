/*
 * Declares empty classes and enums in the global namespace that give only type names; only
 * MicTarget has a member, Steam, and only VRCTracking and VRCCustomAction derive MonoBehaviour.
 */
using UnityEngine;

public class VRCTracking : MonoBehaviour
{
}

public class VRCCustomAction : MonoBehaviour
{
}

public class StateEventArgs
{
}

public class StateChangedArgs
{
}

public class InteractableEventArgs
{
}

public class PayloadData
{
}

public class StateData
{
}

public enum AudioCodecMode
{
}

public enum AudioCodecQuality
{
}

public enum TransmitMode
{
}

public enum BitRate
{
}

public enum SoundGating
{
}

public enum BoosterMode
{
}

public enum SpatializationMode
{
}

public enum VoiceDebugLevel
{
}

public enum MicTarget
{
	Steam
}

public class VoiceFrame
{
}

public class AudioFrameBuffer
{
}

public class MicrophoneInput
{
}

public class VoiceActivityDetector
{
}

public class FrameTiming
{
}

public class JawController
{
}
