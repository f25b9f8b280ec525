/*
 * A Unity component that holds a Light, a list of light presets and an index into that list, plus
 * handlers for pickup, use, drop, spawn, ownership and network events, some marked with the SDK's
 * RPC attribute. Every method body is empty, so no method reads or changes the fields, and call
 * order has no effect.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using VRC.SDKBase;

namespace VRC.DevProp
{
	public class SpawnableLight : MonoBehaviour
	{
		/// <summary>
		/// Public, so Unity serializes it and it can be set in the Inspector; no code here reads or
		/// assigns it.
		/// </summary>
		public Light myLight;

		/// <summary>
		/// Elements are structs stored by value; the list may be null or empty when nothing is set
		/// in the Inspector.
		/// </summary>
		public List<LightPreset> presets;

		/// <summary>
		/// Private and not serialized, so each instance starts at 0; nothing here changes it or
		/// checks it against presets.Count.
		/// </summary>
		private int currentPreset;

		private void ApplyLightSettings(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		private void SetMeshVisible(bool enabled, Player sender) { }

		private void SetLightSettings(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		public void OnPickup(Player player) { }

		public void OnDrop(Player player) { }

		public void OnUse(Player player) { }

		[RPC]
		private void SetPresetRPC(int presetIndex, Player sender) { }

		private void ConfigureLight(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		private void SelectPreset(int index) { }

		private void ToggleMesh(bool enabled, Player sender) { }

		public void OnPickupUseDown(Player player) { }

		public void OnPickupUseUp(Player player) { }

		private void ReceivePreset(int presetIndex, Player sender) { }

		private void Start() { }

		private void HandlePreset(int presetIndex, Player sender) { }

		private void ApplyPreset(int index) { }

		private void SetPreset(int index) { }

		private void ShowMesh(bool enabled, Player sender) { }

		private void UpdateLight(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		public void OnOwnershipGranted(Player player) { }

		public void OnNetworkReady(Player player) { }

		private void NextPreset() { }

		private void ChangePreset(int index) { }

		private void AssignLightValues(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		[RPC]
		private void EnableMeshRPC(bool enabled, Player sender) { }

		public void OnSpawn(Player player) { }

		[RPC]
		public void Pickup(Player player) { }

		private void PreviousPreset() { }

		[RPC]
		public void Drop(Player player) { }

		private void CopyLightValues(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		public void OnDespawn(Player player) { }

		[RPC]
		public void Use(Player player) { }

		private void CyclePreset() { }

		private void ResetPreset() { }

		private void WriteLightValues(LightType lightType, float range, float intensity, Color color, float spotAngle, LightShadows shadows) { }

		/// <summary>
		/// Holds one field per parameter of the light-settings methods, in the same order they take
		/// them.
		/// </summary>
		public struct LightPreset
		{
			public LightType lightType;

			public float range;

			public float intensity;

			public Color color;

			public float spotAngle;

			public LightShadows shadows;
		}
	}
}
