/*
 * Unity component whose public fields hold one social entry's data (an API user or a notification)
 * and its UI pieces: images, name text and platform icon.
 */
using Transmtn.DTO.Notifications;
using UnityEngine;
using UnityEngine.UI;
using VRC.Core;

public class QuickMenuSocialElement : MonoBehaviour
{
	public QuickMenuSocial quickMenuSocial;

	public QuickMenuSocialElement.ElementKind elementType;

	public Texture defaultImage;

	public RawImage image;

	public Text userName;

	public APIUser user;

	public Notification notification;

	public RawImage iconImage;

	private QuickMenuSocialElement.SocialElementType socialType;

	public UiPlatformIcon platformIcon;

	/// <summary>
	/// Unity stores enum fields as integers, so renumbering changes saved scene values.
	/// </summary>
	public enum ElementKind
	{
		Empty = 0,
		Notification = 1,
		User = 2
	}

	/// <summary>
	/// Numbers are explicit and skip 5. Keep existing values when adding members.
	/// </summary>
	public enum SocialElementType
	{
		None = -1,
		GenericNotification = 0,
		Friend = 1,
		FriendRequest = 2,
		Invite = 3,
		Blocked = 4,
		Muted = 6,
		RequestInvite = 7,
		VoteToKick = 8
	}
}
