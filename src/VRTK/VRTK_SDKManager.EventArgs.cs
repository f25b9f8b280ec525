/*
 * Nests two empty sealed classes inside the partial VRTK_SDKManager class.
 */
namespace VRTK
{
    public sealed partial class VRTK_SDKManager
    {
        public sealed class LoadedSetupChangeEventArgs
        {
        }

        public sealed class ǅǅǄǅǅǄǅǄǄǅǅǅǄǅǄǅǅǅǄǄǄǅǅǅǅǄǅǅǅǄǅǅǄǄǅǅǅǄǄǄǅǄǅǄǅǅǅ
        {
        }
    }
}
