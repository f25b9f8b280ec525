/*
 * Declares a PuppetMenu subclass that overrides the menu's open, close, apply, cancel, refresh and
 * reset entry points and OnEnable and OnDisable. It holds references to a fill graphic, cursor,
 * arrow and centre text, plus fixed radii, a fill scale and a 0-to-1 value range stepped by 0.1.
 */
using TMPro;
using UnityEngine;

public class RadialPuppetMenu : PuppetMenu
{
	private void SetupVisuals()
	{
	}

	public override void Open()
	{
	}

	private void Update()
	{
	}

	public override void Refresh()
	{
	}

	private void UpdateCursor()
	{
	}

	public RadialPuppetMenu()
	{
	}

	public override void OnDisable()
	{
	}

	public override void Close()
	{
	}

	private void UpdateFill()
	{
	}

	public override void OnEnable()
	{
	}

	public override void Apply()
	{
	}

	public override void ResetState()
	{
	}

	private void UpdateText()
	{
	}

	public override void Cancel()
	{
	}

	private void HandleInput()
	{
	}

	private void UpdateValue()
	{
	}

	public PedalGraphic fill;

	public GameObject cursor;

	public GameObject arrow;

	public TextMeshProUGUI centerText;

	/// <summary>
	/// Starts false, the C# default for a bool field.
	/// </summary>
	private bool hasSelection;

	private const float InnerRadius = 64f;

	private const float OuterRadius = 120f;

	private const float FillScale = 0.75f;

	private const float MinValue = 0f;

	private const float MaxValue = 1f;

	private const float ValueStep = 0.1f;
}
