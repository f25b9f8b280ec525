/*
 * Declares the nested types this partial action menu component works with: enums for menu size and
 * page, and two plain data holders that pair an expressions-menu parameter or a menu item with its
 * actions, icon, label and object.
 */
using System;
using UnityEngine;
using VRC.SDK3.Avatars.ScriptableObjects;

public partial class ActionMenu : MonoBehaviour, IActionMenu
{
    private enum MenuSize
    {
        Large = 0,
        Medium = 1,
        Small = 2
    }

    public class ParameterAction
    {
        public VRCExpressionsMenu.Control.Parameter parameter;
        public float value;
        public Action callback;
        public AvatarPlayableController controller;
    }

    public class MenuItemData
    {
        public Action action;
        public Action secondaryAction;
        public Texture2D icon;
        public string label;
        public GameObject gameObject;
    }

    private enum MenuPage
    {
        Page_1 = 0,
        Page_2 = 1,
        Page_3 = 2,
        Page_4 = 3,
        Fall = 4,
        Winter = 5,
        Summer = 6,
        /// <summary>
        /// MAX is 7, one past Summer at 6, so it equals the count of the pages before it.
        /// </summary>
        MAX = 7
    }
}
