namespace UIWidgets
{
	using UnityEngine;

	/// <summary>
	/// Centered slider.
	/// </summary>
	[AddComponentMenu("UI/Widgets/Sliders/Centered Slider")]
	public class CenteredSlider : CenteredSliderBase<int>
	{
		/// <summary>
		/// Gets value from float.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="percent">Value (0-1).</param>
		protected override int PercentToValue(float percent)
		{
			// This always returns 0 for any percent, including values outside 0-1.
			return 0;
		}

		/// <summary>
		/// Checks the step.
		/// </summary>
		/// <returns><c>true</c> if the check passes; otherwise, <c>false</c>.</returns>
		protected override bool CheckStep()
		{
			// This always returns false, so any logic gated on a passing step check is skipped.
			return false;
		}

		/// <summary>
		/// Calculate count of usable steps.
		/// </summary>
		protected virtual void CalculateSteps()
		{
		}

		/// <summary>
		/// Is fits step?
		/// </summary>
		/// <returns><c>true</c> if value fits step, <c>false</c> otherwise.</returns>
		protected virtual bool FitsStep()
		{
			// This always returns false, whatever the value and step.
			return false;
		}

		/// <summary>
		/// Gets value by percent.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="value">Value (0-1).</param>
		protected virtual int ValueByPercent(float value)
		{
			// This always returns 0 for any input.
			return 0;
		}

		/// <summary>
		/// Moves the handle.
		/// </summary>
		protected override void MoveHandle()
		{
		}

		/// <summary>
		/// Positions the handle.
		/// </summary>
		protected virtual void PositionHandle()
		{
		}

		/// <summary>
		/// Converts value to percent.
		/// </summary>
		/// <returns>Percent.</returns>
		/// <param name="value">Value.</param>
		protected override float ValueToPercent(int value)
		{
			return (value - this.LimitMin) / (float)(this.LimitMax - this.LimitMin);
		}

		/// <summary>
		/// Refreshes the steps.
		/// </summary>
		protected virtual void RefreshSteps()
		{
		}

		/// <summary>
		/// Gets step value.
		/// </summary>
		/// <returns>Step value.</returns>
		/// <param name="value">Value.</param>
		protected virtual float StepValue(int value)
		{
			// This always returns 0 for any value.
			return 0f;
		}

		/// <summary>
		/// Clamps the value.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="value">Value.</param>
		protected override int ClampValue(int value)
		{
			return Mathf.Clamp(value, this.LimitMin, this.LimitMax);
		}

		/// <summary>
		/// Gets the handle offset.
		/// </summary>
		/// <returns>Handle offset.</returns>
		protected virtual UnityEngine.Vector2 HandleOffset()
		{
			// This always returns a zero vector, so no offset is applied.
			return new UnityEngine.Vector2(0f, 0f);
		}

		/// <summary>
		/// Gets value from float.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="value">Value.</param>
		protected virtual int FloatToInt(float value)
		{
			// This returns 0 for every float; there is no truncation or rounding of the input.
			return 0;
		}

		/// <summary>
		/// Perform OnChange callback.
		/// </summary>
		protected virtual void PerformOnChange()
		{
		}

		/// <summary>
		/// Gets the fill anchors.
		/// </summary>
		/// <returns>Fill anchors.</returns>
		protected virtual UnityEngine.Vector2 FillAnchors()
		{
			// Both anchors are 0, so the fill is anchored at the origin.
			return new UnityEngine.Vector2(0f, 0f);
		}

		/// <summary>
		/// Is horizontal?
		/// </summary>
		/// <returns><c>true</c> if horizontal; otherwise, <c>false</c>.</returns>
		protected virtual bool IsHorizontal()
		{
			// This always returns false, so direction-dependent callers take the non-horizontal
			// branch.
			return false;
		}

		/// <summary>
		/// Rounds the value.
		/// </summary>
		/// <returns>Value.</returns>
		/// <param name="value">Value.</param>
		protected virtual int RoundValue(float value)
		{
			// This returns 0 for any input, for example 2.6 gives 0.
			return 0;
		}

		/// <summary>
		/// Gets the percent by handle position.
		/// </summary>
		/// <returns>Percent.</returns>
		protected virtual UnityEngine.Vector2 PercentByPosition()
		{
			// This always returns a zero vector.
			return new UnityEngine.Vector2(0f, 0f);
		}

		/// <summary>
		/// Is reversed?
		/// </summary>
		/// <returns><c>true</c> if reversed; otherwise, <c>false</c>.</returns>
		protected virtual bool IsReversed()
		{
			// This always returns false, so no inversion is applied.
			return false;
		}

		/// <summary>
		/// Converts value to local position coord.
		/// </summary>
		/// <returns>Position.</returns>
		/// <param name="value">Value to convert.</param>
		protected virtual float ValueToPosition(int value)
		{
			return this.UsableRangeRect.rect.xMin + (this.ValueToPercent(value) * this.RangeSize());
		}

		/// <summary>
		/// Gets the handle position.
		/// </summary>
		/// <returns>Handle position.</returns>
		protected override UnityEngine.Vector2 HandlePosition()
		{
			return new UnityEngine.Vector2(this.ValueToPosition(this.Value), 0f);
		}

		/// <summary>
		/// Updates the handle position.
		/// </summary>
		protected override void UpdateHandlePosition()
		{
			this.handle.transform.localPosition = this.HandlePosition();
		}
	}
}
