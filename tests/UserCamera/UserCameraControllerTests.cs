/*
 * Tests UserCameraController's start-up and its runtime controls. The constructor builds the
 * controller with video and photo camera children, a viewfinder, a filters holder, a pin template
 * holding one marker child, a 1280x720 render texture, a shader, and a mount at (1, 2, 3) turned
 * 90 degrees about y. Facts that depend on Start run one frame first. The others call the
 * controller's methods straight away and check the cameras' render space, the movement component
 * or the transform.
 */
using System.Linq;
using UnityEngine;
using VRC.UserCamera;
using Xunit;

namespace Tests.UserCamera
{
	public class UserCameraControllerTests : SceneTest
	{
		private readonly UserCameraController controller;
		private readonly RenderTextureCamera video;
		private readonly ScreenshotCamera photo;

		public UserCameraControllerTests()
		{
			controller = new GameObject("UserCamera").AddComponent<UserCameraController>();
			controller.videoCamera = Child("VideoCamera");
			controller.videoCamera.AddComponent<Camera>();
			// The video camera needs a Camera as well, because Start is expected to point its
			// targetTexture at the viewfinder texture.
			video = controller.videoCamera.AddComponent<RenderTextureCamera>();
			controller.photoCamera = Child("PhotoCamera");
			photo = controller.photoCamera.AddComponent<ScreenshotCamera>();
			controller.viewFinder = Child("ViewFinder");
			controller.filtersHolder = Child("Filters");
			controller.pinsHolder = new GameObject("Pin");
			// The marker lets each pin copy be checked for carrying exactly one child.
			new GameObject("Marker").transform.parent = controller.pinsHolder.transform;
			controller.viewFinderRT = new RenderTexture(1280, 720, 24);
			controller.normalShader = Shader.Find("Normal");
			var mount = new GameObject("Mount").transform;
			mount.position = new Vector3(1f, 2f, 3f);
			mount.rotation = Quaternion.Euler(0f, 90f, 0f);
			controller.cameraMount = mount;
		}

		private GameObject Child(string name)
		{
			var child = new GameObject(name);
			child.transform.parent = controller.transform;
			return child;
		}

		[Fact]
		public void StartSetsUpCamerasAndFourPins()
		{
			EngineHost.RunFrame();

			// Start is expected to leave no render texture active.
			Assert.Null(RenderTexture.active);
			// Start moves the controller to the mount's position.
			Assert.Equal(new Vector3(1f, 2f, 3f), controller.transform.position);
			Assert.False(controller.viewFinder.activeSelf);
			Assert.False(controller.filtersHolder.activeSelf);
			Assert.Equal(RenderSpace.World, video.renderSpace);
			Assert.Same(controller.normalShader, video.overrideShader);
			Assert.Same(controller.viewFinderRT, controller.videoCamera.GetComponent<Camera>().targetTexture);
			Assert.Same(controller.filtersHolder, photo.filtersHolder);
			Assert.False(controller.photoCamera.activeSelf);
			// Four pins are expected. Each is a copy of the pin template, placed directly under
			// the controller at its origin at quarter scale.
			Assert.Equal(4, controller.pinIndictors.Length);
			foreach (var pin in controller.pinIndictors)
			{
				Assert.Same(controller.transform, pin.transform.parent);
				Assert.NotSame(controller.pinsHolder, pin);
				Assert.Equal(1, pin.transform.childCount);
				Assert.Equal(Vector3.one * 0.25f, pin.transform.localScale);
				Assert.Equal(Vector3.zero, pin.transform.localPosition);
			}
		}

		[Fact]
		public void StartHidesPinsSetOnThePrefabAndReplacesThem()
		{
			var old = new GameObject("OldPin");
			// A pin assigned before Start is expected to be hidden and replaced by four new,
			// distinct pins.
			controller.pinIndictors = new[] { old };

			EngineHost.RunFrame();

			Assert.False(old.activeSelf);
			Assert.DoesNotContain(old, controller.pinIndictors);
			Assert.Equal(4, controller.pinIndictors.Distinct().Count());
		}

		[Fact]
		public void PhotoCameraIsSpawnedAndFindsItsIndicator()
		{
			var indicator = Child("Indicator").AddComponent<UserCameraIndicator>();
			// Setting isPhotoCamera before Start turns on the photo camera and viewfinder. The
			// indicator among the children is stored in a private field, which the fact reads
			// through reflection.
			controller.isPhotoCamera = true;

			EngineHost.RunFrame();

			Assert.True(controller.photoCamera.activeSelf);
			Assert.True(controller.viewFinder.activeSelf);
			Assert.Same(indicator, controller.GetType().GetField("indicator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(controller));
		}

		[Fact]
		public void ThreeCyclesFromWorldComeBackToWorld()
		{
			EngineHost.RunFrame();

			// Render space cycles World, Attached, Local and back to World, and the photo camera
			// follows the video camera.
			controller.cycleSpaceSetting();
			Assert.Equal(RenderSpace.Attached, video.renderSpace);
			Assert.Equal(RenderSpace.Attached, photo.renderSpace);
			controller.cycleSpaceSetting();
			Assert.Equal(RenderSpace.Local, video.renderSpace);
			controller.cycleSpaceSetting();
			Assert.Equal(RenderSpace.World, video.renderSpace);
			Assert.Equal(RenderSpace.World, photo.renderSpace);
		}

		[Fact]
		public void ToggleAddsThenRemovesMouseMovement()
		{
			EngineHost.RunFrame();

			// The first toggle adds the mouse behaviour to the video camera and assigns it; the
			// second removes it and clears the reference.
			controller.ToggleMovementBehaviour();
			var mouse = controller.videoCamera.GetComponent<CMT_SpectatorMouseBehaviour>();
			Assert.NotNull(mouse);
			Assert.Same(mouse, video.movementBehaviour);

			controller.ToggleMovementBehaviour();
			Assert.Null(controller.videoCamera.GetComponent<CMT_SpectatorMouseBehaviour>());
			Assert.Null(video.movementBehaviour);
		}

		[Fact]
		public void MoveToMountCopiesWorldPositionAndRotation()
		{
			var parent = new GameObject("Rig").transform;
			parent.position = new Vector3(0f, 5f, 0f);
			var mount = new GameObject("OtherMount").transform;
			mount.parent = parent;
			mount.localPosition = new Vector3(1f, 0f, 0f);
			// The mount sits under a parent at (0, 5, 0) at local (1, 0, 0), so its world position
			// is (1, 5, 0).
			mount.rotation = Quaternion.Euler(30f, 0f, 0f);

			// No frame is run first, so moving to a mount does not depend on Start.
			controller.moveToMount(mount);

			Assert.Equal(new Vector3(1f, 5f, 0f), controller.transform.position);
			Assert.Equal(mount.rotation, controller.transform.rotation);
		}
	}
}
