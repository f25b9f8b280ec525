/*
 * Declares the empty PhysSoundMaterial class, which carries only its name.
 */
namespace PhysSound
{
    public class PhysSoundMaterial
    {
    }
}
