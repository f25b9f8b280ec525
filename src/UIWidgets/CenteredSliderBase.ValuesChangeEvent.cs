namespace UIWidgets
{
	using UnityEngine.Events;

	public abstract partial class CenteredSliderBase<T>
	{
		/// <summary>
		/// Event raised with the new value when the value changes.
		/// </summary>
		public class ValuesChangeEvent : UnityEvent<T>
		{
		}
	}
}
