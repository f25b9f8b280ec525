/// <summary>
/// Three resource load states numbered 1, 2 and 4, so the default value zero matches none of them.
/// </summary>
[Il2CppDummyDll.TokenAttribute(Token = "0x2000BD7")]
public enum ResourceLoadState : int
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x4003F8A")]
    DISABLED = 1,
    [Il2CppDummyDll.TokenAttribute(Token = "0x4003F8B")]
    KEEP_LOADED = 2,
    [Il2CppDummyDll.TokenAttribute(Token = "0x4003F8C")]
    NOT_LOADED = 4,
}
