using UIWidgets;
using UnityEngine;
using UnityEngine.UI;

namespace UIWidgets
{
    /// <summary>
    /// List item component exposing one Image and one Text reference for its row.
    /// </summary>
    public class ListViewIconsItemComponent : ListViewItem
    {
        /// <summary>
        /// Neither reference is assigned in code here; both come from serialized scene or prefab
        /// data.
        /// </summary>
        [SerializeField]
        public Image Icon;
        [SerializeField]
        public Text Text;

        public ListViewIconsItemComponent()
        {
        }
    }
}
