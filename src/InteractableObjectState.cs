/*
 * Value snapshot of one VRTK interaction: its interaction type, colour, and the interacting,
 * interactable and target objects.
 */
using UnityEngine;
using VRTK;

public struct InteractableObjectState
{
	public VRTK_InteractableObject.InteractionType interactionType;

	public Color color;

	public GameObject interactingObject;

	public VRTK_InteractableObject interactableObject;

	public GameObject targetObject;
}
