/*
 * Declares user-list categories and overrides the base list's hooks so that no page is fetched, no
 * picker content is set, every item is rejected and every item id is null.
 */
using UnityEngine;
using UnityEngine.UI;
using VRC.Core;

public partial class UiUserList : UiVRCList
{
    public enum ListType
    {
        None,
        InWorld,
        FriendRequests,
        OnlineFriends,
        OfflineFriends,
        Invites,
        Search,
        FavoriteFriends
    }

    protected override void FetchPage(int page)
    {
    }

    protected override bool IsValidItem(object item)
    {
        // Returns false for any item, null included, so each item counts as invalid.
        return false;
    }

    protected override void SetPickerContent(VRCUiContentButton picker, object item)
    {
    }

    protected override string GetItemId(object item)
    {
        return null;
    }
}
