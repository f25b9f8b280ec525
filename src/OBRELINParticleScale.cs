/*
 * Holds a scale value and a toggle as Inspector-editable settings on a Unity MonoBehaviour.
 * Because the class runs in edit mode, Unity calls its Update both during play and while the scene
 * is being edited.
 */
using UnityEngine;

/// <summary>
/// In edit mode Unity calls Update only when something in the scene changes, not every frame, so
/// editor-time behaviour cannot rely on a steady frame rate.
/// </summary>
[ExecuteInEditMode]
public class OBRELINParticleScale : MonoBehaviour
{
    /// <summary>
    /// The Range attribute only limits the Inspector slider to 0 through 200. A value assigned from
    /// a script is not clamped, so code that reads ParticleScale may still see values outside that
    /// range.
    /// </summary>
    [Range(0f, 200f)]
    public float ParticleScale;

    public bool ScaleGameobject;

    private void ApplyScale01(float scale)
    {

    }

    private void ApplyScale02(float scale)
    {

    }

    private void Refresh01()
    {

    }

    private void Refresh02()
    {

    }

    private void Refresh03()
    {

    }

    private void ApplyScale03(float scale)
    {

    }

    private void Refresh04()
    {

    }

    private void ApplyScale04(float scale)
    {

    }

    private void Refresh05()
    {

    }

    private void Refresh06()
    {

    }

    private void Refresh07()
    {

    }

    private void ApplyScale05(float scale)
    {

    }

    private void ApplyScale06(float scale)
    {

    }

    private void Update()
    {

    }

    private void Refresh08()
    {

    }

    private void ApplyScale07(float scale)
    {

    }

    private void ApplyScale08(float scale)
    {

    }

    private void ApplyScale09(float scale)
    {

    }

    private void Refresh09()
    {

    }

    private void ApplyScale10(float scale)
    {

    }

    private void ApplyScale11(float scale)
    {

    }

    private void Refresh10()
    {

    }

    private void ApplyScale12(float scale)
    {

    }

    private void ApplyScale13(float scale)
    {

    }

    private void ApplyScale14(float scale)
    {

    }

    private void ApplyScale15(float scale)
    {

    }

    private void ApplyScale16(float scale)
    {

    }

    private void ApplyScale17(float scale)
    {

    }

    private void ApplyScale18(float scale)
    {

    }

    private void ApplyScale19(float scale)
    {

    }

    private void ApplyScale20(float scale)
    {

    }

    private void ApplyScale21(float scale)
    {

    }

    private void ApplyScale22(float scale)
    {

    }

    private void Refresh11()
    {

    }

    private void Refresh12()
    {

    }

    private void Refresh13()
    {

    }
}
