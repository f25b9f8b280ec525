/*
 * A Unity component with no methods of its own that holds six icon objects assigned as public
 * fields, arranged as two parallel sets of three, plus a private record of supported platforms.
 */
using UnityEngine;
using VRC;
using VRC.Core;

public class UiPlatformIcon : MonoBehaviour
{
    // Fields
    public             GameObject                                 anyPlatformIconImage;                              //0x18
    public             GameObject                                 pcPlatformIconImage;                               //0x20
    public             GameObject                                 questPlatformIconImage;                            //0x28
    /// <summary>
    /// The mobile-prefixed trio parallels the three icons above.
    /// </summary>
    public             GameObject                                 mobileAnyPlatformIconImage;                        //0x30
    public             GameObject                                 mobilePcPlatformIconImage;                         //0x38
    public             GameObject                                 mobileMobilePlatformIconImage;                     //0x40
    /// <summary>
    /// Unity does not serialize this private field without SerializeField, so it never appears in
    /// the inspector.
    /// </summary>
    private            VRC.Core.ApiModel.SupportedPlatforms       supportedPlatforms;                                //0x48
    private const      bool                                       DefaultFlag = false;
}
