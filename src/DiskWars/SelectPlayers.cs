/*
 * Runs one disc arena from a single scene object. It keeps the game mode, the free and taken join
 * slots, per-team and per-player win counts, and the labels that show them. A death is passed to
 * PlayerDied, which picks a scoring method by gameMode; that method raises a counter and redraws a
 * dot meter with UpdatePlayerMeters or UpdateBluePlayerMeters. StartGame clears the boards and
 * hands the local player's slot to PlayerStart, which marks it "Started" and calls ResetRound.
 * Awake must run before anything reads Instance, and PlayerDied depends on it in FreeForAll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VRC.SDKBase;
using VRC.Udon;
using Random = UnityEngine.Random;

namespace DiskWars
{
	/// <summary>
	/// Awake stores this object in Instance so that other code, PlayerDied included, can reach it
	/// without a reference.
	/// </summary>
	public class SelectPlayers : MonoBehaviour
	{
		/// <summary>
		/// Set in Awake; if more than one of these objects wakes, the last one to do so is kept.
		/// </summary>
		public static SelectPlayers Instance;

		[Tooltip("Drag the transform that the Red team will respawn at")] [Header("Player Spawn Pos and Text")]
		public Transform redSpawnPos;

		[Tooltip("Drag the transform that the Blue team will respawn at")]
		public Transform blueSpawnPos;

		[Tooltip("Drag the transform that the non-training players will respawn at")]
		public Transform resetPlayerPos;

		public Transform[] spleefSpawns;

		[Tooltip("Drag the text the double discs text thats displayed when someone changes it")] [Header("Text")]
		public Text doubleDiscsText;

		[Tooltip("Drag the text the player boundries text thats displayed when someone changes it")]
		public Text playerBoundriesText;

		[Tooltip("Drag the text the gamemode text thats displayed when someone changes it")]
		public Text gameModeText;

		/// <summary>
		/// A label whose text is exactly "Join" marks a free slot. FindPosForJoin numbers these
		/// entries first, and ClearPlayers resets each one to "Join".
		/// </summary>
		[Tooltip("Drag the text of the  spawn button after winning the red team")]
		public Text[] redPlayersText;

		/// <summary>
		/// FindPosForJoin numbers these after all of redPlayersText, so slot ids continue from
		/// redPlayersText.Length.
		/// </summary>
		[Tooltip("Drag the text of the  spawn button after winning the red team")]
		public Text[] bluePlayersText;

		[Tooltip("Drag the text of the  scoreboard players names")]
		public Text[] redPlayerNamesText;

		/// <summary>
		/// Holds the dot meters and "Started" marks. In Normal, entries 0 and 1 serve slots 0 and
		/// 1; in FreeForAll they serve players 1 and 2. Outside Normal, StartGame clears as many
		/// entries as winnerText has, so this array needs at least that many.
		/// </summary>
		[Tooltip("Drag the text of the  scoreboard")] public Text[] redScoreText;

		[Tooltip("Drag the text of the  scoreboard players names")]
		public Text[] bluePlayerNamesText;

		/// <summary>
		/// Entry 0 serves slot 2 or player 3 and entry 1 serves slot 3 or player 4. Like
		/// redScoreText, it must have at least winnerText.Length entries for StartGame outside
		/// Normal.
		/// </summary>
		[Tooltip("Drag the text of the  scoreboard")] public Text[] blueScoreText;

		/// <summary>
		/// In Team mode PlayerStart writes to entries 0 through 3, so this array needs four
		/// entries.
		/// </summary>
		[Tooltip("Drag the text of the  scoreboard")]
		public Text[] spleefPlayerNamesTexts;

		/// <summary>
		/// StartGame empties entry 0 in every mode, entry 1 in Normal and every entry otherwise.
		/// </summary>
		[Tooltip("Drag the text of the  scoreboard")]
		public Text[] winnerText;

		[Tooltip("Drag the image of the red mark at the arena")]
		public Color redColor;

		[Tooltip("Drag the image of the blue mark at the arena")]
		public Color blueColor;

		[Tooltip("Drag the triggers that tell the desktop and quest player the discs have spawned")] [Header("Disc Color")]
		public GameObject redDiscSpawnLoc;

		[Tooltip("Drag the triggers that tell the desktop and quest player the discs have spawned")]
		public GameObject blueDiscSpawnLoc;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the red trigger")]
		public GameObject redDiscPrefab;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the blue trigger")]
		public GameObject blueDiscPrefab;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the blue trigger")]
		public GameObject yellowDiscPrefab;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the blue trigger")]
		public GameObject greenDiscPrefab;

		/// <summary>
		/// HitColorEffect makes a new copy for each hit and tints the copy, so the prefab itself
		/// keeps its colours.
		/// </summary>
		[Tooltip("Drag the prefab that gets spawned when a player shoots a button")]
		public GameObject clickEffect;

		/// <summary>
		/// Template for the hit sounds PlayHitSound places at a disc; it needs an AudioSource for
		/// that method to set the clip and pitch.
		/// </summary>
		[Tooltip("Drag the prefab that gets spawned when a player shoots a button")]
		public GameObject hitSound;

		/// <summary>
		/// Must hold at least one clip, because PlayHitSound indexes it with Random.Range(0,
		/// Length), and that gives 0 even when the array is empty.
		/// </summary>
		[Tooltip("Drag the sound clips the hit sound plays and randomizes")]
		public AudioClip[] hitSounds;

		[Tooltip("Drag the buttons in the scene")]
		public GameObject[] buttons;

		[Tooltip("Drag the training game manager prefab")]
		public GameObject TrainingManager;

		/// <summary>
		/// ResetRound deactivates this object.
		/// </summary>
		[Tooltip("Drag the GameObject that the player boundries and make active when green")]
		public GameObject playerBoundries;

		[Tooltip("Drag the GameObject that the spleef blocks")]
		public SpleefBlock[] spleefBlocks;

		/// <summary>
		/// ArenaColor keeps exactly one of normalArena and spleefArena active.
		/// </summary>
		[Tooltip("All gameobjects at the normal arena")]
		public GameObject normalArena;

		[Tooltip("All gameobjects at the spleef arena")]
		public GameObject spleefArena;

		[Tooltip("Drag the audio bank")] public VRCSDK2.VRC_AudioBank soundObject;

		/// <summary>
		/// player1Color to player4Color tint HitColorEffect for slots 0 to 3 in that order.
		/// </summary>
		[Tooltip("Drag the prefab that gets spawned when a player shoots the red trigger")]
		public Color player1Color;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the blue trigger")]
		public Color player2Color;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the blue trigger")]
		public Color player3Color;

		[Tooltip("Drag the prefab that gets spawned when a player shoots the blue trigger")]
		public Color player4Color;

		[Tooltip("Amount of discs that need to be in the training trigger to change to green")] [Header("Misc")]
		public int winScore;

		[Tooltip("Trigger that hides all triggers")] [Header("Triggers")]
		public VRC_Trigger.CustomTriggerTarget hideAllTriggers;

		[Tooltip("Trigger that Shows skate triggers")]
		public VRC_Trigger.CustomTriggerTarget showJoinTriggers;

		[Tooltip("Trigger that Shows snowball triggers")]
		public VRC_Trigger.CustomTriggerTarget showTeamsTriggers;

		[Tooltip("Trigger that Shows skate triggers")]
		public VRC_Trigger.CustomTriggerTarget showJoinSpleefTriggers;

		[Tooltip("Trigger that Shows snowball triggers")]
		public VRC_Trigger.CustomTriggerTarget showStartSpleefTriggers;

		[HideInInspector] public bool rightHanded;
		private ArenaColors currentColor;
		private VRCPlayerApi currentPlayer;
		/// <summary>
		/// When false, SetGameMode and ChangePlayerBoundriesButton first make the local player
		/// owner of this object. When true they skip that step, and several methods write log
		/// lines.
		/// </summary>
		private bool debug;
		private bool discsActive;
		/// <summary>
		/// Mirrors the double discs label; ChangeDoubleDiscs and SyncDoubleDiscs set both together.
		/// </summary>
		private bool doubleDiscs;
		private Coroutine endRoundDelay;
		private AudioSource hitEffect;
		private float hitSoundVol;
		private string[] instructions;
		[HideInInspector] public List<TronDisc> discs;
		[HideInInspector] public VRCSDK2.VRC_DataStorage dataStorage;
		/// <summary>
		/// Holds a GameModes value as an int. Only SetGameMode writes it; ChangeGameMode changes
		/// just the label. It chooses the scoring in PlayerDied, the board layout in StartGame and
		/// PlayerStart, and whether ChangeDoubleDiscs does anything.
		/// </summary>
		private int gameMode;
		/// <summary>
		/// -1 means the local player holds no slot. It is set by SetLocalPlayerIndex and
		/// TrainingButton and read by StartGame.
		/// </summary>
		private int localPlayerIndex = -1;
		private int maxDiscs;
		private int numberOfPlayers;
		private int playersInGame;
		/// <summary>
		/// 1 while the boundaries label reads On and 0 while it reads Off.
		/// </summary>
		private int playerBoundriesInt;
		private VRC_DataStorage.VrcDataElement redPlayersStorage;
		private VRC_DataStorage.VrcDataElement bluePlayersStorage;

		private VRC_DataStorage.VrcDataElement player1Storage, player2Storage, player3Storage, player4Storage;

		private VRC_DataStorage.VrcDataElement redWinScoreStorage,
			blueWinScoreStorage,
			player1WinScoreStorage,
			player2WinScoreStorage,
			player3WinScoreStorage,
			player4WinScoreStorage;

		/// <summary>
		/// Running win counts. The four player counts feed the dot meters, and the red and blue
		/// counts are only raised.
		/// </summary>
		private int redTotal, blueTotal, player1Total, player2Total, player3Total, player4Total;

		private int trainingTotal, spleefPlayersLeft;

		[RPC]
		public void ChangeDoubleDiscsButton()
		{
		}

		/// <summary>
		/// Looks up the data storage on demand, the same way Start does, so this path works even if
		/// Start has not run yet.
		/// </summary>
		private void ChangeDoubleDiscsRPC()
		{
			if (dataStorage == null)
				dataStorage = GetComponent<VRCSDK2.VRC_DataStorage>();

			ChangeDoubleDiscs();
		}

		[RPC]
		public void ChangeDoubleDiscs()
		{
			if (gameMode == (int)GameModes.Normal)
			{
				// The label text is the state. Only the exact text "Double Discs: Off" flips to
				// On. Any other text, including a label edited by hand, becomes Off.
				var doubleDiscsOn = doubleDiscsText.text == "Double Discs: Off";
				doubleDiscsText.text = doubleDiscsOn ? "Double Discs: On" : "Double Discs: Off";
				doubleDiscs = doubleDiscsOn;
			}
		}

		/// <summary>
		/// Reads only the first element, so an empty array throws. Unlike ChangeDoubleDiscs, it
		/// applies in any game mode.
		/// </summary>
		public void SyncDoubleDiscs(bool[] newDoubleDiscs)
		{
			doubleDiscsText.text = newDoubleDiscs[0] ? "Double Discs: On" : "Double Discs: Off";
			doubleDiscs = newDoubleDiscs[0];
		}

		[RPC]
		public void PlayerDied(int playerIndex)
		{
			// Game modes other than Normal and FreeForAll score nothing here.
			switch (gameMode)
			{
				case (int)GameModes.Normal:
					// In Normal mode, slots 0 and 1 go to RedScored and slots 2 and 3 go to
					// BlueScored. A negative index also counts for red, and indices above 3 are
					// dropped.
					if (playerIndex <= 1)
						RedScored();
					else if (playerIndex > 1 && playerIndex <= 3)
						BlueScored();
					break;
				case (int)GameModes.FreeForAll:
					// Goes through Instance rather than this and runs before any scoring. Indices
					// outside 0 to 3 still get the effect, just without a tint.
					Instance.HitColorEffect(playerIndex);
					if (playerIndex == 0)
						Player1Scored();
					else if (playerIndex == 1)
						Player2Scored();
					else if (playerIndex == 2)
						Player3Scored();
					else if (playerIndex == 3)
						Player4Scored();
					break;
			}
		}

		/// <summary>
		/// FreeForAll slot 2. The meter shows counts from 0 to 22, and a count above 22 leaves the
		/// previous dots in place.
		/// </summary>
		public void Player3Scored()
		{
			player3Total++;
			// Players 3 and 4 are drawn on the blue board, as PlayerStart marks them.
			UpdateBluePlayerMeters(player3Total, 0);
		}

		[RPC]
		public void HitColorEffect(int playerIndex)
		{
			// The click effect flashes in the colour of the slot that was hit. Other indices keep
			// the effect's own colour.
			var effect = Instantiate(clickEffect);
			effect.SetActive(true);

			// A nullable colour lets unmatched indices skip tinting instead of picking a default
			// colour.
			var color = playerIndex switch
			{
				0 => player1Color,
				1 => player2Color,
				2 => player3Color,
				3 => player4Color,
				_ => (Color?)null
			};

			if (color.HasValue)
				foreach (var effectRenderer in effect.GetComponentsInChildren<Renderer>())
					effectRenderer.material.color = color.Value;
		}

		/// <summary>
		/// FreeForAll slot 3, drawn on blueScoreText[1].
		/// </summary>
		public void Player4Scored()
		{
			player4Total++;
			UpdateBluePlayerMeters(player4Total, 1);
		}

		public bool[] GetGameSettings()
		{
			return null;
		}

		public bool IsLocalPlayerPlaying()
		{
			return default;
		}

		[RPC]
		public void LeaveButton()
		{
		}

		private IEnumerator ClearPlayersAfterDelay(float delay)
		{
			yield break;
		}

		public int GetRedPlayerCount()
		{
			return default;
		}

		[RPC]
		[RPC]
		public void ChangeGameMode(int newGameMode)
		{
			// The cast does no range check. Values outside the four cases leave the label as it
			// was, and gameMode is never touched here, so scoring keeps following the mode
			// SetGameMode last stored.
			var mode = (GameModes)newGameMode;
			switch (mode)
			{
				case GameModes.Normal:
					gameModeText.text = "Normal";
					break;
				case GameModes.FreeForAll:
					gameModeText.text = "Free For All";
					break;
				case GameModes.Training:
					gameModeText.text = "Training";
					break;
				case GameModes.Team:
					// Team is labelled "Spleef", and ArenaColor and PlayerStart also treat Team as
					// the spleef arena.
					gameModeText.text = "Spleef";
					break;
			}
		}

		private void OnPlayerLeft(VRCPlayerApi player)
		{
		}

		[RPC]
		public void RemovePlayer(int playerIndex)
		{
		}

		public void RemovePlayerAt(int playerIndex)
		{
		}

		private IEnumerator ShowDisks(GameObject vfxPrefab, int index, bool onlyForYou, float delay)
		{
			yield break;
		}

		private IEnumerator SendRpc(RPC.Destination destination, GameObject target, string methodName, bool bufferCall)
		{
			return null;
		}

		private void Awake()
		{
			Instance = this;
		}

		/// <summary>
		/// Team turns on the spleef arena. Every other value, unknown ones included, turns on the
		/// normal arena.
		/// </summary>
		public void ArenaColor(int newGameMode)
		{
			if ((GameModes)newGameMode == GameModes.Team)
			{
				normalArena.SetActive(false);
				spleefArena.SetActive(true);
			}
			else
			{
				normalArena.SetActive(true);
				spleefArena.SetActive(false);
			}
		}

		[RPC]
		public void SetupArena(int gameModeTemp)
		{
		}

		private IEnumerator SetupArenaDelayed(float delay)
		{
			yield break;
		}

		private void SpawnDisc(GameObject vfxPrefab, int index, bool onlyForYou, float delay)
		{
		}

		[RPC]
		public void ShowTeamsButtons()
		{
			// The only effect here is a log line when debug is on.
			if (debug)
				Debug.Log("Team triggers are on");
		}

		[RPC]
		public void ResetRound(float delay)
		{
			// PlayerStart calls this after marking a slot, so starting a slot hides the
			// boundaries.
			playerBoundries.SetActive(false);
		}

		[RPC]
		public void EndTrainingMode()
		{
		}

		[RPC]
		public void StartTraining(int index)
		{
		}

		public int FindPosForJoin()
		{
			// Red join labels are slots 0 and up, blue ones follow them. A label that still reads
			// "Join" is free.
			for (var i = 0; i < redPlayersText.Length; i++)
				if (redPlayersText[i].text == "Join")
					return i;

			// Example: with two red and two blue labels, both red slots taken and the first blue
			// label free, this returns 2 + 0 = 2.
			for (var i = 0; i < bluePlayersText.Length; i++)
				if (bluePlayersText[i].text == "Join")
					return redPlayersText.Length + i;

			// All slots are taken. This is the same -1 that localPlayerIndex uses for no slot.
			return -1;
		}

		public void SendOut()
		{
			// The only effect here is a debug log.
			if (debug)
				Debug.Log($"Master is syncing everything: DoubleDiscs ({doubleDiscsText.text}), " +
				          $"Training has ended");
		}

		[RPC]
		public void ShowSpleefStartButtons()
		{
		}

		private void MasterAddPlayer(VRCPlayerApi player)
		{
		}

		[RPC]
		public void SetNormalGameModeButton()
		{
			// Goes through SetGameMode, so the caller also takes ownership and gameMode changes,
			// not just the label.
			SetGameMode((int)GameModes.Normal);
		}

		public int GetBluePlayerCount()
		{
			return default;
		}

		private void SpawnTrainingDisc(GameObject vfxPrefab, int index, bool onlyForYou, float delay)
		{
		}

		public int FindDuplicateLocalIndex()
		{
			return default;
		}

		public void TeleportLocalPlayer(Vector3 position)
		{
		}

		public void BlueScored()
		{
			// Raises the count only; no meter is redrawn for the team total.
			blueTotal++;
		}

		[RPC]
		public void CheckPlayers()
		{
		}

		/// <summary>
		/// FreeForAll slot 1.
		/// </summary>
		[RPC]
		public void Player2Scored()
		{
			if (debug)
				Debug.LogError($"SpleefScore");

			if (debug)
				Debug.Log($"Player2 Scored a Point With {player2Total} Total Wins");

			player2Total++;


			// Draws player 2's running total as dots in redScoreText[1], beside player 1's.
			UpdatePlayerMeters(player2Total, 1);
		}

		[RPC]
		public void PlayerWonSpleef(int playerIndex, int playerId)
		{
		}

		public int GetPlayerIdAt(int playerId)
		{
			return default;
		}

		private void InitStorage()
		{
		}

		private void DelayedTrainingSetup()
		{
		}

		public int GetTrainingPlayerId()
		{
			return default;
		}

		[RPC]
		public void ClearPlayersAfterDelayCall(float delay)
		{
		}

		private void ResetScores()
		{
		}

		[RPC]
		public void StartButton()
		{
		}

		/// <summary>
		/// StartGame runs first and the log follows.
		/// </summary>
		private void StartRoundCall()
		{
			StartGame();

			if (debug)
				Debug.Log($"Starting the round now");
		}

		[RPC]
		public void StartGame()
		{
			// Entry 0 of each board is cleared in every mode before the mode-specific clearing
			// below.
			winnerText[0].text = "";
			redScoreText[0].text = "";
			blueScoreText[0].text = "";

			if (gameMode == (int)GameModes.Normal)
			{
				winnerText[1].text = "";
				redScoreText[1].text = "";
				blueScoreText[1].text = "";
			}
			else
			{
				// The bound is winnerText.Length, so redScoreText and blueScoreText must be at
				// least that long.
				for (var i = 0; i < winnerText.Length; i++)
				{
					winnerText[i].text = "";
					redScoreText[i].text = "";
					blueScoreText[i].text = "";
				}
			}

			// -1 means the local player holds no slot. Any other value marks that slot started.
			if (localPlayerIndex != -1) 
				PlayerStart(localPlayerIndex);
		}

		[RPC]
		public void TrainingButton()
		{
			// Compares the slot to resetPlayerPos's position among its siblings. When they match,
			// the slot moves to the first free join label, which is -1 if none is free.
			if (localPlayerIndex == resetPlayerPos.GetSiblingIndex())
				localPlayerIndex = FindPosForJoin();
		}

		[RPC]
		public void ClearPlayers()
		{
			// Frees every join label. localPlayerIndex is left as it is.
			for (var i = 0; i < redPlayersText.Length; i++)
				redPlayersText[i].text = "Join";

			for (var i = 0; i < bluePlayersText.Length; i++)
				bluePlayersText[i].text = "Join";
		}

		public void ClearPlayersFreeForAll()
		{
		}

		[RPC]
		public void ButtonPressed(string buttonName)
		{
		}

		public void SyncPlayerBoundries(bool[] newBoundriesText)
		{
		}

		[RPC]
		public void RespawnPlayerAfterDelayCall(float delay)
		{
		}

		public int GetGameMode()
		{
			return default;
		}

		private void ShowWinner()
		{
		}

		public void SyncGameSettings(int newGameMode, bool[] settings)
		{
		}

		public void StartPlayerTimers()
		{
		}

		public void StartArena()
		{
		}

		[RPC]
		public void ShowJoinButtons()
		{
		}

		private void Update()
		{
		}

		public void MasterAddPlayerAt(int playerIndex, int playerId)
		{
		}

		[RPC]
		public void SetSpleefGameModeButton()
		{
		}

		[RPC]
		public void SetTrainingStatus(bool status)
		{
		}

		public bool IsTrainingActive()
		{
			return default;
		}

		public void ClearSpleefBlocks()
		{
		}

		[RPC]
		public void SetupGame(int newGameMode, bool[] settings)
		{
		}

		[RPC]
		public void ChangePlayerBoundriesButton()
		{
			// Outside debug, ownership moves to the local player first. With no local player the
			// method returns before the label changes.
			if (!debug)
			{
				var player = Networking.LocalPlayer;

				if (player == null)
					return;

				Networking.SetOwner(player, gameObject);
			}

			// The same label-as-state toggle as double discs: only exact Off text turns On.
			var playerBoundriesOn = playerBoundriesText.text == "Player Boundries: Off";
			playerBoundriesText.text = playerBoundriesOn ? "Player Boundries: On" : "Player Boundries: Off";
			playerBoundriesInt = playerBoundriesOn ? 1 : 0;
		}

		[RPC]
		public void AskMasterForState(int index)
		{
			// Only the master acts on the request.
			if (Networking.IsMaster)
			{
				var player = Networking.LocalPlayer;

				if (player == null) return;

				if (debug)
					Debug.Log($"Requested to get the current state of the game");
			}
		}

		private IEnumerator RespawnPlayerDelayed(float seconds)
		{
			yield break;
		}

		private IEnumerator SendRpcDelayed(RPC.Destination destination, GameObject target, string methodName, bool bufferCall)
		{
			yield break;
		}

		public string GetWinnerName()
		{
			return null;
		}

		[RPC]
		public void TrainingScored()
		{
		}

		public int GetSpleefPlayersLeft()
		{
			return default;
		}

		[RPC]
		public void SetGameMode(int modeIndex)
		{
			// Ownership is taken before the mode changes. With no local player nothing changes.
			if (!debug)
			{
				var player = Networking.LocalPlayer;

				if (player == null)
					return;

				Networking.SetOwner(player, gameObject);
			}

			var modeEnum = (GameModes)modeIndex;

			// The round trip through the enum keeps the raw int, so an out-of-range value is
			// stored as is and matches none of the mode checks elsewhere.
			gameMode = (int)modeEnum;

			// An unknown mode keeps the current label text.
			gameModeText.text = modeEnum switch
			{
				GameModes.Normal => "Normal",
				GameModes.FreeForAll => "Free For All",
				GameModes.Training => "Training",
				GameModes.Team => "Spleef",
				_ => gameModeText.text
			};
		}

		private IEnumerator EndRoundDelayed(float delay)
		{
			return null;
		}

		[RPC]
		public void HideAllTriggers()
		{
		}

		public bool IsLocalPlayerOnRed()
		{
			return default;
		}

		public bool IsLocalPlayerOnBlue()
		{
			return default;
		}

		public void TeleportToPosition(Vector3 position)
		{
		}

		[RPC]
		public void Player1Scored()
		{
			if (debug)
				Debug.Log($"Player1 Scored a Point With {player1Total} Total Wins");

			// The log above shows the count before this increment.
			player1Total++;

			UpdatePlayerMeters(player1Total, 0);
		}

		[RPC]
		public void JoinButton(int playerIndex)
		{
		}

		private void RedScored()
		{
			// Raises the count only, like BlueScored.
			redTotal++;
		}

		/// <summary>
		/// Draws one dot per point in redScoreText[playerIndex]. For example, 3 becomes "..." and 0
		/// clears the text. Values below 0 or above 22 match no case and leave the text unchanged.
		/// </summary>
		public void UpdatePlayerMeters(int playerMeter, int playerIndex)
		{
			switch (playerMeter)
			{
				case 0:
					redScoreText[playerIndex].text = "";
					break;
				case 1:
					redScoreText[playerIndex].text = ".";
					break;
				case 2:
					redScoreText[playerIndex].text = "..";
					break;
				case 3:
					redScoreText[playerIndex].text = "...";
					break;
				case 4:
					redScoreText[playerIndex].text = "....";
					break;
				case 5:
					redScoreText[playerIndex].text = ".....";
					break;
				case 6:
					redScoreText[playerIndex].text = "......";
					break;
				case 7:
					redScoreText[playerIndex].text = ".......";
					break;
				case 8:
					redScoreText[playerIndex].text = "........";
					break;
				case 9:
					redScoreText[playerIndex].text = ".........";
					break;
				case 10:
					redScoreText[playerIndex].text = "..........";
					break;
				case 11:
					redScoreText[playerIndex].text = "...........";
					break;
				case 12:
					redScoreText[playerIndex].text = "............";
					break;
				case 13:
					redScoreText[playerIndex].text = ".............";
					break;
				case 14:
					redScoreText[playerIndex].text = "..............";
					break;
				case 15:
					redScoreText[playerIndex].text = "...............";
					break;
				case 16:
					redScoreText[playerIndex].text = "................";
					break;
				case 17:
					redScoreText[playerIndex].text = ".................";
					break;
				case 18:
					redScoreText[playerIndex].text = "..................";
					break;
				case 19:
					redScoreText[playerIndex].text = "...................";
					break;
				case 20:
					redScoreText[playerIndex].text = "....................";
					break;
				case 21:
					redScoreText[playerIndex].text = ".....................";
					break;
				case 22:
					redScoreText[playerIndex].text = "......................";
					break;
			}
		}

		/// <summary>
		/// Same dot mapping as UpdatePlayerMeters, written to blueScoreText[blueIndex]. Player 3
		/// uses entry 0 and player 4 uses entry 1.
		/// </summary>
		public void UpdateBluePlayerMeters(int playerMeter, int blueIndex)
		{
			switch (playerMeter)
			{
				case 0:
					blueScoreText[blueIndex].text = "";
					break;
				case 1:
					blueScoreText[blueIndex].text = ".";
					break;
				case 2:
					blueScoreText[blueIndex].text = "..";
					break;
				case 3:
					blueScoreText[blueIndex].text = "...";
					break;
				case 4:
					blueScoreText[blueIndex].text = "....";
					break;
				case 5:
					blueScoreText[blueIndex].text = ".....";
					break;
				case 6:
					blueScoreText[blueIndex].text = "......";
					break;
				case 7:
					blueScoreText[blueIndex].text = ".......";
					break;
				case 8:
					blueScoreText[blueIndex].text = "........";
					break;
				case 9:
					blueScoreText[blueIndex].text = ".........";
					break;
				case 10:
					blueScoreText[blueIndex].text = "..........";
					break;
				case 11:
					blueScoreText[blueIndex].text = "...........";
					break;
				case 12:
					blueScoreText[blueIndex].text = "............";
					break;
				case 13:
					blueScoreText[blueIndex].text = ".............";
					break;
				case 14:
					blueScoreText[blueIndex].text = "..............";
					break;
				case 15:
					blueScoreText[blueIndex].text = "...............";
					break;
				case 16:
					blueScoreText[blueIndex].text = "................";
					break;
				case 17:
					blueScoreText[blueIndex].text = ".................";
					break;
				case 18:
					blueScoreText[blueIndex].text = "..................";
					break;
				case 19:
					blueScoreText[blueIndex].text = "...................";
					break;
				case 20:
					blueScoreText[blueIndex].text = "....................";
					break;
				case 21:
					blueScoreText[blueIndex].text = ".....................";
					break;
				case 22:
					blueScoreText[blueIndex].text = "......................";
					break;
			}
		}

		[RPC]
		public void PlayerStart(int index)
		{
			// Normal and Team pass 0.5 to ResetRound and FreeForAll passes 0.25. In Normal and
			// FreeForAll, indices 0 and 1 go to the red board and 2 and 3 to the blue board.
			// Indices outside 0 to 3 do nothing, except in Training.
			switch (gameMode)
			{
				case (int)GameModes.Normal:
					switch (index)
					{
						case 0:
							redScoreText[0].text = "Started";

							ResetRound(.5f);
							break;
						case 1:
							redScoreText[1].text = "Started";

							ResetRound(.5f);


							break;
						case 2:
							blueScoreText[0].text = "Started";

							ResetRound(.5f);

							break;
						case 3:
							blueScoreText[1].text = "Started";

							ResetRound(.5f);

							break;
					}

					break;
				case (int)GameModes.FreeForAll:
					switch (index)
					{
						case 0:
							redScoreText[0].text = "Started";

							ResetRound(.25f);
							break;
						case 1:
							redScoreText[1].text = "Started";

							ResetRound(.25f);


							break;
						case 2:
							blueScoreText[0].text = "Started";

							ResetRound(.25f);

							break;
						case 3:
							blueScoreText[1].text = "Started";

							ResetRound(.25f);

							break;
					}

					break;
				case (int)GameModes.Training:
					// Training ignores index: it always marks redScoreText[0] and counts one more
					// player in the game.
					redScoreText[0].text = "Started";
					playersInGame++;
					break;

				case (int)GameModes.Team:
					switch (index)
					{
						case 0:
							spleefPlayerNamesTexts[0].text = "Started";

							ResetRound(.5f);
							break;
						case 1:
							spleefPlayerNamesTexts[1].text = "Started";

							ResetRound(.5f);


							break;
						case 2:
							spleefPlayerNamesTexts[2].text = "Started";

							ResetRound(.5f);

							break;
						case 3:
							spleefPlayerNamesTexts[3].text = "Started";

							ResetRound(.5f);

							break;
					}

					break;
			}
		}

		[RPC]
		public void AddPlayer(int playerPosition, int playerIndex)
		{
		}


		private void Start()
		{
			// Same lookup as ChangeDoubleDiscsRPC; a reference set in the inspector is kept.
			if (dataStorage == null)
				dataStorage = GetComponent<VRCSDK2.VRC_DataStorage>();
		}

		public int GetPlayerSlot()
		{
			return default;
		}

		[RPC]
		public void PlayHitSound(Vector3 discPosition, int whoShot)
		{
			// The int form of Random.Range excludes its upper bound, so each clip can be chosen.
			// The pitch varies by up to 5% either way.
			var randomIndex = Random.Range(0, hitSounds.Length);
			var randomPitch = Random.Range(0.95f, 1.05f);

			// A returned object is reused. When the call returns null, a fresh copy of hitSound is
			// made instead.
			var pooledSound = UdonObjectPool.FindInactiveObject(hitSound, 5, whoShot);

			if (pooledSound != null)
			{
				pooledSound.transform.position = discPosition;
				pooledSound.SetActive(true);
				// hitEffect is a field, so after each call it refers to the AudioSource of the
				// latest sound played.
				pooledSound.TryGetComponent(out hitEffect);
				hitEffect.clip = hitSounds[randomIndex];
				hitEffect.pitch = randomPitch;
				// The delay is two frames' worth of seconds; at 90 frames per second that is about
				// 0.022 seconds.
				hitEffect.PlayDelayed(2f * Time.deltaTime);
			}
			else
			{
				var newSound = Instantiate(hitSound);

				if (newSound != null)
				{
					newSound.transform.position = discPosition;
					newSound.SetActive(true);
					newSound.TryGetComponent(out hitEffect);
					hitEffect.clip = hitSounds[randomIndex];
					hitEffect.pitch = randomPitch;
					hitEffect.PlayDelayed(2f * Time.deltaTime);
				}
			}
		}

		public int[] FindUsableTrigger()
		{
			return null;
		}

		public int[] GetActivePlayerIds()
		{
			return null;
		}

		private void ResetButtons()
		{
		}

		private void SetPlayerName(string playerName, Transform spawnPos, int playerIndex)
		{
		}

		public void HitSpleefBlock(int blockIndex)
		{
		}

		private void OnNetworkReady()
		{
			// Runs only when this object sits under a scene descriptor and has a parent. That
			// parent becomes TrainingManager.
			if (gameObject.GetComponentInParent<VRC_SceneDescriptor>() != null && gameObject.transform.parent != null)
			{
				TrainingManager = gameObject.transform.parent.gameObject;

				// If the parent's name lacks "Training", the parent is deactivated and the
				// reference cleared. This object, as its child, becomes inactive in the hierarchy
				// too.
				if (TrainingManager != null && !TrainingManager.gameObject.name.Contains("Training"))
				{
					TrainingManager.SetActive(false);
					TrainingManager = null;
				}
			}
		}

		private IEnumerator SpawnDiscRoutine(GameObject vfxPrefab, int index, bool onlyForYou, float delay)
		{
			return null;
		}

		/// <summary>
		/// No range check is made here. StartGame passes any value other than -1 on to PlayerStart.
		/// </summary>
		public void SetLocalPlayerIndex(int playerIndex)
		{
			localPlayerIndex = playerIndex;
		}

		[RPC]
		public void CancelNewBlock()
		{
		}

		public int GetFreeSpleefSlot()
		{
			return default;
		}

		public void ResetSpleefBlock(int playerIndex)
		{
		}

		[RPC]
		public void ToggleBoundries()
		{
		}

		[RPC]
		public void ShowJoinSpleefButtons()
		{
		}
	}

	/// <summary>
	/// Type of the currentColor field; each name pairs two team colours.
	/// </summary>
	public enum ArenaColors
	{
		RedVsBlue,
		PurpleVsGreen,
		CyanVsMagenta,
		YellowVsWhite
	}
}
