/*
 * Rebinds AudioSources in prefabs registered through three mod prefab managers so they play
 * through the game's master mixer rather than a separate mixer from another asset. Postfixes on
 * the RegisterPrefab methods record each returned prefab and its bundle. When AudioMan.Awake first
 * runs with a master mixer, every tracked prefab is walked, along with prefabs reachable through
 * effect and GameObject fields, and each AudioSource is moved onto a matching group of the master
 * mixer. Any other mixer found is remembered so a ZSFX.Awake postfix can rebind sound objects
 * spawned later. Prefabs tracked after that first pass are not walked.
 */
using BepInEx.Logging;
using HarmonyLib;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;

namespace SoundMixManager
{
	public static class AudioMixerFix
	{

		private static readonly Harmony _harmony = new(
			"org.bepinex.helpers.Wizardry.AudioMixerFix");

		/// <summary>
		/// Stays null until Init is called, which is why every other use goes through the
		/// null-conditional operator.
		/// </summary>
		private static ManualLogSource Logger;

		/// <summary>
		/// A list, so the same prefab can appear twice; the visited set in the fix pass stops it
		/// being processed twice.
		/// </summary>
		private static readonly List<GameObject> TrackedPrefabs = new();

		private static readonly HashSet<AssetBundle> TrackedBundles = new();

		// Mixers that are known duplicate/rogue instances.
		// ZSFX.Awake catch-all checks membership here.
		private static readonly HashSet<AudioMixer> KnownDuplicateMixers = new();

		/// <summary>
		/// Set only when AudioMan.Awake runs with a non-null mixer, so any later AudioMan instance
		/// is left alone.
		/// </summary>
		private static bool _fixedOnce = false;

		static AudioMixerFix()
		{
			// Runs on first access to any static member, such as Init or Track, and applies every
			// Harmony attribute declared in this class.
			_harmony.PatchAll(typeof(AudioMixerFix));
		}

		public static void Init(ManualLogSource logger)
		{
			Logger = logger;
			Logger.LogDebug("AudioMixerFix initialized.");
		}

		public static void Track(GameObject prefab)
		{
			if (prefab == null) return;
			TrackedPrefabs.Add(prefab);
			Logger?.LogDebug("Track: " + prefab.name);
		}

		public static void TrackBundle(AssetBundle bundle)
		{
			if (bundle == null) return;
			// HashSet.Add returns false for a bundle already held, so each bundle is logged once.
			if (TrackedBundles.Add(bundle))
				Logger?.LogDebug("TrackBundle: " + bundle.name);
		}

		[HarmonyPostfix]
		[HarmonyPatch(typeof(AudioMan), "Awake")]
		private static void Postfix_AudioManAwake(AudioMan __instance)
		{
			if (_fixedOnce || __instance.m_masterMixer == null) return;
			_fixedOnce = true;

			AudioMixer realMixer = __instance.m_masterMixer;
			Logger?.LogDebug($"Postfix_AudioManAwake firing. " +
				$"TrackedPrefabs={TrackedPrefabs.Count}, " +
				$"TrackedBundles={TrackedBundles.Count}, " +
				$"realMixer={(realMixer != null ? realMixer.name : "null")}");

			// Shared by all prefabs in this pass, so an effect prefab referenced from several
			// prefabs is fixed once and circular references terminate.
			var visited = new HashSet<GameObject>();
			foreach (GameObject prefab in TrackedPrefabs)
			{
				if (prefab == null) continue;
				try
				{
					FixPrefabAndEffects(prefab, realMixer, visited);
				}
				catch (System.Exception ex)
				{
					// A failure in one prefab is logged and the loop moves on; any sources already
					// rebound in that prefab stay rebound.
					Logger?.LogError($"Exception fixing prefab '{prefab.name}': {ex}");
				}
			}

			Logger?.LogDebug($"Postfix_AudioManAwake done. " +
				$"KnownDuplicateMixers={KnownDuplicateMixers.Count}, " +
				$"EffectPrefabsVisited={visited.Count}");

		}

		private static void FixPrefabAndEffects(
			GameObject prefab, AudioMixer realMixer, HashSet<GameObject> visited)
		{
			// Adding to visited doubles as the check, so the first visit of a prefab processes it
			// and any later visit returns at once.
			if (prefab == null || !visited.Add(prefab)) return;

			// 1) Root-level AudioSources.
			foreach (var src in prefab.GetComponentsInChildren<AudioSource>(true))
				FixAudioSource(src, realMixer);

			// 2) Effect-reference fields.
			foreach (var comp in prefab.GetComponentsInChildren<Component>(true))
			{
				if (comp == null) continue;
				var t = comp.GetType();
				// Reflection returns public fields, including inherited ones, and private fields
				// declared on the component's own type; private fields of base classes are not
				// included.
				foreach (var field in t.GetFields(
					BindingFlags.Instance | BindingFlags.Public
					| BindingFlags.NonPublic))
				{
					var ft = field.FieldType;
					// Exact type equality, so fields of derived or other collection types, such as
					// GameObject arrays held as object, are not followed.
					bool isEL = ft == EffectListType;
					bool isGO = ft == GameObjectType;
					bool isGOA = ft == GameObjectArrayType;
					bool isGOL = ft == GameObjectListType;
					if (!isEL && !isGO && !isGOA && !isGOL) continue;

					object val;
					// A field that cannot be read is logged and skipped rather than aborting the
					// whole prefab.
					try { val = field.GetValue(comp); }
					catch (System.Exception ex)
					{
						Logger?.LogWarning($"Could not read field '{field.Name}'" +
							$" on '{t.Name}' ({prefab.name}): {ex.Message}");
						continue;
					}

					if (isEL)
					{
						var list = val as EffectList;
						if (list == null) continue;
						var entries = list.m_effectPrefabs;
						if (entries == null) continue;
						foreach (var e in entries)
						{
							var ep = e?.m_prefab;
							if (ep == null) continue;
							Logger?.LogDebug($"Following EffectList '{t.Name}.{field.Name}'" +
								$" on '{prefab.name}' -> effect prefab '{ep.name}'");
							// Recursion depth grows with the length of the reference chain between
							// prefabs.
							FixPrefabAndEffects(ep, realMixer, visited);
						}
					}
					else if (isGO)
					{
						var go = val as GameObject;
						if (go == null) continue;
						Logger?.LogDebug($"Following GameObject field '{t.Name}.{field.Name}'" +
							$" on '{prefab.name}' -> '{go.name}'");
						FixPrefabAndEffects(go, realMixer, visited);
					}
					else if (isGOA)
					{
						var arr = val as GameObject[];
						if (arr == null) continue;
						foreach (var go in arr)
						{
							if (go == null) continue;
							Logger?.LogDebug($"Following GameObject[] field '{t.Name}.{field.Name}'" +
								$" on '{prefab.name}' -> '{go.name}'");
							FixPrefabAndEffects(go, realMixer, visited);
						}
					}
					else if (isGOL)
					{
						var prefabList = val as List<GameObject>;
						if (prefabList == null) continue;
						foreach (var go in prefabList)
						{
							if (go == null) continue;
							Logger?.LogDebug($"Following List<GameObject> field '{t.Name}.{field.Name}'" +
								$" on '{prefab.name}' -> '{go.name}'");
							FixPrefabAndEffects(go, realMixer, visited);
						}
					}
				}
			}
		}

		/// <summary>
		/// Cached once so the per-field comparisons above do not call typeof repeatedly.
		/// </summary>
		private static readonly System.Type EffectListType = typeof(EffectList);
		private static readonly System.Type GameObjectType = typeof(GameObject);
		private static readonly System.Type GameObjectArrayType = typeof(GameObject[]);
		private static readonly System.Type GameObjectListType = typeof(List<GameObject>);

		/// <summary>
		/// Handles three cases: no group, a group already on the real mixer, and a group on a
		/// different mixer; bypassEffects is cleared in each of them.
		/// </summary>
		private static void FixAudioSource(AudioSource src, AudioMixer realMixer)
		{
			if (src.outputAudioMixerGroup == null)
			{
				// No group at all - assign the real mixer's SFX group.
				AudioMixerGroup[] noGroupMatch = realMixer.FindMatchingGroups("SFX");
				// The first match is taken, with "SFX" tried before "Sfx".
				if (noGroupMatch.Length == 0)
					noGroupMatch = realMixer.FindMatchingGroups("Sfx");
				if (noGroupMatch.Length > 0)
				{
					Logger?.LogDebug($"Assigned mixer group to previously-ungrouped AudioSource " +
						$"'{src.gameObject.name}': null -> {realMixer.name}/{noGroupMatch[0].name}");
					src.outputAudioMixerGroup = noGroupMatch[0];
				}
				else
				{
					Logger?.LogWarning($"AudioSource '{src.gameObject.name}' has no mixer group " +
						$"and no SFX/Sfx group found on real mixer '{realMixer.name}' - left ungrouped.");
				}
				if (src.bypassEffects) src.bypassEffects = false;
				return;
			}

			AudioMixer mixer = src.outputAudioMixerGroup.audioMixer;
			// Already routed to the real mixer, so only the bypass flag needs clearing.
			if (mixer == realMixer)
			{
				if (src.bypassEffects) src.bypassEffects = false;
				return;
			}

			// Rogue mixer found - register it and rebind.
			KnownDuplicateMixers.Add(mixer);

			string groupName = src.outputAudioMixerGroup.name;
			// Example: a source on a foreign mixer's "Ambient" group goes to the real mixer's
			// Ambient match if one exists, otherwise to the SFX match, otherwise to the Sfx match.
			AudioMixerGroup[] matches = realMixer.FindMatchingGroups(groupName);

			// Fallback 1: SFX group
			if (matches.Length == 0)
				matches = realMixer.FindMatchingGroups("SFX");

			// Fallback 2: Sfx group
			if (matches.Length == 0)
				matches = realMixer.FindMatchingGroups("Sfx");

			if (matches.Length > 0)
			{
				Logger?.LogDebug($"Fixed AudioSource '{src.gameObject.name}': " +
					$"{mixer.name}/{groupName} -> {realMixer.name}/{matches[0].name}");
				src.outputAudioMixerGroup = matches[0];
			}
			else
			{
				// The source keeps its foreign group, but that mixer is still recorded above, so
				// the ZSFX postfix will retry it.
				Logger?.LogWarning($"No matching group for '{groupName}' " +
					$"(or SFX/Sfx fallback) on real mixer '{realMixer.name}' - " +
					$"'{src.gameObject.name}' left unfixed.");
			}

			if (src.bypassEffects) src.bypassEffects = false;
		}

		// Catch-all for ZSFX instances spawned at runtime that still
		// reference a known duplicate mixer.
		[HarmonyPostfix]
		[HarmonyPatch(typeof(ZSFX), "Awake")]
		private static void ZsfxCatchAll(ZSFX __instance)
		{
			// Until the fix pass has recorded a foreign mixer, every ZSFX returns here without
			// further work.
			if (KnownDuplicateMixers.Count == 0) return;

			var src = __instance.GetComponent<AudioSource>();
			if (src == null || src.outputAudioMixerGroup == null) return;

			AudioMixer m = src.outputAudioMixerGroup.audioMixer;
			if (!KnownDuplicateMixers.Contains(m)) return;

			// The master mixer is looked up on each call rather than cached, and nothing changes
			// if no AudioMan is found.
			AudioMan audioMan = Object.FindFirstObjectByType<AudioMan>();
			AudioMixer realMixer = audioMan != null ? audioMan.m_masterMixer : null;
			if (realMixer == null) return;

			string groupName = src.outputAudioMixerGroup.name;
			// Fallback chain: exact name -> SFX -> Sfx
			AudioMixerGroup[] matches = realMixer.FindMatchingGroups(groupName);
			if (matches.Length == 0) matches = realMixer.FindMatchingGroups("SFX");
			if (matches.Length == 0) matches = realMixer.FindMatchingGroups("Sfx");

			// With no match the group is left as it was, but bypassEffects is still cleared below.
			if (matches.Length > 0)
			{
				Logger?.LogDebug($"ZsfxCatchAll fixed '{__instance.gameObject.name}': " +
					$"{m.name}/{groupName} -> {realMixer.name}/{matches[0].name}");
				src.outputAudioMixerGroup = matches[0];
			}
			if (src.bypassEffects) src.bypassEffects = false;
		}

		[HarmonyPostfix]
		[HarmonyPatch(
			typeof(ItemManager.PrefabManager),
			"RegisterPrefab",
			new System.Type[] { typeof(AssetBundle), typeof(string), typeof(bool) })]
		private static void Postfix_ItemManager(AssetBundle assets, GameObject __result)
		{
			// Harmony binds assets to the patched method's parameter of that name and __result to
			// the prefab it returned.
			TrackBundle(assets);
			Track(__result);
		}

		[HarmonyPostfix]
		[HarmonyPatch(
			typeof(CreatureManager.PrefabManager),
			"RegisterPrefab",
			new System.Type[] { typeof(AssetBundle), typeof(string) })]
		private static void Postfix_CreatureManager(AssetBundle assets, GameObject __result)
		{
			TrackBundle(assets);
			Track(__result);
		}

		[HarmonyPostfix]
		[HarmonyPatch(
			typeof(PieceManager.PiecePrefabManager),
			"RegisterPrefab",
			new System.Type[] { typeof(AssetBundle), typeof(string) })]
		private static void Postfix_PieceManager(AssetBundle assets, GameObject __result)
		{
			TrackBundle(assets);
			Track(__result);
		}
	}
}
