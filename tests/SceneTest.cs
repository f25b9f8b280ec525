using UnityEngine;
using VRC.SDKBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Each test starts on an empty scene with one local player, the master.</summary>
	public abstract class SceneTest
	{
		protected SceneTest()
		{
			EngineHost.Clear();
			Application.writeToConsole = false;
			Networking.LocalPlayer = new VRCPlayerApi();
			Networking.IsClogged = false;
		}
	}
}
