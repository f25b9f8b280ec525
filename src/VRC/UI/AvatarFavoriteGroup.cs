using UnityEngine;
using VRC.Core;

namespace VRC.UI
{
    /// <summary>
    /// A Unity component that lives on a GameObject and holds one APIUser.AvatarFavoriteGroups
    /// value, so other components on that object or elsewhere can find the value through this
    /// component.
    /// </summary>
    public class AvatarFavoriteGroup : MonoBehaviour
    {
        /// <summary>
        /// Public so other components can read or assign it; no code in this class reads or writes
        /// it, so whatever sets it decides its contents and when it changes.
        /// </summary>
        public APIUser.AvatarFavoriteGroups value;

        public void Noop01()
        {
        }

        public void Noop02()
        {
        }

        public void Noop03()
        {
        }

        public void Noop04()
        {
        }

        public void Noop05()
        {
        }

        public void Noop06()
        {
        }

        public void Noop07()
        {
        }

        public void Noop08()
        {
        }

        public void Noop09()
        {
        }

        public void Noop10()
        {
        }

        public void Noop11()
        {
        }

        public void Noop12()
        {
        }

        public void Noop13()
        {
        }

        /// <summary>
        /// Unity calls OnEnable each time the component becomes enabled while its GameObject is
        /// active, including the first activation right after Awake.
        /// </summary>
        public void OnEnable()
        {
        }

        public void Noop14()
        {
        }

        public void Noop15()
        {
        }

        public void Noop16()
        {
        }

        public void Noop17()
        {
        }

        public void Noop18()
        {
        }

        public void Noop19()
        {
        }

        public void Noop20()
        {
        }

        public void Noop21()
        {
        }

        public void Noop22()
        {
        }

        public void Noop23()
        {
        }

        public void Noop24()
        {
        }

        public void Noop25()
        {
        }

        public void Noop26()
        {
        }

        public void Noop27()
        {
        }

        public void Noop28()
        {
        }

        public void Noop29()
        {
        }

        public void Noop30()
        {
        }

        public void Noop31()
        {
        }

        public void Noop32()
        {
        }

        public void Noop33()
        {
        }

        public void Noop34()
        {
        }

        public void Noop35()
        {
        }

        public void Noop36()
        {
        }

        public void Noop37()
        {
        }

        public void Noop38()
        {
        }
    }
}
