/*
 * Tests the SelectPlayers component that ArenaScene.Build returns. The areas covered are the
 * option toggles and their labels, the game modes and arena switching, death scoring and score
 * meters, round start, join slots, the hit-sound pool, and the handling of network-ready. The base
 * SceneTest constructor runs before this class's constructor, so each arena is built on an empty
 * scene whose local player is the master. A test that needs a mode other than Normal sets it
 * itself.
 */
using System.Linq;
using DiskWars;
using Example;
using UnityEngine;
using VRC.SDKBase;
using Xunit;

namespace Tests.DiskWars
{
	public class SelectPlayersTests : SceneTest
	{
		/// <summary>
		/// A fresh arena for each test. xUnit creates a new instance of the class for every test,
		/// so no state carries over between tests.
		/// </summary>
		private readonly SelectPlayers arena;

		public SelectPlayersTests()
		{
			arena = ArenaScene.Build();
			// Runs one frame so that Start has run before any test body. StartCachesTheDataStorage
			// depends on this frame.
			EngineHost.RunFrame();
		}

		/// <summary>
		/// In Normal mode each call to ChangeDoubleDiscs flips the label. In free-for-all the call
		/// leaves the label at Off, but a synced value still reaches it: { true, false } makes it
		/// read On.
		/// </summary>
		[Fact]
		public void DoubleDiscsToggleInNormalModeOnly()
		{
			arena.ChangeDoubleDiscs();
			Assert.Equal("Double Discs: On", arena.doubleDiscsText.text);
			arena.ChangeDoubleDiscs();
			Assert.Equal("Double Discs: Off", arena.doubleDiscsText.text);

			arena.SetGameMode((int)GameModes.FreeForAll);
			arena.ChangeDoubleDiscs();
			Assert.Equal("Double Discs: Off", arena.doubleDiscsText.text);

			arena.SyncDoubleDiscs(new[] { true, false });
			Assert.Equal("Double Discs: On", arena.doubleDiscsText.text);
		}

		[Fact]
		public void PlayerBoundriesToggleTakesOwnership()
		{
			var player = Networking.LocalPlayer;
			// Another player takes ownership first, so the final assertion shows that the toggle
			// gave ownership back to the local player.
			Networking.SetOwner(new VRCPlayerApi { isLocal = false }, arena.gameObject);

			arena.ChangePlayerBoundriesButton();

			Assert.Equal("Player Boundries: On", arena.playerBoundriesText.text);
			Assert.True(player.IsOwner(arena.gameObject));
		}

		/// <summary>
		/// With no local player, neither the toggle nor the mode change moves its label from its
		/// starting text.
		/// </summary>
		[Fact]
		public void WithoutLocalPlayerSettingsStayPut()
		{
			Networking.LocalPlayer = null;

			arena.ChangePlayerBoundriesButton();
			arena.SetGameMode((int)GameModes.Training);

			Assert.Equal("Player Boundries: Off", arena.playerBoundriesText.text);
			Assert.Equal("Normal", arena.gameModeText.text);
		}

		[Theory]
		[InlineData(GameModes.Normal, "Normal")]
		[InlineData(GameModes.FreeForAll, "Free For All")]
		[InlineData(GameModes.Training, "Training")]
		[InlineData(GameModes.Team, "Spleef")]
		public void GameModeSetsLabel(GameModes mode, string label)
		{
			// The test switches to free-for-all first, so the Normal case checks a real change of
			// label and not the label the arena started with.
			arena.SetGameMode((int)GameModes.FreeForAll);
			arena.SetGameMode((int)mode);
			Assert.Equal(label, arena.gameModeText.text);
		}

		/// <summary>
		/// Mode 7 matches no label, so the text stays Normal. Double discs then refuse to toggle,
		/// which shows that 7, and not Normal, was stored as the current mode.
		/// </summary>
		[Fact]
		public void UnknownModeKeepsLabelButIsStored()
		{
			arena.SetGameMode(7);

			Assert.Equal("Normal", arena.gameModeText.text);
			arena.ChangeDoubleDiscs();
			Assert.Equal("Double Discs: Off", arena.doubleDiscsText.text);

			arena.SetNormalGameModeButton();
			arena.ChangeDoubleDiscs();
			Assert.Equal("Double Discs: On", arena.doubleDiscsText.text);
		}

		/// <summary>
		/// The label changes to Spleef, but double discs still toggle, so the stored mode stays
		/// Normal.
		/// </summary>
		[Fact]
		public void ChangeGameModeSetsOnlyTheLabel()
		{
			arena.ChangeGameMode((int)GameModes.Team);

			Assert.Equal("Spleef", arena.gameModeText.text);
			arena.ChangeDoubleDiscs();
			Assert.Equal("Double Discs: On", arena.doubleDiscsText.text);
		}

		/// <summary>
		/// Team shows the spleef arena. Training, like the other modes, shows the normal arena and
		/// hides the spleef one.
		/// </summary>
		[Fact]
		public void ArenaColorSwitchesArenas()
		{
			arena.ArenaColor((int)GameModes.Team);
			Assert.True(arena.spleefArena.activeSelf);
			Assert.False(arena.normalArena.activeSelf);

			arena.ArenaColor((int)GameModes.Training);
			Assert.True(arena.normalArena.activeSelf);
			Assert.False(arena.spleefArena.activeSelf);
		}

		[Fact]
		public void NormalDeathScoresBySlot()
		{
			// blueTotal is private, so the test reads it by reflection. Assert.Equal compares the
			// boxed values, so the field has to stay an int for 0 and 2 to match.
			var total = typeof(SelectPlayers).GetField("blueTotal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

			arena.PlayerDied(0);
			// A death in slot 0 leaves the blue total at 0. Deaths in slots 3 and 2 raise it to 2,
			// and the red meters stay empty.
			Assert.Equal(0, total.GetValue(arena));

			arena.PlayerDied(3);
			arena.PlayerDied(2);
			Assert.Equal(2, total.GetValue(arena));
			Assert.All(arena.redScoreText, t => Assert.Equal("", t.text));
		}

		[Fact]
		public void FreeForAllDeathPlaysTheSlotColourAndScores()
		{
			arena.SetGameMode((int)GameModes.FreeForAll);

			arena.PlayerDied(2);
			arena.PlayerDied(0);
			arena.PlayerDied(1);

			Assert.Equal(new[] { ".", "." }, arena.redScoreText.Take(2).Select(t => t.text));
			Assert.Equal(".", arena.blueScoreText[0].text);
			// The expected colours follow the order of the deaths: slot 2 gives yellow, slot 0 red
			// and slot 1 blue. Slot 2 writes to blue meter 0.
			var effects = Object.FindObjectsOfType<MeshRenderer>().Where(r => r.name == "ClickEffect(Clone)").ToArray();
			Assert.Equal(new[] { Color.yellow, Color.red, Color.blue }, effects.Select(r => r.material.color));
		}

		[Fact]
		public void MetersStopAtTwentyTwo()
		{
			for (var i = 0; i < 23; i++)
				arena.Player1Scored();
			// After 23 scores the meter holds 22 dots, so the last score added nothing.
			Assert.Equal(22, arena.redScoreText[0].text.Length);

			// With the arguments 3 and 1, blue meter 1 reads three dots.
			arena.UpdateBluePlayerMeters(3, 1);
			Assert.Equal("...", arena.blueScoreText[1].text);
		}

		[Fact]
		public void StartGameClearsBoardsAndStartsOnlyAHeldSlot()
		{
			arena.SetGameMode((int)GameModes.FreeForAll);
			foreach (var t in arena.winnerText.Concat(arena.redScoreText).Concat(arena.blueScoreText))
				t.text = "x";

			// No slot is held yet, so this start clears the winner and score texts but marks no
			// slot as Started.
			arena.StartGame();

			Assert.All(arena.winnerText.Concat(arena.redScoreText).Concat(arena.blueScoreText), t => Assert.Equal("", t.text));

			arena.SetLocalPlayerIndex(0);
			arena.StartGame();

			Assert.Equal(new[] { "Started", "" }, arena.redScoreText.Take(2).Select(t => t.text));
		}

		/// <summary>
		/// Normal mode clears winner text 1 but leaves red meter 2 as it was.
		/// </summary>
		[Fact]
		public void NormalStartGameClearsTwoSlots()
		{
			arena.redScoreText[2].text = "x";
			arena.winnerText[1].text = "x";

			arena.StartGame();

			Assert.Equal("", arena.winnerText[1].text);
			Assert.Equal("x", arena.redScoreText[2].text);
		}

		/// <summary>
		/// Where Started is written depends on the mode. In Normal, slot 2 writes to blue meter 0
		/// and hides the player boundaries. In Team, slot 3 writes to the spleef name text 3. In
		/// Training, even slot 9 writes to red meter 0.
		/// </summary>
		[Fact]
		public void PlayerStartWritesStartedPerMode()
		{
			arena.PlayerStart(2);
			Assert.Equal("Started", arena.blueScoreText[0].text);
			Assert.False(arena.playerBoundries.activeSelf);

			arena.SetGameMode((int)GameModes.Team);
			arena.PlayerStart(3);
			Assert.Equal("Started", arena.spleefPlayerNamesTexts[3].text);

			arena.SetGameMode((int)GameModes.Training);
			arena.PlayerStart(9);
			Assert.Equal("Started", arena.redScoreText[0].text);
		}

		[Fact]
		public void ClearPlayersResetsJoinLabels()
		{
			arena.redPlayersText[1].text = "Bob";
			arena.bluePlayersText[0].text = "Ann";

			arena.ClearPlayers();

			Assert.All(arena.redPlayersText.Concat(arena.bluePlayersText), t => Assert.Equal("Join", t.text));
		}

		[Fact]
		public void TrainingButtonTakesAFreeJoinSlot()
		{
			// The local index is set to the reset position's sibling index, and red slot 0 is
			// taken, so the training button has to find another free slot.
			arena.SetLocalPlayerIndex(arena.resetPlayerPos.GetSiblingIndex());
			arena.redPlayersText[0].text = "Bob";

			arena.TrainingButton();

			// The slot taken is the one that the round start marks started: slot 1.
			arena.StartGame();
			Assert.Equal(new[] { "", "Started" }, arena.redScoreText.Take(2).Select(t => t.text));
		}

		[Fact]
		public void FindPosForJoinSkipsTakenSlots()
		{
			foreach (var t in arena.redPlayersText) t.text = "Bob";
			// With every red slot taken, the result is 2, the first blue slot, as in the death and
			// start tests. With every slot taken, the result is -1.
			Assert.Equal(2, arena.FindPosForJoin());

			foreach (var t in arena.bluePlayersText) t.text = "Ann";
			Assert.Equal(-1, arena.FindPosForJoin());
		}

		[Fact]
		public void HitSoundPlaysFromAPooledCopy()
		{
			// The seed fixes the random clip and pitch, so the test gives the same result on every
			// run.
			Random.InitState(3);

			arena.PlayHitSound(new Vector3(1, 2, 3), 0);

			var copy = Object.FindObjectsOfType<AudioSource>().Single(a => a.name == "HitSound(Clone)");
			Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);
			Assert.Contains(copy.clip, arena.hitSounds);
			Assert.InRange(copy.pitch, 0.95f, 1.05f);
			Assert.True(copy.isPlaying);
			// The copy should wait twice the frame time before it plays.
			Assert.Equal(2f * Time.deltaTime, copy.playDelay);
		}

		/// <summary>
		/// With the arguments 2 and 5, the same idle copy comes back until it is activated. Once
		/// two copies are active the call gives null, while 2 and 6 still gives a copy.
		/// </summary>
		[Fact]
		public void PoolHandsOutIdleCopiesUpToItsSize()
		{
			var first = UdonObjectPool.FindInactiveObject(arena.hitSound, 2, 5);
			Assert.Same(first, UdonObjectPool.FindInactiveObject(arena.hitSound, 2, 5));

			first.SetActive(true);
			var second = UdonObjectPool.FindInactiveObject(arena.hitSound, 2, 5);
			second.SetActive(true);

			Assert.NotSame(first, second);
			Assert.Null(UdonObjectPool.FindInactiveObject(arena.hitSound, 2, 5));
			Assert.NotNull(UdonObjectPool.FindInactiveObject(arena.hitSound, 2, 6));
		}

		[Fact]
		public void NetworkReadyKeepsATrainingParent()
		{
			arena.gameObject.SendMessage("OnNetworkReady");
			Assert.Equal("TrainingManager", arena.TrainingManager.name);

			// The arena keeps its reference only while its parent is named TrainingManager. When
			// the parent is renamed Lobby, a second network-ready clears the reference and
			// deactivates the parent.
			var parent = arena.transform.parent.gameObject;
			parent.name = "Lobby";
			arena.gameObject.SendMessage("OnNetworkReady");
			Assert.Null(arena.TrainingManager);
			Assert.False(parent.activeSelf);
		}

		[Fact]
		public void StartCachesTheDataStorage()
		{
			Assert.NotNull(arena.dataStorage);
			Assert.Same(arena.GetComponent<VRCSDK2.VRC_DataStorage>(), arena.dataStorage);
		}
	}
}
