/*
 * Builds the arena, runs a frame and signals network readiness, then plays a fixed script of
 * player calls. After each step it prints the same summary line, so successive outputs show how
 * each call changed the labels, the active arena and the score and join texts.
 */
using System;
using System.Linq;
using DiskWars;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// Plays the engine's and the network's part for the disc arena: builds the scene, runs frames,
	/// and delivers a few calls as players would, printing the arena's labels after each.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			var arena = ArenaScene.Build();
			EngineHost.RunFrame();
			// SendMessage calls OnNetworkReady by name on every component of the arena's object.
			arena.gameObject.SendMessage("OnNetworkReady");
			Print("scene loaded", arena);

			arena.ChangeDoubleDiscs();
			Print("double discs pressed", arena);

			arena.ChangePlayerBoundriesButton();
			Print("player boundries pressed", arena);

			arena.SetGameMode((int)GameModes.FreeForAll);
			arena.ArenaColor((int)GameModes.FreeForAll);
			Print("free for all chosen", arena);

			arena.PlayerStart(1);
			EngineHost.RunFrame();
			Print("player 2 started", arena);

			arena.PlayerDied(0);
			arena.PlayHitSound(Vector3.one, 0);
			EngineHost.RunFrame();
			Print("player 1 died", arena);

			// Team is the spleef mode, hence the step's label.
			arena.SetGameMode((int)GameModes.Team);
			arena.ArenaColor((int)GameModes.Team);
			Print("spleef chosen", arena);
		}

		private static void Print(string step, SelectPlayers arena)
		{
			Console.WriteLine($"-- {step}");
			// The arena reads "spleef" whenever normalArena is inactive.
			Console.WriteLine($"   {arena.gameModeText.text} | {arena.doubleDiscsText.text} | {arena.playerBoundriesText.text}" +
			                  $" | arena: {(arena.normalArena.activeSelf ? "normal" : "spleef")}");
			// Join texts list every red entry before the blue ones.
			Console.WriteLine($"   red: [{string.Join(", ", arena.redScoreText.Select(t => t.text))}]" +
			                  $" blue: [{string.Join(", ", arena.blueScoreText.Select(t => t.text))}]" +
			                  $" join: [{string.Join(", ", arena.redPlayersText.Concat(arena.bluePlayersText).Select(t => t.text))}]");
		}
	}
}
