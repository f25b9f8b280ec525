/*
 * Pairs a sprite with a string in a Unity-serializable data holder.
 */
using System;
using UnityEngine;
namespace UIWidgets
{
	[Serializable]
	public class ListViewIconsItemDescription
	{
		[SerializeField]
		public Sprite Icon;

		[SerializeField]
		public string Name;
	}
}
