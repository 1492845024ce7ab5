/*
 * Saves a weapon's material rim and scroll values and its tagged particle start colors on Awake,
 * so ResetWeaponColorInfo can write them back later. Awake fills two Hashtables. Renderers under
 * the "weapon" child map to MaterialColors snapshots, and ParticleSystems under "effect" map to
 * their start Color. ResetWeaponColorInfo walks both tables and restores each entry, skipping a
 * table that is still null. MaterialColors holds up to three shader values keyed by property name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[SLua.CustomLuaClass]
public class PartWeaponColorInfo : MonoBehaviour
{
	Hashtable weaponColorHt;
	Hashtable effectColorHt;

	void Awake()
	{
		// weapon
		weaponColorHt = null;
		Transform weaponTransform = gameObject.transform.Find("weapon");
		if (weaponTransform != null)
		{
			Renderer[] rendererList = weaponTransform.GetComponentsInChildren<MeshRenderer>();
			// MeshRenderers win: SkinnedMeshRenderers are collected only when the weapon subtree
			// has no MeshRenderer at all.
			if (rendererList.Length == 0)
				rendererList = weaponTransform.GetComponentsInChildren<SkinnedMeshRenderer>();

			if (rendererList.Length > 0)
			{
				weaponColorHt = new Hashtable();

				foreach (Renderer renderer in rendererList)
				{
					// renderer.material gives this renderer its own material instance, so the
					// snapshot and later restores affect only this renderer.
					Material material = renderer.material;

					if (material != null)
						weaponColorHt.Add(renderer, new MaterialColors(material));
				}
			}
			else
			{
				Debug.LogError("名字为" + gameObject.transform.name + "的武器的weapon节点没有MeshRenderer也没有SkinnedMeshRenderer,无法存储武器Color");
			}
		}
		else
		{
			Debug.LogError("名字为" + gameObject.name + "的武器不存在名为weapon的节点，无法存储武器Color");
			// Returning here skips the effect section too, so effectColorHt stays null and no
			// effect colors are restored.
			return;
		}

		// effect
		effectColorHt = null;

		Transform effectTransform = gameObject.transform.Find("effect");
		if (effectTransform != null)
		{
			effectColorHt = new Hashtable();
			for (int i = 0; i < effectTransform.childCount; i++)
			{
				Transform childTransform = effectTransform.GetChild(i);
				
				// Only direct children of the effect node are checked, and only those tagged
				// WeaponParticleEffect that carry a ParticleSystem are recorded.
				if (childTransform.gameObject.tag != "WeaponParticleEffect")
					continue;

				ParticleSystem particleSystem = childTransform.GetComponent<ParticleSystem>();
				
				if (particleSystem == null)
					continue;

				effectColorHt.Add(particleSystem, particleSystem.startColor);
			}
		}
		else
		{
			Debug.LogError("名字为" + gameObject.name + "的武器不存在名为effect的自身特效根，无法存储特效Color");
			return;
		}
	}

	public void ResetWeaponColorInfo()
	{
		// weapon
		if (weaponColorHt != null)
		foreach (Renderer renderer in weaponColorHt.Keys)
		{
			MaterialColors materialColors = (MaterialColors)weaponColorHt[renderer];
			materialColors.FillMaterial(renderer.material);
		}

		// effect
		if (effectColorHt != null)
		foreach (ParticleSystem particleSystem in effectColorHt.Keys)
			particleSystem.startColor = (Color)effectColorHt[particleSystem];
	}

	class MaterialColors
	{
		const string SCOLL_COLOR_NAME = "_ScrollColor";
		const string RIM_COLOR_NAME = "_RimColor";
		const string RIM_POWER_NAME = "_RimPower";

		Hashtable valueHt = new Hashtable();

		public MaterialColors(Material material)
		{
			if (material.HasProperty(SCOLL_COLOR_NAME))
				valueHt.Add(SCOLL_COLOR_NAME, material.GetColor(SCOLL_COLOR_NAME));
			else
				valueHt.Remove(SCOLL_COLOR_NAME);

			if (material.HasProperty(RIM_COLOR_NAME))
				valueHt.Add(RIM_COLOR_NAME, material.GetColor(RIM_COLOR_NAME));
			else
				valueHt.Remove(RIM_COLOR_NAME);

			if (material.HasProperty(RIM_POWER_NAME))
				valueHt.Add(RIM_POWER_NAME, material.GetFloat(RIM_POWER_NAME));
			else
				valueHt.Remove(RIM_POWER_NAME);
		}

		public void FillMaterial(Material material)
		{
			if (material == null)
				return;

			object value;
			// Indexing a Hashtable with a missing key returns null, so properties the snapshot
			// lacked are skipped, and HasProperty guards against the current material lacking
			// them.
			if ((value = valueHt[SCOLL_COLOR_NAME]) != null && material.HasProperty(SCOLL_COLOR_NAME))
				material.SetColor(SCOLL_COLOR_NAME, (Color)value);

			if ((value = valueHt[RIM_COLOR_NAME]) != null && material.HasProperty(RIM_COLOR_NAME))
				material.SetColor(RIM_COLOR_NAME, (Color)value);

			if ((value = valueHt[RIM_POWER_NAME]) != null && material.HasProperty(RIM_POWER_NAME))
				material.SetFloat(RIM_POWER_NAME, (float)value);
		}
	}
}
