/*
 * Abstract MonoBehaviour base for a UI cursor; it declares the data a cursor tracks, and
 * subclasses supply the per-frame update and the handling of each hit. Surface categories are
 * combined as flags in CursorOver, and a single pointing result travels as a CursorHit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using VRC.SDKBase;
using VRC_Pickup = VRCSDK2.VRC_Pickup;

public abstract class VRCUiCursor : MonoBehaviour
{
	/// <summary>
	/// Values are distinct powers of two so they combine, e.g. Ui | UiSelectable gives 3 and Pickup
	/// | Floor gives 0x30.
	/// </summary>
	[Flags]
	public enum CursorOver
	{
		None = 0,
		Ui = 1,
		UiSelectable = 2,
		Web = 4,
		Interactable = 8,
		Pickup = 0x10,
		Floor = 0x20,
		Player = 0x40,
		Other = 0x80
	}

	public enum CursorHandedness
	{
		None = 0,
		Right = 1,
		Left = 2
	}

	public enum CursorState
	{
	}

	/// <summary>
	/// Bundles one cursor test's ray, sphere, combined flags and raycast hit, plus any objects
	/// found there.
	/// </summary>
	public class CursorHit
	{
		public Ray ray;

		public BoundingSphere sphere;

		public CursorOver over;

		public RaycastHit hit;

		public bool isValid;

		public VRC_UiShape uiShape;

		public List<VRC_Interactable> interactables;

		public VRC_Pickup pickup;

		public VRCPlayer player;
	}

	private const float MaxDistance = 10f;

	protected bool cursorActive;

	public Color UiColor;

	public Color InteractiveColor;

	public Color FloorColor;

	public VRCStandaloneInputModule uiInput;

	public Texture2D icon;

	public CursorOver over;

	public float distance;

	public Vector3 targetPosition;

	public VRCUiSelectedOutline outline;

	private VRCPlayer hoveredPlayer;

	private VRCPlayer selectedPlayer;

	public CursorHandedness handedness;

	private CursorHighlight primaryHighlight;

	private CursorHighlight secondaryHighlight;

	private int updateCounter;

	private Collider[] overlapColliders;

	private List<VRC_Interactable> interactables;

	private List<VRC_Interactable> previousInteractables;

	private List<VRC_Interactable> nearbyInteractables;

	protected abstract void UpdateCursor();

	/// <summary>
	/// show defaults to true, so a caller passing only a hit requests display.
	/// </summary>
	public abstract void SetTarget(CursorHit hit, bool show = true);
}
