/*
 * Base Unity component for objects handed out by an ObjectSpawner, keeping a reference to that
 * spawner, a despawn callback, a Timer, the spawn type, the spawn time and a lifetime. Subclasses
 * override the virtual hooks (CanSpawn, ShouldDespawn, OnActivate, OnHide and others) to add
 * behaviour. In the bodies here, every bool member returns false and every void method does
 * nothing, so no call changes these fields.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace VRC.SDK.Internal.Shootout
{
    public class SpawnableObject : MonoBehaviour
    {
        protected ObjectSpawner spawner;

        protected Action<SpawnableObject> despawnCallback;

        protected Timer timer;

        protected ObjectSpawner.SpawnType spawnType;

        protected float spawnTime;

        protected float lifetime;
        //
        // Methods
        //
        protected virtual void FixedUpdate()
        {
        }

        /// <summary>
        /// Returns false here, so a subclass that does not override this never asks to be
        /// despawned.
        /// </summary>
        protected virtual bool ShouldDespawn()
        {
            return default(bool);
        }

        /// <summary>
        /// Not virtual and returns false, so every instance reports itself as not spawned.
        /// </summary>
        [SpecialName]
        protected bool IsSpawned()
        {
            return default(bool);
        }

        public virtual void OnSpawned()
        {
        }

        protected void ClearCallback()
        {
        }

        public virtual void ResetObject()
        {
        }

        public virtual void OnDespawned()
        {
        }

        protected virtual void UpdateLifetime()
        {
        }

        public virtual void Initialize(ObjectSpawner.SpawnType type, float time, float duration, Action<SpawnableObject> callback, ObjectSpawner owner)
        {
        }

        /// <summary>
        /// Not virtual, and its body ignores both arguments; onComplete is never invoked, so a
        /// caller that waits on it to continue will not resume.
        /// </summary>
        public void Despawn(bool immediate = false, Action onComplete = null)
        {
        }

        public virtual void Spawn(ObjectSpawner.SpawnType type, float time, float duration, Action<SpawnableObject> callback, ObjectSpawner owner)
        {
        }

        [SpecialName]
        protected bool HasSpawner()
        {
            return default(bool);
        }

        [SpecialName]
        protected bool IsExpired()
        {
            return default(bool);
        }

        protected virtual void OnExpired()
        {
        }

        [SpecialName]
        protected bool IsActive()
        {
            return default(bool);
        }

        protected void StopTimer()
        {
        }

        protected virtual bool CanDespawn()
        {
            return default(bool);
        }

        public virtual void Activate()
        {
        }

        public void ReturnToSpawner()
        {
        }

        /// <summary>
        /// Not virtual and always false, so code that selects objects by availability will never
        /// pick one of these.
        /// </summary>
        public bool IsAvailable()
        {
            return default(bool);
        }

        protected virtual bool CanSpawn()
        {
            return default(bool);
        }

        protected void CancelTimer()
        {
        }

        protected virtual void OnReset()
        {
        }

        /// <summary>
        /// Like Despawn, Hide does nothing and never calls onComplete.
        /// </summary>
        public void Hide(bool immediate = false, Action onComplete = null)
        {
        }

        protected virtual void OnActivate()
        {
        }

        public virtual void Deactivate()
        {
        }

        public bool IsDeactivated()
        {
            return default(bool);
        }

        protected virtual void OnDeactivate()
        {
        }

        protected virtual void OnHide()
        {
        }

        /// <summary>
        /// Show also ignores immediate and never calls onComplete.
        /// </summary>
        public void Show(bool immediate = false, Action onComplete = null)
        {
        }

        /// <summary>
        /// Release has no effect either, and does not call onComplete.
        /// </summary>
        public void Release(bool immediate = false, Action onComplete = null)
        {
        }

        [SpecialName]
        protected bool IsVisible()
        {
            return default(bool);
        }

        protected virtual void Awake()
        {
        }

        public virtual void OnPooled()
        {
        }

        /// <summary>
        /// Always false, so any check that waits for initialization will not pass.
        /// </summary>
        protected bool IsInitialized
        {
            get
            {
                return default(bool);
            }
        }

        public void OnDestroy()
        {
        }
    }
}
