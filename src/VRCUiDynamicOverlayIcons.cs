/*
 * Unity component that holds two groups of overlay icon objects and one spacing value as public
 * fields, which Unity serializes and shows in the Inspector; none of its methods reads or changes
 * these fields.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class VRCUiDynamicOverlayIcons : MonoBehaviour
{
    /// <summary>
    /// Each element is a GameObject reference, and a slot left unassigned stays null.
    /// </summary>
    public GameObject[] overlayIcons;
    /// <summary>
    /// Kept apart from overlayIcons, and nothing in this class chooses between the two arrays.
    /// </summary>
    public GameObject[] mobileOverlayIcons;
    /// <summary>
    /// Defaults to zero unless it is set in the Inspector or by other code.
    /// </summary>
    public float spacingBetweenIcons;
    /// <summary>
    /// The parameter is marked Optional with no default value, so C# callers may omit it and null
    /// is passed; the same holds for every method below.
    /// </summary>
    public void Method01([Optional] bool[] flags) { }
    public void Method02([Optional] bool[] flags) { }
    public void Method03([Optional] bool[] flags) { }
    public void Method04([Optional] bool[] flags) { }
    public void Method05([Optional] bool[] flags) { }
    public void Method06([Optional] bool[] flags) { }
    public void Method07([Optional] bool[] flags) { }
    public void Method08([Optional] bool[] flags) { }
    public void Method09([Optional] bool[] flags) { }
    public void Method10([Optional] bool[] flags) { }
    public void Method11([Optional] bool[] flags) { }
    public void Method12([Optional] bool[] flags) { }
    public void Method13([Optional] bool[] flags) { }
    public void Method14([Optional] bool[] flags) { }
    public void Method15([Optional] bool[] flags) { }
    public void Method16([Optional] bool[] flags) { }
    public void Method17([Optional] bool[] flags) { }
    public void Method18([Optional] bool[] flags) { }
    public void Method19([Optional] bool[] flags) { }
    public void Method20([Optional] bool[] flags) { }
    public void Method21([Optional] bool[] flags) { }
    public void Method22([Optional] bool[] flags) { }
    public void Method23([Optional] bool[] flags) { }
    public void Method24([Optional] bool[] flags) { }
    public void Method25([Optional] bool[] flags) { }
    public void Method26([Optional] bool[] flags) { }
    public void Method27([Optional] bool[] flags) { }
    public void Method28([Optional] bool[] flags) { }
    public void Method29([Optional] bool[] flags) { }
    public void Method30([Optional] bool[] flags) { }
    public void Method31([Optional] bool[] flags) { }
    public void Method32([Optional] bool[] flags) { }
    public void Method33([Optional] bool[] flags) { }
    public void Method34([Optional] bool[] flags) { }
    public void Method35([Optional] bool[] flags) { }
    public void Method36([Optional] bool[] flags) { }
    public void Method37([Optional] bool[] flags) { }
}
