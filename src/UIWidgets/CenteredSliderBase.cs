namespace UIWidgets
{
    using UnityEngine;
    using UnityEngine.EventSystems;

	/// <summary>
	/// Centered slider.
	/// </summary>
	public abstract partial class CenteredSliderBase<T> : MonoBehaviour, IPointerClickHandler where T : struct
	{
		/// <summary>
		/// The value.
		/// </summary>
		[SerializeField]
		protected T _value;
		
		/// <summary>
		/// The step.
		/// </summary>
		[SerializeField]
		protected T step;
		
		/// <summary>
		/// The limit min.
		/// </summary>
		[SerializeField]
		protected T limitMin;
		
		/// <summary>
		/// The limit max.
		/// </summary>
		[SerializeField]
		protected T limitMax;
		
		/// <summary>
		/// The handle.
		/// </summary>
		[SerializeField]
		protected RangeSliderHandle handle;

		/// <summary>
		/// The range rect.
		/// </summary>
		protected RectTransform rangeRect;
		
		/// <summary>
		/// The usable range rect.
		/// </summary>
		[SerializeField]
		protected RectTransform UsableRangeRect;
		
		/// <summary>
		/// The fill rect.
		/// </summary>
		[SerializeField]
		protected RectTransform FillRect;
		
		/// <summary>
		/// The fill image rect.
		/// </summary>
		protected RectTransform fillImageRect;
		
		/// <summary>
		/// Called when value has been changed.
		/// </summary>
		public ValuesChangeEvent OnValuesChange = new ValuesChangeEvent();
		
		/// <summary>
		/// Whether use WholeNumberOfSteps or not.
		/// </summary>
		public bool WholeNumberOfSteps;

		/// <summary>
		/// Is inited?
		/// </summary>
		private bool isInited;

		/// <summary>
		/// Converts value to percent.
		/// </summary>
		/// <returns>Percent.</returns>
		/// <param name="value">Value.</param>
		protected abstract float ValueToPercent(T value);

		/// <summary>
		/// Gets value from float.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="percent">Value (0-1).</param>
		protected abstract T PercentToValue(float percent);

		/// <summary>
		/// Gets the handle position.
		/// </summary>
		/// <returns>Handle position.</returns>
		protected abstract Vector2 HandlePosition();

		/// <summary>
		/// Clamps the value.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="value">Value.</param>
		protected abstract T ClampValue(T value);

		/// <summary>
		/// Updates the handle position.
		/// </summary>
		protected abstract void UpdateHandlePosition();

		/// <summary>
		/// Moves the handle.
		/// </summary>
		protected abstract void MoveHandle();

		/// <summary>
		/// Checks the step.
		/// </summary>
		/// <returns><c>true</c> if the check passes; otherwise, <c>false</c>.</returns>
		protected abstract bool CheckStep();
		
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		public T Value
		{
			get
			{
				return this._value;
			}
			set
			{
				// The setter passes the current stored value as the previous value, so SetValue
				// receives both the new and old values and nothing else has to remember the old
				// one.
				this.SetValue(value, this._value);
			}
		}
		
		/// <summary>
		/// Gets or sets Max limit.
		/// </summary>
		public T LimitMax
		{
			get
			{
				return this.limitMax;
			}
			set
			{
				// This assigns the field directly. The value is not re-clamped, the fill and
				// handle are not updated, and no change event is raised here.
				this.limitMax = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Step value.
		/// </summary>
		/// <value>The Step value.</value>
		public T Step
		{
			get
			{
				return this.step;
			}
			set
			{
				// This assigns directly with no validation. A zero or negative step is stored as
				// given.
				this.step = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Min limit.
		/// </summary>
		/// <value>The Min limit.</value>
		public T LimitMin
		{
			get
			{
				return this.limitMin;
			}
			set
			{
				// This assigns directly. Nothing here checks that the minimum stays at or below
				// LimitMax, and the current value is not re-clamped.
				this.limitMin = value;
			}
		}

		/// <summary>
		/// Gets the fill image rect.
		/// </summary>
		/// <value>The fill image rect.</value>
		public RectTransform FillImageRect
		{
			// This returns null, not the fillImageRect field, so callers must handle a null
			// result.
			get { return null; }
		}

		/// <summary>
		/// Gets or sets the handle.
		/// </summary>
		/// <value>The handle.</value>
		public RangeSliderHandle Handle
		{
			// This getter returns null, not the serialized handle field.
			get { return null; }
			// Assigned values are discarded; the handle field is left unchanged.
			set { }
		}

		/// <summary>
		/// Gets the range rect.
		/// </summary>
		/// <value>The range rect.</value>
		public RectTransform RangeRect
		{
			// This returns null, not the rangeRect field.
			get { return null; }
		}

		/// <summary>
		/// This is a Unity message, found by name, so it stays private and takes no arguments.
		/// </summary>
		void Awake()
		{
		}

		/// <summary>
		/// Init is private, so subclasses cannot call it or override it.
		/// </summary>
		private void Init()
		{
		}

		/// <summary>
		/// Start this instance.
		/// </summary>
		void Start()
		{
		}
		
		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="oldValue">Previous value.</param>
		public void SetValue(T value, T oldValue)
		{
			this._value = this.ClampValue(value);
			this.UpdateHandlePosition();
			this.UpdateFill();
			if (!this._value.Equals(oldValue) && this.CanPerformOnChange())
			{
				this.RaiseChanged();
			}
		}
		
		/// <summary>
		/// Determines if perform OnChange event.
		/// </summary>
		/// <returns><c>true</c> if need to perform OnChange event; otherwise, <c>false</c>.</returns>
		protected virtual bool CanPerformOnChange()
		{
			return true;
		}
		
		/// <summary>
		/// Gets the range size.
		/// </summary>
		/// <returns>Range size.</returns>
		protected float RangeSize()
		{
			return this.UsableRangeRect.rect.width;
		}
		
		/// <summary>
		/// Gets the value bounds.
		/// </summary>
		/// <returns>Value bounds.</returns>
		protected float ValueBounds()
		{
			// This always returns 0 for any limits.
			return 0f;
		}

		/// <summary>
		/// Sets the fill.
		/// </summary>
		/// <param name="value">Value.</param>
		protected void SetFill(float value)
		{
			this.FillRect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, value);
		}

		/// <summary>
		/// Gets the fill size.
		/// </summary>
		/// <returns>Fill size.</returns>
		protected float FillSize()
		{
			return Mathf.Abs(this.ValueToPercent(this._value) - 0.5f) * this.RangeSize();
		}

		/// <summary>
		/// Updates the fill.
		/// </summary>
		protected void UpdateFill()
		{
			// The fill starts at the centre of the range and grows toward the value's side.
			this.FillRect.pivot = new Vector2(this.ValueToPercent(this._value) < 0.5f ? 1f : 0f, this.FillRect.pivot.y);
			this.SetFill(this.FillSize());
		}

		/// <summary>
		/// This is private, so the change event cannot be raised from subclasses through it.
		/// </summary>
		private void RaiseChanged()
		{
			this.OnValuesChange.Invoke(this._value);
		}
		
		/// <summary>
		/// OnPointerClick on slider.
		/// </summary>
		/// <param name="eventData">Event data.</param>
		public void OnPointerClick(PointerEventData eventData)
		{
		}
	}
}
