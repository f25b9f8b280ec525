/*
 * Declares a Unity component that holds Inspector-set fields for teams, lobby spawns, points to
 * win, start delay, combat and health settings and trigger targets. It also holds private runtime
 * state such as menu states, a countdown, a local team index and a pending player list. Around
 * these it exposes RPC-tagged methods, coroutine methods, four events and a static Instance
 * accessor. Every method body is empty and every value-returning member yields null or false, so
 * calling any of them changes no field and raises no event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VRC.SDKBase;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// Because it derives from MonoBehaviour, it must live on a GameObject: Unity creates the
	/// instance and calls its message methods such as Awake, so it is never built with new.
	/// </summary>
	public class GameManager : MonoBehaviour
	{
		private VRCSDK2.VRC_EventHandler eventHandler;

		/// <summary>
		/// Public fields of serializable types, like this one and the other public fields below,
		/// are saved with the scene and edited in the Inspector. Renaming one drops its saved value
		/// unless the old name is mapped with FormerlySerializedAs.
		/// </summary>
		public VRCSDK2.VRC_DataStorage dataStorage;

		/// <summary>
		/// Private fields are not serialized by Unity by default, so they start at their type
		/// defaults (null, 0, false) each time the component loads.
		/// </summary>
		private VRC.SDKBase.VRC_DataStorage.VrcDataElement gameStateElement;

		public List<Team> teams;

		private VRC.SDKBase.VRC_DataStorage.VrcDataElement teamStateElement;

		private bool initialized;

		public GameType gameType;

		public bool freeForAll;

		/// <summary>
		/// Being static, this single value is shared by every GameManager in the loaded scenes
		/// rather than held per component.
		/// </summary>
		private static GameManager instance;

		public bool useLobby;

		public Transform[] lobbySpawn;

		public int pointsToWin;

		public int timeToStart;

		public GameObject[] menuStates;

		public GameObject switchToBlueButton;

		public GameObject switchToRedButton;

		public Text timeToStartText;

		public Text playerCanceledText;

		private VRCSDK2.VRC_CombatSystem combatSystem;

		public bool playersCanBeKilled;

		public bool friendlyFire;

		public float maxPlayerHealth;

		public float respawnTime;

		public VRC_Trigger.CustomTriggerTarget onPlayerKilledTrigger;

		public VRC_Trigger.CustomTriggerTarget onPlayerHealedTrigger;

		public VRC_Trigger.CustomTriggerTarget onPlayerDamagedTrigger;

		public VRC_Trigger.CustomTriggerTarget onStartCountdownDone;

		public VRC_Trigger.CustomTriggerTarget onNoPlayersInOneTeam;

		public VRC_Trigger.CustomTriggerTarget onGameStartTrigger;

		public VRC_Trigger.CustomTriggerTarget onGameOverTrigger;

		private int menuState;

		private int countdown;

		private int redMenuState;

		private int blueMenuState;

		/// <summary>
		/// Holds the coroutine's enumerator rather than a Coroutine handle. StopCoroutine accepts
		/// either form, but only when given the same enumerator instance that was started.
		/// </summary>
		private System.Collections.IEnumerator countdownRoutine;

		private int localTeamIndex;

		private bool gameInProgress;

		private List<VRCPlayerApi> pendingPlayers;

		public Team GetPlayerTeam(string playerName)
		{
			return null;
		}

		/// <summary>
		/// RPC-tagged methods can be reached by name. DelayedRPC takes that name as a string, so
		/// renaming an RPC method is not caught by the compiler.
		/// </summary>
		[RPC]
		public void OnGameStarted()
		{
		}

		[RPC]
		public void SetMenuStateCallBack(int state)
		{
		}

		private void UpdateTeamButtons()
		{
		}

		private void CheckTeamsEmpty()
		{
		}

		private void OnPlayerLeft(VRCPlayerApi player)
		{
		}

		/// <summary>
		/// Unity runs an IEnumerator method as a coroutine only when it is passed to
		/// StartCoroutine; calling it directly just produces the enumerator.
		/// </summary>
		private System.Collections.IEnumerator CountdownRoutine()
		{
			return null;
		}

		public void SerializeStateData()
		{
		}

		private void InitTeams()
		{
		}

		public void RequestMenuTeamState()
		{
		}

		[RPC]
		public void AskForMenuTeamState(VRCPlayerApi player)
		{
		}

		/// <summary>
		/// As a field-like event, it can be raised only from inside GameManager; other classes can
		/// only add or remove handlers.
		/// </summary>
		public event System.Action GameStarting;

		public void AddTeamPoints(int points, int teamIndex)
		{
		}

		[RPC]
		public void TeleportLocalPlayerToLobby()
		{
		}

		public void StartCountdownLocal()
		{
		}

		[RPC]
		public void StartCountdown()
		{
		}

		private void StopCountdown()
		{
		}

		[RPC]
		public void ResetScores()
		{
		}

		[RPC]
		public void JoinTeam(string teamName, VRCPlayerApi player)
		{
		}

		[RPC]
		public void ChangeTeamToBlue()
		{
		}

		public bool IsValidTeamSwitch(int fromTeam, int toTeam)
		{
			return false;
		}

		[RPC]
		public void LocalToggleOtherTeamsNamePlateVisibility(bool visible)
		{
		}

		[RPC]
		public void SetTeamRedStateDelay()
		{
		}

		private void RefreshScoreboard()
		{
		}

		private void CheckForWinner()
		{
		}

		public void RespawnPlayer(VRCPlayerApi player, float delay)
		{
		}

		[RPC]
		public void LeaveCurrentTeam(VRCPlayerApi player)
		{
		}

		[RPC]
		public void SetMenuState(int state)
		{
		}

		private void HandlePlayerLeft(VRCPlayerApi player)
		{
		}

		private System.Collections.IEnumerator DelayedTeamStateRoutine(int teamIndex)
		{
			return null;
		}

		public void ApplyNamePlateColors()
		{
		}

		public Team GetTeam(int teamIndex)
		{
			return null;
		}

		private void SetLocalTeam(int teamIndex)
		{
		}

		/// <summary>
		/// Handlers receive the VRCPlayerApi involved, and AddPlayerJoinedListener accepts a
		/// handler of this same delegate type.
		/// </summary>
		public event System.Action<VRCPlayerApi> PlayerJoinedTeam;

		private void HandlePlayerJoined(VRCPlayerApi player)
		{
		}

		public void SetNamePlateColor(Color color, int playerId)
		{
		}

		public void AssignPlayerToTeam(VRCPlayerApi player)
		{
		}

		/// <summary>
		/// The two DelayedRPC overloads differ only in their second parameter, a destination or a
		/// single player, so the compiler picks one by that argument's type. Because args is
		/// params, passing an existing object[] uses that array directly instead of wrapping it in
		/// a new one.
		/// </summary>
		private System.Collections.IEnumerator DelayedRPC(float delay, VRC.SDKBase.RPC.Destination destination, GameObject target, string methodName, params object[] args)
		{
			return null;
		}

		[RPC]
		public void AddPoints(int points, string teamName)
		{
		}

		/// <summary>
		/// Unity calls Awake once per instance when it loads, before any Start. This happens even
		/// if the component itself is disabled, as long as its GameObject is active.
		/// </summary>
		private void Awake()
		{
		}

		[RPC]
		public void DisableAllMenuStates()
		{
		}

		[RPC]
		public void RestoreMyNamePlateColor(int index)
		{
		}

		private void OnNetworkReady()
		{
		}

		public void UpdateMenuButtons()
		{
		}

		public void SetTeamPoints(int points, int teamIndex)
		{
		}

		private void UpdateTeamPlayerCounts()
		{
		}

		[RPC]
		public void ResetAllPlayerHealth()
		{
		}

		private void OnPlayerJoined(VRCPlayerApi player)
		{
		}

		[RPC]
		public void StartGame()
		{
		}

		[RPC]
		public void SetScoreboardScore(GameObject scoreboard, string teamName)
		{
		}

		private void SetupCombatSystem()
		{
		}

		[RPC]
		public void GameOverRPC()
		{
		}

		private void GameOverLocal()
		{
		}

		public void StartGameLocal()
		{
		}

		public event System.Action<VRCPlayerApi> PlayerLeftTeam;

		[RPC]
		public void TeleportLocalPlayerToTeamSpawn()
		{
		}

		public bool IsGameInProgress
		{
			get
			{
				return false;
			}
		}

		[RPC]
		public void TeleportPlayerToLobby(VRCPlayerApi player)
		{
		}

		[RPC]
		public void SetTeamBlueStateDelay()
		{
		}

		[RPC]
		public void ChangeTeamToRed()
		{
		}

		[RPC]
		public void SetPlayerCanceledText(string playerName)
		{
		}

		[RPC]
		public void SetTeamRedState()
		{
		}

		public void ShowTeamSelection()
		{
		}

		[RPC]
		public void SetDelayedMenuState(int state)
		{
		}

		[RPC]
		public void RestoreAllNamePlateColors()
		{
		}

		[RPC]
		public void SetTeamBlueState()
		{
		}

		private void UpdateTimeToStartText()
		{
		}

		[RPC]
		public void TeleportPlayerRPC(Vector3 position, Quaternion rotation)
		{
		}

		private System.Collections.IEnumerator InitRoutine()
		{
			return null;
		}

		private System.Collections.IEnumerator DelayedMenuStateRoutine(int state)
		{
			return null;
		}

		[RPC]
		public void GetMenuState(VRCPlayerApi player)
		{
		}

		[RPC]
		public void SetTimeToStart(int time)
		{
		}

		private System.Collections.IEnumerator GameOverRoutine()
		{
			return null;
		}

		private System.Collections.IEnumerator DelayedRPC(float delay, VRCPlayerApi targetPlayer, GameObject target, string methodName, params object[] args)
		{
			return null;
		}

		public void SendMenuStateTo(VRCPlayerApi player)
		{
		}

		public void EndGameLocal()
		{
		}

		[RPC]
		public void JoinGameInProgress(VRCPlayerApi player)
		{
		}

		[RPC]
		public void EndGame()
		{
		}

		[RPC]
		public void CancelStartCountdown(VRCPlayerApi player)
		{
		}

		public void AddPlayerJoinedListener(System.Action<VRCPlayerApi> handler)
		{
		}

		private void ClearPendingPlayers()
		{
		}

		public static GameManager Instance
		{
			get
			{
				return null;
			}
		}

		private System.Collections.IEnumerator SetScoreboardScoreRoutine(GameObject scoreboard, string teamName)
		{
			return null;
		}

		private void ResetLocalState()
		{
		}

		[RPC]
		public void DeserializeStateData()
		{
		}

		[RPC]
		public void ClearTeams()
		{
		}

		private System.Collections.IEnumerator WaitForNetworkRoutine()
		{
			return null;
		}

		private System.Collections.IEnumerator RespawnRoutine(VRCPlayerApi player, float delay)
		{
			return null;
		}

		/// <summary>
		/// Like GameStarting, it carries no arguments, so handlers must read any outcome from
		/// GameManager itself.
		/// </summary>
		public event System.Action GameEnded;

		public void ApplyMenuState(int state)
		{
		}

		[RPC]
		public void SetupLocalCombatSystemSpawn()
		{
		}

		private void SetTeamNamePlateVisibility(Team team, bool visible)
		{
		}

		public Team GetOpposingTeam(int teamIndex)
		{
			return null;
		}

		[RPC]
		public void LocalToggleAllPlayersNameplateVisibility(bool visible)
		{
		}

		/// <summary>
		/// Unity stores enum fields as their integer values, so these explicit numbers keep saved
		/// gameType choices stable. Reordering the names is harmless, but changing a number remaps
		/// scenes that already chose that type.
		/// </summary>
		public enum GameType
		{
			SingleTeam = 0,
			MultiTeam = 1,
			FreeForAll = 2
		}
	}
}
