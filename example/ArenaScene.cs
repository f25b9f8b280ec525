/*
 * Assembles in code the object tree a disc-arena scene would load. A World root carries a scene
 * descriptor, with a TrainingManager under it, and under that a SelectPlayers object whose
 * component gets every text, spawn, arena, colour and effect field filled. Build is the only entry
 * point. Child makes and parents an object, Prefab makes an inactive one, Label adds a Text to a
 * new child, and Labels repeats Label with index-suffixed names. Texts hang under the
 * SelectPlayers object, while spawns, arenas and effect templates hang under World.
 */
using DiskWars;
using UnityEngine;
using UnityEngine.UI;
using VRC.SDKBase;

namespace Example
{
	/// <summary>
	/// Builds the disc-arena scene in code, as the engine would load it: the world root with its
	/// scene descriptor, the training manager, and SelectPlayers wired to its texts, arenas and spawns.
	/// </summary>
	public static class ArenaScene
	{
		/// <summary>
		/// Returns the SelectPlayers component, whose GameObject sits two levels below World:
		/// World, then TrainingManager, then SelectPlayers.
		/// </summary>
		public static SelectPlayers Build()
		{
			var world = new GameObject("World");
			world.AddComponent<VRC_SceneDescriptor>();
			var manager = new GameObject("TrainingManager");
			manager.transform.SetParent(world.transform);

			var go = new GameObject("SelectPlayers");
			go.transform.SetParent(manager.transform);
			go.AddComponent<VRCSDK2.VRC_DataStorage>();
			var arena = go.AddComponent<SelectPlayers>();

			arena.doubleDiscsText = Label(go, "DoubleDiscs", "Double Discs: Off");
			arena.playerBoundriesText = Label(go, "PlayerBoundries", "Player Boundries: Off");
			arena.gameModeText = Label(go, "GameMode", "Normal");
			// For example, Labels here yields children RedJoin0 and RedJoin1, each reading Join;
			// the score, winner and spleef-name arrays get four entries each.
			arena.redPlayersText = Labels(go, "RedJoin", 2, "Join");
			arena.bluePlayersText = Labels(go, "BlueJoin", 2, "Join");
			arena.redPlayerNamesText = Labels(go, "RedName", 2, "");
			arena.bluePlayerNamesText = Labels(go, "BlueName", 2, "");
			arena.redScoreText = Labels(go, "RedScore", 4, "");
			arena.blueScoreText = Labels(go, "BlueScore", 4, "");
			arena.winnerText = Labels(go, "Winner", 4, "");
			arena.spleefPlayerNamesTexts = Labels(go, "SpleefName", 4, "");

			arena.redSpawnPos = Child(world, "RedSpawn").transform;
			arena.blueSpawnPos = Child(world, "BlueSpawn").transform;
			arena.resetPlayerPos = Child(world, "ResetSpawn").transform;
			arena.normalArena = Child(world, "NormalArena");
			arena.spleefArena = Child(world, "SpleefArena");
			// Only the spleef arena starts inactive; the normal arena and the boundaries object
			// stay active.
			arena.spleefArena.SetActive(false);
			arena.playerBoundries = Child(world, "PlayerBoundries");

			arena.player1Color = Color.red;
			arena.player2Color = Color.blue;
			arena.player3Color = Color.yellow;
			arena.player4Color = Color.green;
			// Effect templates are made inactive through Prefab, then given a renderer with a
			// Standard-shader material or an audio source.
			arena.clickEffect = Prefab(world, "ClickEffect");
			arena.clickEffect.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
			arena.hitSound = Prefab(world, "HitSound");
			arena.hitSound.AddComponent<AudioSource>();
			arena.hitSounds = new[] { new AudioClip { name = "hit1" }, new AudioClip { name = "hit2" } };
			return arena;
		}

		private static GameObject Child(GameObject parent, string name)
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent.transform);
			return go;
		}

		/// <summary>A template object, kept inactive the way a prefab sits outside the scene.</summary>
		private static GameObject Prefab(GameObject parent, string name)
		{
			var go = Child(parent, name);
			go.SetActive(false);
			return go;
		}

		private static Text Label(GameObject parent, string name, string text)
		{
			var label = Child(parent, name).AddComponent<Text>();
			label.text = text;
			return label;
		}

		private static Text[] Labels(GameObject parent, string name, int count, string text)
		{
			var labels = new Text[count];
			// A count of zero gives an empty array and creates no child objects.
			for (var i = 0; i < count; i++)
				labels[i] = Label(parent, name + i, text);
			return labels;
		}
	}
}
