/*
 * Delegate type for events carrying a sender and an InteractableEventArgs payload.
 */
using UnityEngine;

public delegate void InteractableEventHandler(object sender, InteractableEventArgs args);
