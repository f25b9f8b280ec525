/*
 * Nests an empty sealed Control3DEvent class inside the partial VRTK_Control_UnityEvents class.
 */
namespace VRTK.UnityEventHelper
{
    public sealed partial class VRTK_Control_UnityEvents
    {
        public sealed class Control3DEvent
        {
        }
    }
}
