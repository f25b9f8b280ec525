/*
 * Holds the settings for a policy list check as a Unity component: an operation, which identifier
 * to take from a Game Object, and the strings to match it against; the class itself performs no
 * check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace VRTK
{
	[AddComponentMenu("Scripts/VRTK/VRTK_PolicyList")]
	public class VRTK_PolicyList : MonoBehaviour
	{
		[Tooltip("If `Ignore` then any identifier generated from the `Check Type` that is found in the `Identifiers` list will cause the Policy List check to be false.\nIf `Include` then the identifier generated from the `Check Type` must be present in the `Identifiers` list for the Policy List check to be true.")]
		public OperationTypes operation;
		[Tooltip("Defines which identifier to check the `Identifiers` list for:\n\n - `Tag` - will use the tag of the Game Object as the identifiable string.\n\n- `Script` - will use the concrete script attached to the Game Object as the identifiable string.\n\n - `Layer` - will use the layer that the Game Object is assigned to as the identifiable string.")]
		public CheckTypes checkType;
		[Tooltip("The list of identifiers to check when determining whether the policy list extra condition check is valid.")]
		public List<string> identifiers;
		/// <summary>
		/// Ignore is the first member, with value 0, so a newly added component starts with Ignore.
		/// </summary>
		public enum OperationTypes
		{
			Ignore,
			Include
		}
		/// <summary>
		/// Tag is 1, Script follows it as 2, and Layer is 4, so each value is a distinct power of
		/// two.
		/// </summary>
		public enum CheckTypes
		{
			Tag = 1,
			Script,
			Layer = 4
		}
	}
}
