/// <summary>
/// Declares the contract for a media player. It covers opening media from a URL, from one complete
/// byte array or from chunks supplied piece by piece, then transport control, seeking, audio mixing
/// and spatial settings, buffering and error queries, video texture settings and decryption key
/// setup. It holds no state or code of its own, so any call order, such as opening before playing,
/// is left to each implementation. Most commands return void, while the open and lookup methods
/// return bool so callers can branch on the result.
/// </summary>
[Il2CppDummyDll.TokenAttribute(Token = "0x2000F24")]
public interface IMediaControl {
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EF7")]
    bool OpenMedia(string url, long offset, string customHeaders, uint firstFlags = 0u, uint secondFlags = 0u, int mode = 0);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EF8")]
    bool OpenMediaFromBuffer(byte[] buffer);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EF9")]
    bool StartOpenChunkedMedia(ulong length);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EFA")]
    bool AddChunkToMediaBuffer(byte[] chunk, ulong offset, ulong length);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EFB")]
    bool EndOpenChunkedMedia();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EFC")]
    void CloseMedia();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EFD")]
    void SetLooping(bool loop);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EFE")]
    bool IsLooping();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015EFF")]
    bool HasMetaData();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F00")]
    bool CanPlay();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F01")]
    bool IsPlaying();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F02")]
    bool IsSeeking();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F03")]
    bool IsPaused();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F04")]
    bool IsFinished();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F05")]
    bool IsBuffering();
  
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F06")]
    void Play();
  
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F07")]
    void Pause();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F08")]
    void Stop();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F09")]
    void Rewind();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F0A")]
    void Seek(float time);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F0B")]
    void SeekFast(float time);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F0C")]
    void SeekWithTolerance(float time, float toleranceBefore, float toleranceAfter);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F0D")]
    float GetCurrentTime();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F0E")]
    double GetCurrentDateTimeSeconds();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F0F")]
    TimeRange[] GetSeekableTimeRanges();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F10")]
    float GetPlaybackRate();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F11")]
    void SetPlaybackRate(float rate);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F12")]
    void MuteAudio(bool mute);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F13")]
    bool IsMuted();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F14")]
    void SetVolume(float volume);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F15")]
    void SetBalance(float balance);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F16")]
    float GetVolume();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F17")]
    float GetBalance();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F18")]
    int GetCurrentAudioTrack();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F19")]
    void SetAudioTrack(int index);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F1A")]
    int GetCurrentVideoTrack();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F1B")]
    void SetVideoTrack(int index);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F1C")]
    float GetBufferingProgress();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F1D")]
    int GetBufferedTimeRangeCount();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F1E")]
    bool GetBufferedTimeRange(int index, ref float startTime, ref float endTime);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F1F")]
    PlaybackError GetLastError();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F20")]
    long GetLastExtendedErrorCode();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F21")]
    void SetTextureProperties(UnityEngine.FilterMode filterMode = UnityEngine.FilterMode.Bilinear, UnityEngine.TextureWrapMode wrapMode = UnityEngine.TextureWrapMode.Clamp, int anisoLevel = 1);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F22")]
    void GrabAudio(float[] buffer, int bufferLength, int channelCount);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F23")]
    int GetAudioChannelCount();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F24")]
    void SetAudioHeadRotation(UnityEngine.Quaternion rotation);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F25")]
    void ResetAudioHeadRotation();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F26")]
    void SetAudioChannelMode(AudioChannelMode channelMode);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F27")]
    void SetAudioFocusEnabled(bool enabled);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F28")]
    void SetAudioFocusProperties(float offFocusLevel, float widthDegrees);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F29")]
    void SetAudioFocusRotation(UnityEngine.Quaternion rotation);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F2A")]
    void ResetAudioFocus();
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F2B")]
    bool WaitForNextFrame(UnityEngine.Camera camera, int previousFrameCount);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F2C")]
    void SetPlayWithoutBuffering(bool playWithoutBuffering);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F2D")]
    void SetKeyServerUrl(string url);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F2E")]
    void SetKeyServerAuthToken(string token);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F2F")]
    void SetDecryptionKeyBase64(string key);
    [Il2CppDummyDll.TokenAttribute(Token = "0x6015F30")]
    void SetDecryptionKey(byte[] key);
}
