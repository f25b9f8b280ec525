/*
 * Extends ListViewItem with one public Unity UI Text reference.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UIWidgets
{
	public class ListViewStringComponent : ListViewItem
	{
		public Text Text;
	}
}
