/*
 * A Unity component that stores, as an inspector-set value, which SDK object to fetch: the
 * boundary or the headset. Each of its methods is protected, virtual and empty, so this class does
 * no work at runtime, and a subclass has to override them to give them behavior. Several methods
 * take a VRTK_SDKManager sender and its loaded-setup-change arguments, the shape of a handler for
 * a change in the loaded SDK setup.
 */
namespace VRTK
{
    using UnityEngine;

    /// <summary>
    /// Makes the component selectable in the editor's Add Component menu under this path.
    /// </summary>
    [AddComponentMenu("VRTK/Scripts/VRTK_SDKObjectAlias")]
    public class VRTK_SDKObjectAlias : MonoBehaviour
    {
        /// <summary>
        /// The fixed set of SDK objects the alias can stand for. Unity serializes an enum field by
        /// its underlying integer, so reordering or inserting members changes what saved scenes
        /// select.
        /// </summary>
        public enum SDKObject
        {
            Boundary,

            Headset
        }

        /// <summary>
        /// Defaults to Boundary, the first enum member, when it is not set in the inspector.
        /// </summary>
        [Tooltip("The type of object to fetch from the SDK.")]
        public SDKObject sdkObject;

        protected virtual void Initialize()
        {
        }

        protected virtual void Prepare()
        {
        }

        protected virtual void Configure()
        {
        }

        protected virtual void RegisterAlias()
        {
        }

        protected virtual void UnregisterAlias()
        {
        }

        protected virtual void Subscribe()
        {
        }

        /// <summary>
        /// Takes the sender and arguments of the SDK manager's loaded-setup-change event. Like the
        /// other methods with these parameters, it ignores both.
        /// </summary>
        protected virtual void HandleLoadedSetupChanged(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void Unsubscribe()
        {
        }

        protected virtual void RefreshAlias()
        {
        }

        protected virtual void ResetAlias()
        {
        }

        protected virtual void ApplyLoadedSetup(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        /// <summary>
        /// Unity calls this each time the component becomes enabled and active. The body is empty,
        /// so enabling has no effect unless a subclass overrides it.
        /// </summary>
        protected virtual void OnEnable()
        {
        }

        protected virtual void ValidateAlias()
        {
        }

        protected virtual void ReactToSetupChange(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void ApplyAlias()
        {
        }

        protected virtual void AttachAlias()
        {
        }

        protected virtual void DetachAlias()
        {
        }

        protected virtual void UpdateForSetup(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void RefreshForSetup(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void ResolveAlias()
        {
        }

        protected virtual void RebuildAlias()
        {
        }

        protected virtual void SynchronizeAlias()
        {
        }

        protected virtual void Cleanup()
        {
        }

        protected virtual void ReleaseAlias()
        {
        }

        protected virtual void SyncWithSetup(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void ActivateAlias()
        {
        }

        protected virtual void DeactivateAlias()
        {
        }

        protected virtual void LoadAlias()
        {
        }

        /// <summary>
        /// Unity calls this when the component is disabled or its object is destroyed. It is empty
        /// here, so this class leaves no state to undo.
        /// </summary>
        protected virtual void OnDisable()
        {
        }

        protected virtual void UnloadAlias()
        {
        }

        protected virtual void EnableAlias()
        {
        }

        protected virtual void DisableAlias()
        {
        }

        protected virtual void RebindForSetup(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void BeginAlias()
        {
        }

        protected virtual void FinishAlias()
        {
        }

        protected virtual void ProcessSetupChange(VRTK_SDKManager sender, VRTK_SDKManager.LoadedSetupChangeEventArgs e)
        {
        }

        protected virtual void CacheAlias()
        {
        }

        protected virtual void ClearCache()
        {
        }

        protected virtual void NotifyAlias()
        {
        }

        protected virtual void EvaluateAlias()
        {
        }

        protected virtual void TrackAlias()
        {
        }

        /// <summary>
        /// Empty like every method in this class, so an override that calls the base version gains
        /// nothing from it.
        /// </summary>
        protected virtual void UntrackAlias()
        {
        }
    }
}
