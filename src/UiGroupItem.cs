/*
 * Abstract Unity UI component that pairs a button with a group-item data source.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public abstract class UiGroupItem : MonoBehaviour
{
	public Button button;

	public IUIGroupItemDatasource dataSource;

	/// <summary>
	/// Does nothing here; subclasses override it to bind the item and selection callback.
	/// </summary>
	public virtual void Setup(IUIGroupItemDatasource item, Action<IUIGroupItemDatasource> onSelected)
	{
	}
}
