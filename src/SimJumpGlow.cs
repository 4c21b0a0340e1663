/*
 * Drives a shader glow on a set of ships and on every mesh under the argo object, all from one
 * float. OnEnable finds or adds a PropertyBlockManager for each ship and each argo mesh, and
 * registers a "_BT_JumpGlow" setting on it that starts at 0. Each LateUpdate copies jump into
 * every registered setting, then asks each manager to apply its properties.
 */
using System.Collections.Generic;
using UnityEngine;

public class SimJumpGlow : MonoBehaviour
{
	public GameObject[] ships;

	/// <summary>
	/// Copied unchanged into every glow setting each frame; nothing here clamps it.
	/// </summary>
	public float jump;

	public GameObject argo;

	private List<BattleTech.Rendering.PropertyBlockManager> propertyBlocks = new List<BattleTech.Rendering.PropertyBlockManager>();

	private List<BattleTech.Rendering.PropertyBlockManager.PropertySetting> jumpAmounts = new List<BattleTech.Rendering.PropertyBlockManager.PropertySetting>();

	private void OnEnable()
	{
		foreach (GameObject gameObject in this.ships)
		{
			if (gameObject != null)
			{
				BattleTech.Rendering.PropertyBlockManager propertyBlockManager = gameObject.GetComponentInChildren<BattleTech.Rendering.PropertyBlockManager>();
				// An existing manager on the ship or any child is reused; a new one is added to
				// the ship's root only when none is found.
				if (propertyBlockManager == null)
				{
					propertyBlockManager = gameObject.AddComponent<BattleTech.Rendering.PropertyBlockManager>();
				}
				BattleTech.Rendering.PropertyBlockManager.PropertySetting propertySetting = new BattleTech.Rendering.PropertyBlockManager.PropertySetting("_BT_JumpGlow", 0f);
				propertyBlockManager.AddProperty(ref propertySetting);
				this.propertyBlocks.Add(propertyBlockManager);
				this.jumpAmounts.Add(propertySetting);
			}
		}
		// Passing true also gathers renderers on inactive objects, so hidden argo meshes get a
		// setting too.
		MeshRenderer[] componentsInChildren = this.argo.GetComponentsInChildren<MeshRenderer>(true);
		foreach (MeshRenderer meshRenderer in componentsInChildren)
		{
			BattleTech.Rendering.PropertyBlockManager propertyBlockManager2 = meshRenderer.gameObject.GetComponentInChildren<BattleTech.Rendering.PropertyBlockManager>();
			if (propertyBlockManager2 == null)
			{
				propertyBlockManager2 = meshRenderer.gameObject.AddComponent<BattleTech.Rendering.PropertyBlockManager>();
			}
			BattleTech.Rendering.PropertyBlockManager.PropertySetting propertySetting2 = new BattleTech.Rendering.PropertyBlockManager.PropertySetting("_BT_JumpGlow", 0f);
			propertyBlockManager2.AddProperty(ref propertySetting2);
			this.propertyBlocks.Add(propertyBlockManager2);
			this.jumpAmounts.Add(propertySetting2);
		}
	}

	private void LateUpdate()
	{
		foreach (BattleTech.Rendering.PropertyBlockManager.PropertySetting propertySetting in this.jumpAmounts)
		{
			propertySetting.PropertyFloat = this.jump;
		}
		// Settings are written first so each manager applies this frame's jump value.
		foreach (BattleTech.Rendering.PropertyBlockManager propertyBlockManager in this.propertyBlocks)
		{
			propertyBlockManager.UpdateProperties();
		}
	}
}
