/*
 * Byte flag set saying whether something covers the game, an actor, or both.
 */
using System;

[Flags]
public enum GameActorScope : byte
{
	None,
	Game,
	Actor,
	/// <summary>
	/// Implicit value 3, equal to Game | Actor.
	/// </summary>
	GameAndActor
}
