/*
 * A MonoBehaviour marked as test code that exposes twenty-five public, parameterless void methods,
 * numbered RunTest01 through RunTest25.
 */
using UnityEngine;
using VRC.Core;
using VRC.SDKBase;

namespace VRC.SDK.Internal.ModularPieces
{
    // TEST CODE
    public class SetDataStorageTest : MonoBehaviour
    {
        /// <summary>
        /// The numbers are zero-padded to two digits, so the names sort in order from 01 to 25 when
        /// compared as text.
        /// </summary>
        public void RunTest01() {}

        public void RunTest02() {}

        public void RunTest03() {}

        public void RunTest04() {}

        public void RunTest05() {}

        public void RunTest06() {}

        public void RunTest07() {}

        public void RunTest08() {}

        public void RunTest09() {}

        public void RunTest10() {}

        public void RunTest11() {}

        public void RunTest12() {}

        public void RunTest13() {}

        public void RunTest14() {}

        public void RunTest15() {}

        public void RunTest16() {}

        public void RunTest17() {}

        public void RunTest18() {}

        public void RunTest19() {}

        public void RunTest20() {}

        public void RunTest21() {}

        public void RunTest22() {}

        public void RunTest23() {}

        public void RunTest24() {}

        public void RunTest25() {}
    }
}
