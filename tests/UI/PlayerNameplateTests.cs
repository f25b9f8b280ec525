/*
 * Builds a player nameplate, either under a VRCPlayer or with no parent, and gives it every part
 * it refers to. The facts then check what Awake does and how the voice glow and pulse sizes change
 * on each frame. The plate object stays inactive while its fields are filled, so Awake sees them
 * only once the object is activated. Each glow image starts 999 wide, outside every range the
 * facts accept, so any frame that resized it is visible.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests.UI
{
	public class PlayerNameplateTests : SceneTest
	{
		private static PlayerNameplate Plate(Transform parent)
		{
			var go = new GameObject("Nameplate", typeof(RectTransform));
			// Awake waits until SetActive(true) below, by which time anchors, containers and
			// images are all assigned.
			go.SetActive(false);
			go.transform.SetParent(parent);
			var plate = go.AddComponent<PlayerNameplate>();
			GameObject Part(string name)
			{
				var part = new GameObject(name, typeof(RectTransform));
				part.transform.SetParent(go.transform);
				return part;
			}
			Image Glow(string name)
			{
				var glow = Part(name).AddComponent<Image>();
				glow.rectTransform.sizeDelta = new Vector2(999f, 999f);
				return glow;
			}
			plate.anchors.friendCapsule = Part("FriendCapsule").transform;
			plate.anchors.friendStats = Part("FriendStats").transform;
			plate.uiTextContainer = Part("Text");
			plate.uiUserImageContainer = Part("UserImage");
			plate.uiUserImage = Part("Icon").AddComponent<RawImage>();
			plate.defaultUserIcon = new Texture2D();
			plate.uiIconVoiceGlow = Glow("IconGlow");
			plate.uiNameVoiceGlow = Glow("NameGlow");
			plate.uiIconVoicePulse = Glow("IconPulse");
			plate.uiNameVoicePulse = Glow("NamePulse");
			go.SetActive(true);
			return plate;
		}

		private static float Size(Graphic g) => g.rectTransform.sizeDelta.x;

		[Fact]
		public void AwakeHidesPartsFindsPlayerAndFollowsVoiceTweens()
		{
			var player = new GameObject("Player").AddComponent<VRCPlayer>();
			var plate = Plate(player.transform);

			// Awake is expected to rename the object as well as hide its parts.
			Assert.Equal("NameplateCanvas", plate.name);
			Assert.False(plate.anchors.friendCapsule.gameObject.activeSelf);
			Assert.False(plate.anchors.friendStats.gameObject.activeSelf);
			Assert.False(plate.uiTextContainer.activeSelf);
			Assert.False(plate.uiUserImageContainer.activeSelf);
			Assert.Same(plate.defaultUserIcon, plate.uiUserImage.texture);
			// The plate subscribes to its parent player's tag change event.
			Assert.Contains(player.OnPlayerTagChanged.GetInvocationList(), d => d.Target == plate);

			EngineHost.RunFrame();

			// Glow widths are expected to stay within ±150 and pulse widths within 0 to 400, and
			// the icon and name copies must match.
			Assert.InRange(Size(plate.uiIconVoiceGlow), -150f, 150f);
			Assert.Equal(Size(plate.uiIconVoiceGlow), Size(plate.uiNameVoiceGlow));
			Assert.InRange(Size(plate.uiIconVoicePulse), 0f, 400f);
			Assert.Equal(Size(plate.uiIconVoicePulse), Size(plate.uiNameVoicePulse));
		}

		[Fact]
		public void OneSharedTweenDrivesEveryPlateUntilItIsDestroyed()
		{
			var withPlayer = Plate(new GameObject("Player").AddComponent<VRCPlayer>().transform);
			var alone = Plate(null);

			EngineHost.RunFrame();
			// Plates with and without a player end up the same size after one frame, so a single
			// tween feeds both.
			Assert.Equal(Size(withPlayer.uiIconVoiceGlow), Size(alone.uiIconVoiceGlow));

			Object.Destroy(withPlayer.transform.parent.gameObject);
			// Both glows are reset to 999 after the player is destroyed, so the next frame shows
			// which plate is still driven: the destroyed one keeps 999.
			withPlayer.uiIconVoiceGlow.rectTransform.sizeDelta = alone.uiIconVoiceGlow.rectTransform.sizeDelta = new Vector2(999f, 999f);
			EngineHost.RunFrame();

			Assert.Equal(999f, Size(withPlayer.uiIconVoiceGlow));
			Assert.InRange(Size(alone.uiIconVoiceGlow), -150f, 150f);
		}
	}
}
