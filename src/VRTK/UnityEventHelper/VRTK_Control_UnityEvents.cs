/*
 * A component marked obsolete that derives from VRTK_UnityEvents with VRTK_Control as its type
 * argument and exposes a public Control3DEvent field, OnValueChanged. Every override and every
 * private sender/args handler in the class has an empty body, so the base class hooks run no code
 * here and no handler reads its Control3DEventArgs.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Provides unity event support for `VRTK_Control`.
/// </summary>
namespace VRTK.UnityEventHelper
{
    [Obsolete]
    [AddComponentMenu("VRTK/Scripts/UnityEvents/VRTK_Control_UnityEvents")]
    public sealed partial class VRTK_Control_UnityEvents : VRTK_UnityEvents<VRTK_Control>
    {
        /// <summary>
        /// Event containing the value on pretenting the event.
        /// </summary>
        public Control3DEvent OnValueChanged;

        /// <summary>
        /// On enable event.
        /// </summary>
        /// <param name="o">VRTK_Control SDK script to use for the event.</param>
        protected override void OnEnableEvent(VRTK_Control o) { }

        /// <summary>
        /// On disable event.
        /// </summary>
        /// <param name="o">VRTK_Control SDK script to use for the event.</param>
        protected override void OnDisableEvent(VRTK_Control o) { }

        /// <summary>
        /// Uses the sender and Control3DEventArgs signature that all the private handlers share;
        /// the body is empty, so neither argument is read.
        /// </summary>
        private void OnValueChangedEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueUpdatedEvent(object sender, Control3DEventArgs e)
        {
        }

        protected override void OnControlAttached(VRTK_Control o) { }

        /// <summary>
        /// AddListeners and RemoveListeners take the same VRTK_Control; both bodies are empty, so
        /// neither changes any subscription on o.
        /// </summary>
        protected override void AddListeners(VRTK_Control o) { }

        protected override void OnControlDetached(VRTK_Control o) { }

        private void OnValueResetEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueClampedEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueStartedEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueStoppedEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueSteppedEvent(object sender, Control3DEventArgs e)
        {
        }

        protected override void OnControlUpdated(VRTK_Control o) { }

        private void OnValueSnappedEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueLimitReachedEvent(object sender, Control3DEventArgs e)
        {
        }

        protected override void OnControlReset(VRTK_Control o) { }

        protected override void OnControlEnabled(VRTK_Control o) { }

        protected override void OnControlDisabled(VRTK_Control o) { }

        protected override void OnControlValidated(VRTK_Control o) { }

        private void OnValueReleasedEvent(object sender, Control3DEventArgs e)
        {
        }

        private void OnValueGrabbedEvent(object sender, Control3DEventArgs e)
        {
        }

        protected override void OnControlRefreshed(VRTK_Control o) { }

        protected override void OnControlReleased(VRTK_Control o) { }

        /// <summary>
        /// Paired with AddListeners above; it returns at once without touching o.
        /// </summary>
        protected override void RemoveListeners(VRTK_Control o) { }

        /// <summary>
        /// Like the other overrides, this one returns without using its argument.
        /// </summary>
        protected override void OnControlSelected(VRTK_Control o) { }
    }
}
