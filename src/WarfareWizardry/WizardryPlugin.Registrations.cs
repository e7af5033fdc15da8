/*
 * Declares the mod's content in one pass inside the plugin's Awake. It loads the warfarewizard and
 * vegetation asset bundles and registers effect, sound, projectile and attack prefabs by name. It
 * then builds items and recipes through ItemManager, build pieces and their costs through
 * PieceManager, and creatures with drops and spawners through CreatureManager. Items, pieces and
 * stations refer to each other only by prefab-name strings, so a shard, wood, yarn, scroll or
 * station named here becomes an ingredient or requirement further down. Shared state is written
 * along the way: four CraftingStation fields, plus input/output pairs in ovens and fermenters.
 */
using BepInEx;
using System.Reflection;
using UnityEngine;
using ItemManager;
using System;
using HarmonyLib;
using LocalizationManager;
using SoundMixManager;
using BepInEx.Configuration;
using UnityEngine.UI;
using TMPro;
using BepInEx.Bootstrap;
using KG_Managers;
using PieceManager;
using ServerSync;

namespace WarfareWizardry
{
    public partial class WizardryPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Unity calls Awake once when the plugin component is created, and BepInEx creates it
        /// while loading plugins, so every statement below runs a single time and in source order.
        /// No statement is wrapped in try/catch. An exception from any call ends the method at that
        /// point, and every registration after it is skipped, including the Harmony patching on the
        /// last line.
        /// </summary>
        public void Awake()
        {
            // Translations are loaded as the very first step, so they are already in place before
            // any item, piece or creature below is declared.
            Localizer.Load();
            // The plugin's logger is handed to AudioMixerFix here, before the first sfx_ sound
            // prefab is registered further down.
            AudioMixerFix.Init(WizardryLogger);
            // config is the class's own binding helper. In BepInEx, the section "1 - General" and
            // the key "Lock Configuration" together identify the entry in the config file.
            // Renaming either one leaves an existing file's saved value under the old name, and
            // this entry starts again from its default, Toggle.On. The entry is kept in
            // _serverConfigLocked so the next statement can hand it to ServerSync.
            _serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On, "If on, the configuration is locked and can be changed by server admins only.");
            // ServerSync uses the locking entry to decide whether the other synced settings can be
            // changed by anyone but server admins. The wrapper it returns is not needed here, so
            // the result is discarded with the underscore.
            _ = ConfigSync.AddLockingConfigEntry(_serverConfigLocked);
            // The returned handle is the bundle that every PrefabManager.RegisterPrefab call using
            // wardfarewizardbundle draws from. ItemManager.Item, PieceManager.BuildPiece and
            // CreatureManager.Creature take the bundle's file name as the literal "warfarewizard"
            // instead. Renaming the bundle therefore means changing this string and all of those
            // literals too.
            var wardfarewizardbundle = ItemManager.PrefabManager.RegisterAssetBundle("warfarewizard");
            // From here on, each RegisterPrefab call looks up one asset in the bundle by its exact
            // name and registers it; the call itself is the point, and the local only holds the
            // returned prefab. The strings keep the bundle's own spelling, which is not uniform
            // (some read "Wafare", one ends in "WarfareWizardryTW"). Copy them character for
            // character rather than deriving them from the variable names.
            var VFX_WaterSurface_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_water_surface_WarfareWizardry_TW");
            var VFX_RockHit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_RockHit_WarfareWizardry_TW");
            var VFX_Blocked_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_blocked_WafareWizardry_TW");
            var VFX_ExtensionConnection_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_ExtensionConnection_WarfareWizardry_TW");
            var VFX_HitSparks_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_HitSparks_WarfareWizardry_TW");
            var VFX_Place_Workbench_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Place_workbench_WarfareWizardry_TW");
            var VFX_SawDust_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_SawDust_WarfareWizardry_TW");
            var VFX_PickablePick_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_pickable_pick_WarfareWizardry_TW");
            // The vfx_Potion_ effects are registered here, well ahead of the potion items they are
            // named after (PotionLumberjack_TW, PotionOx_TW and the others at the
            // PotionCauldron_TW recipes). Nothing in this method joins an effect to a potion; the
            // registration only makes each asset findable by its name.
            var VFX_Potion_Eitr_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_eitr_TW");
            var VFX_CorpseDestruction_Small_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_corpse_destruction_small_WarfareWizardry_TW");
            var VFX_ClubHit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_clubhit_WarfareWizardry_TW");
            var VFX_Potion_lumberjack_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_lumberjack_TW");
            // The string registered here is the dummy variant of the extension-connection effect,
            // two calls after the real one. The local's naming style differs from its neighbours,
            // but only the string decides which asset is looked up.
            var Extention_Connection_Dummy = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_ExtensionConnection_Dummy_WarfareWizardry_TW");
            var VFX_PotionOx_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_ox_TW");
            var VFX_Potion_Miner_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_miner_TW");
            var VFX_Potion_Aquatic_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_Aquatic_TW");
            var VFX_Potion_Sneak_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_sneak_TW");
            var VFX_Potion_Skills_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_skills_TW");
            var VFX_Potion_Speed_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_speed_TW");
            var VFX_Potion_StoneSkin_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Potion_stoneskin_TW");
            var VFX_creature_soothed_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_creature_soothed_WarfareWizardry_TW");
            var VFX_Place_wood_pole_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Place_wood_pole_WarfareWizardry_TW");
            var VFX_mushroom_grow_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_mushroom_grow_TW");
            var VFX_bush_destroyed_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_bush_destroyed_WarfareWizardry_TW");
            var VFX_bush_leaf_puff_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_bush_leaf_puff_WarfareWizardry_TW");
            var VFX_lightningimpactexplode_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_lightningimpactexplode_WarfareWizardry_TW");
            var VFX_LightningExplosionEffect_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_lightning_explosion_effect_WarfareWizardry_TW");
            var VFX_FireBallYellowHit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_FireballYellowHit_WarfareWizardry_TW");
            var VFX_PoisonSpellHit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_PoisonSpellHit_WarfareWizardry_TW");
            var VFX_TaredDebuff_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_Tared_WarfareWizardry_TW");
            // The fx_ group covers backstab, crit, block and camera-shake effects. Like the vfx_
            // group before it, each call registers one asset by exact name from the same bundle
            // handle.
            var FX_BackStab_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_backstab_WarfareWizardry_TW");
            var FX_Crit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_crit_WarfareWizardry_TW");
            var FX_Block_camshake_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_block_camshake_WarfareWizardry_TW");
            var FX_Hit_camshake_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_hit_camshake_WarfareWizardry_TW");
            var FX_Swing_camshake_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_swing_camshake_WafareWizardry_TW");
            var Fx_Meteor_Explosion_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_meteor_explosion_WarfareWizardry_TW");
            var FX_frozenhands_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_frozenhands_WarfareWizardry_TW");

            // Effects tied to creature footsteps and taming are taken from the mod's own bundle
            // under names carrying the WarfareWizardry_TW suffix; the lookup uses the whole
            // string, suffix included.
            var FX_Boar_Footstep_walk_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_boar_footstep_walk_WarfareWizardry_TW");

            var FX_Tamed_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_creature_tamed_WarfareWizardry_TW");
            var FX_Seeker_Hit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_seeker_hurt_WarfareWizardry_TW");
            var FX_icespell_impact_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_icespell_impact_WarfareWizardry_TW");
            // This effect is named for the Mountain staff's ice cone but is registered here in the
            // general fx_ block, not with the StaffMountain_ prefabs further down. Its position in
            // the method does not change what gets registered.
            var FX_StaffMountain_IceCone_StartCast_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffMountain_IceCone_StartCast_TW");

            // The sfx_ block registers sound prefabs the same way. AudioMixerFix was initialised
            // at the top of Awake, before the first of these.
            var SFX_GreydwarfAttack_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_attack_hit_WarfareWizardry_TW");
            var SFX_greyddwarf_bomb_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_bomb_throw_WarfareWizardry_TW");
            var SFX_BaseStaff_swing_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_basestaff_swing_WarfareWizardry_TW");
            var SFX_blob_attack_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_blob_attack_WarfareWizardry_TW");
            var SFX_Build_hammer_wood_WarfareWizardry_TW= PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_build_hammer_wood_WarfareWizardry_TW");
            var SFX_BaseStaff_Hit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_basestaff_hit_WafareWizardry_TW");
            var SFX_Repairitem_Workbench_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_gui_repairitem_workbench_WarfareWizardry_TW");
            var SFX_Wood_Blocked_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_wood_blocked_WarfareWizardry_TW");
            var SFX_Wood_Destroyed_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_wood_destroyed_WarfareWizardry_TW");
            var SFX_root_trail_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_root_trail_WarfareWizardry_TW");
            var SFX_CraftItem_Workbench_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_gui_craftitem_workbench_WarfareWizardry_TW");
            var SFX_CraftItem_Workbench_end_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_gui_craftitem_workbench_end_WarfareWizardry_TW");
            var SFX_PickablePick_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_pickable_pick_WarfareWizardry_TW");

            // Explosion and meteor-hit sounds are registered on their own, ahead of the Plains
            // staff and Goblin mage meteor prefabs that appear much later in the method.
            var SFX_explosion_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_explosion_WarfareWizardry_TW");
            var SFX_meteorhit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_meteorhit_WarfareWizardry_TW");

            var SFX_ClubHit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_club_hit_WarfareWizardry_TW");
            var SFX_LightningExplosion_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_LightningExplosion_TW");
            var SFX_RockDestroy_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_rock_destroyed_WarfareWizardry_TW");
            var SFX_summon_prespawn_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summon_prespawn_WarfareWizardry_TW");
            var SFX_summon_spawn_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summon_spawn_WarfareWizardry_TW");
            var SFX_summon_cast_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summon_cast_WarfareWizardry_TW");
            var SFX_Build_Hammer_metal_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_build_hammer_metal_WarfareWizardry_TW");
            // The two cauldron crafting sounds sit next to the workbench crafting sounds
            // registered a few calls earlier; each pair is a start sound and an end sound by name.
            var SFX_CraftItem_cauldron_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_gui_craftitem_cauldron_TW");
            var SFX_CraftItem_cauldron_end_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_gui_craftitem_cauldron_end_TW");
            var SFX_Build_Hammer_stone_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_build_hammer_stone_WarfareWizardry_TW");
            var SFX_Potion_eitr_minor_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Potion_eitr_minor_TW");
            // The string is sfx_creature_consume_WarfareWizardry_TW even though the local is named
            // for potions; the string is what the bundle is searched for.
            var SFX_Potion_consume_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_creature_consume_WarfareWizardry_TW");
            var SFX_cultivator_Build_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_build_cultivator_WarfareWizardry_TW");
            var SFX_bush_hit_leaves_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_bush_hit_WarfareWizardry_TW");
            // Two spellbook sounds are registered here; nothing in this method refers to them
            // again by name.
            var SFX_Spellbook_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Spellbook_TW");
            var SFX_Spellbook_Build_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Spellbook_build_TW");
            var SFX_Build_Hammer_default_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_build_hammer_default_WarfareWizardry_TW");
            var SFX_lightning_impact_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_lightning_impact_WarfareWizardry_TW");
            var SFX_LightningStrike_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_LightningStrike_WarfareWizardry_TW");
            var SFX_ClubSwing_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_club_swing_WarfareWizardry_TW");
            var SFX_lightning_explosion_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_lightningexplosion_WarfareWizardry_TW");
            // Going by the string, this registers the seeker attack-start sound, not anything
            // shaman-specific; the local's name plays no part in the lookup.
            var SFX_Summon_shaman = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_seeker_attack_start_WarfareWizardry_TW");
            
            var SFX_firecast_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_firespell_release_WarfareWizardry_TW");

            // Sneak and swim footstep sounds are registered here, separately from the footstep
            // dust effects in the next calls.
            var SFX_Footstep_Sneak_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_footstep_sneak_WarfareWizardry_TW");
            var SFX_Footstep_Swim_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_footstep_swim_WarfareWizardry_TW");
            var SFX_icespell_release_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_icespell_release_WarfareWizardry_TW");
            // The footstep dust prefabs use fx_ names even though the locals use a VFX_ prefix.
            // Two of the strings end in "Wafare" and must keep that spelling to be found.
            var VFX_FootstepDust_Climb_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_climb_WarfareWizardry_TW");
            var VFX_FootstepDust_Jog_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_jog_WarfareWizardry_TW");
            var VFX_FootstepDust_MudJog_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_mud_jog_WarfareWizardry_TW");
            var VFX_FootstepDust_MudRun_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_mud_run_WarfareWizardry_TW");
            var VFX_FootstepDust_Run_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_run_WarfareWizardry_TW");
            var VFX_FootstepDust_SnowJog_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_snow_jog_WarfareWizardry_TW");
            var VFX_FootstepDust_SnowRun_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_snow_run_WafareWizardry_TW");
            var VFX_FootstepDust_Water_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_water_WafareWizardry_TW");

            // Five animation sets are added under "warfarewizard", the same string used as the
            // bundle file name. Going by their names, they cover the secondary attacks of the
            // Plains, Mountain, Swamp and Mistlands staffs, plus a scroll cast. The Black Forest
            // staff and the two summon staffs have no entry in this list.
            AnimationReplaceManager.AddAnimationSet("warfarewizard", "StaffPlains_Secondary_TW");
            AnimationReplaceManager.AddAnimationSet("warfarewizard", "StaffMountainSecondary_TW");
            AnimationReplaceManager.AddAnimationSet("warfarewizard", "StaffSwampSecondary_TW");
            AnimationReplaceManager.AddAnimationSet("warfarewizard", "StaffMistlandsSecondary_TW");
            AnimationReplaceManager.AddAnimationSet("warfarewizard", "CastScroll_TW");

            // The vegetation bundle supplies the four mushroom kinds. Each kind calls
            // RegisterAssetBundle("vegetation") again and keeps its own handle (witcheye_asset,
            // deathcap_asset and so on). That handle is reused later for the kind's grown
            // pickable, so the pickable, item and grown prefab of one mushroom all come from the
            // handle obtained in that kind's own block.
            var witcheye_asset = ItemManager.PrefabManager.RegisterAssetBundle("vegetation");
            var MushroomWitcheyePickable_Asset = PrefabManager.RegisterPrefab(witcheye_asset, "Pickable_Mushroom_Witcheye_TW");
            // The trailing true is passed for the mushroom item, but not for the pickable above
            // it. The item name MushroomWitcheye_TW is what the sapling, food, mead and potion
            // recipes below consume. The same pickable/item split, with the flag only on the item,
            // repeats for all four mushroom kinds.
            var MushroomWitcheycoreitem_Asset = PrefabManager.RegisterPrefab(witcheye_asset, "MushroomWitcheye_TW", true);

            var deathcap_asset = ItemManager.PrefabManager.RegisterAssetBundle("vegetation");
            // The Deathcap pickable and item are registered exactly like Witcheye, through the
            // deathcap_asset handle obtained just above.
            var MushroomDeathcapPickable_Asset = PrefabManager.RegisterPrefab(deathcap_asset, "Pickable_Mushroom_Deathcap_TW");
            var MushroomDeathcapcoreitem_Asset = PrefabManager.RegisterPrefab(deathcap_asset, "MushroomDeathcap_TW", true);

            var wizardbutter_asset = ItemManager.PrefabManager.RegisterAssetBundle("vegetation");
            // Wizardbutter repeats the same pair of registrations through its own
            // wizardbutter_asset handle.
            var MushroomWizardbutterPickable_Asset = PrefabManager.RegisterPrefab(wizardbutter_asset, "Pickable_Mushroom_Wizardbutter_TW");
            var MushroomWizardbutterCoreitem_Asset = PrefabManager.RegisterPrefab(wizardbutter_asset, "MushroomWizardbutter_TW", true);

            var devilstongue_asset = ItemManager.PrefabManager.RegisterAssetBundle("vegetation");
            // Devilstongue completes the four kinds. Its item is the one the Plains foods, the
            // Skills, Speed and Stoneskin potions, and the uncooked cake consume.
            var MushroomDevilstonguePickable_Asset = PrefabManager.RegisterPrefab(devilstongue_asset, "Pickable_Mushroom_Devilstongue_TW");
            var MushroomDevilstongueCoreitem_Asset = PrefabManager.RegisterPrefab(devilstongue_asset, "MushroomDevilstongue_TW", true);

            // Each mushroom gets a sapling build piece, loaded by PieceManager from the
            // "vegetation" bundle by file name, independently of the handles registered above.
            var WitcheyeSapling_Asset = new PieceManager.BuildPiece("vegetation", "Sapling_MushroomWitcheye_TW");
            // The sapling is added to the Cultivator's pieces, so it is placed with that tool.
            WitcheyeSapling_Asset.Tool.Add("Cultivator");
            // Planting costs one MushroomWitcheye_TW. The false recover flag means the mushroom is
            // not handed back when the sapling is removed, which is the opposite of the crafting
            // stations further down, whose requirements pass true.
            WitcheyeSapling_Asset.RequiredItems.Add("MushroomWitcheye_TW", 1, false);
            // NoConfig stops PieceManager from generating configuration entries for the sapling,
            // so its one-mushroom cost cannot be changed from the config file.
            WitcheyeSapling_Asset.SpecialProperties.NoConfig = true;
            // The grown pickable is registered from the same witcheye handle as the wild pickable
            // and the item above.
            var WitcheyeGrown_Asset = PrefabManager.RegisterPrefab(witcheye_asset, "Pickable_GrownMushroomWitcheye_TW");

            // The Deathcap sapling repeats the Witcheye pattern: Cultivator tool, one matching
            // mushroom that is not recovered, no config, then the grown pickable from the kind's
            // own handle.
            var Deathcapsapling_Asset = new PieceManager.BuildPiece("vegetation", "Sapling_MushroomDeathcap_TW");
            Deathcapsapling_Asset.Tool.Add("Cultivator");
            Deathcapsapling_Asset.RequiredItems.Add("MushroomDeathcap_TW", 1, false);
            Deathcapsapling_Asset.SpecialProperties.NoConfig = true;
            var DeathcapGrown_Asset = PrefabManager.RegisterPrefab(deathcap_asset, "Pickable_GrownMushroomDeathcap_TW");

            // Wizardbutter's sapling follows the same four steps, with MushroomWizardbutter_TW as
            // the one-mushroom planting cost.
            var WizardButterSapling_Asset = new PieceManager.BuildPiece("vegetation", "Sapling_MushroomWizardbutter_TW");
            WizardButterSapling_Asset.Tool.Add("Cultivator");
            WizardButterSapling_Asset.RequiredItems.Add("MushroomWizardbutter_TW", 1, false);
            WizardButterSapling_Asset.SpecialProperties.NoConfig = true;
            var WizardbutterGrown_Asset = PrefabManager.RegisterPrefab(wizardbutter_asset, "Pickable_GrownMushroomWizardbutter_TW");

            // Devilstongue's sapling is the last of the four, built the same way; its grown stage
            // comes from devilstongue_asset.
            var DevilstongueSapling_Asset = new PieceManager.BuildPiece("vegetation", "Sapling_MushroomDevilstongue_TW");
            DevilstongueSapling_Asset.Tool.Add("Cultivator");
            DevilstongueSapling_Asset.RequiredItems.Add("MushroomDevilstongue_TW", 1, false);
            DevilstongueSapling_Asset.SpecialProperties.NoConfig = true;
            var DevilstongueGrown_Asset = PrefabManager.RegisterPrefab(devilstongue_asset, "Pickable_GrownMushroomDevilstongue_TW");

            // ItemManager.Item loads the ShardElder_TW prefab from the warfarewizard bundle. This
            // is the lowest of five shard tiers: Elder, Bonemass, Moder, Yagluth, Queen. Each
            // higher tier has an alternative recipe that converts three shards of the tier below,
            // so this item is the root of that chain.
            var Shardelder_Item = new ItemManager.Item("warfarewizard", "ShardElder_TW");
            // Configurability.Recipe limits the generated settings for this item to its recipe, so
            // the cost can be retuned but not stats or drops. The same setting is applied to every
            // ItemManager item in this method.
            Shardelder_Item.Configurable = ItemManager.Configurability.Recipe;
            // Crafting.Add names the station by its prefab string and gives a minimum level of 1.
            // ArcaneAnvil_TW is only declared as a build piece further down, and building it costs
            // two ShardElder_TW, so the first shards cannot come from this recipe. The other
            // source in this method is the GreydwarfMage_TW drop: one or two shards per kill at
            // chance 100.
            Shardelder_Item.Crafting.Add("ArcaneAnvil_TW", 1);
            Shardelder_Item.RequiredItems.Add("Bronze", 5);
            Shardelder_Item.RequiredItems.Add("AncientSeed", 2);
            // TrophyGreydwarfShaman is also in GreydwarfMage_TW's drop table below, at chance 20
            // and not multiplied by level, so on average one mage in five yields the trophy this
            // recipe needs.
            Shardelder_Item.RequiredItems.Add("TrophyGreydwarfShaman", 1);
            // One craft turns 5 Bronze, 2 AncientSeed and 1 trophy into a single Elder shard.
            Shardelder_Item.CraftAmount = 1;

            // From here the shards use named recipes. Each indexer string, "Base recipe" or
            // "Alternative recipe", gives the item a separate recipe, so the same shard can be
            // crafted either way.
            var Shardbonemass_Item = new ItemManager.Item("warfarewizard", "ShardBonemass_TW");
            Shardbonemass_Item.Configurable = ItemManager.Configurability.Recipe;
            // Unlike ShardElder_TW, which set Crafting and RequiredItems directly on the item,
            // every field for this item goes through a named recipe; both of its recipes use
            // ArcaneAnvil_TW at level 1.
            Shardbonemass_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            Shardbonemass_Item["Base recipe"].RequiredItems.Add("Iron", 5);
            Shardbonemass_Item["Base recipe"].RequiredItems.Add("WitheredBone", 2);
            // TrophySkeletonPoison comes from SkeletonMage_TW below at chance 20. The Swamp mage
            // therefore feeds this recipe with both the trophy and, at chance 15, WitheredBone.
            Shardbonemass_Item["Base recipe"].RequiredItems.Add("TrophySkeletonPoison", 1);
            Shardbonemass_Item["Base recipe"].CraftAmount = 1;
            // The alternative recipe is the tier conversion: 3 ShardElder_TW plus 1 Iron make one
            // ShardBonemass_TW. This reaches the tier without the TrophySkeletonPoison that the
            // base recipe needs.
            Shardbonemass_Item["Alternative recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            Shardbonemass_Item["Alternative recipe"].RequiredItems.Add("ShardElder_TW", 3);
            Shardbonemass_Item["Alternative recipe"].RequiredItems.Add("Iron", 1);
            Shardbonemass_Item["Alternative recipe"].CraftAmount = 1;

            // Moder shards follow the same two-recipe pattern. Base: 5 Silver, 2 WolfClaw and a
            // TrophyCultist. Alternative: 3 Bonemass shards and 1 Silver.
            var ShardModer_Item = new ItemManager.Item("warfarewizard", "ShardModer_TW");
            ShardModer_Item.Configurable = ItemManager.Configurability.Recipe;
            ShardModer_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            ShardModer_Item["Base recipe"].RequiredItems.Add("Silver", 5);
            ShardModer_Item["Base recipe"].RequiredItems.Add("WolfClaw", 2);
            // TrophyCultist drops from FenringMage_TW below at chance 20, about one kill in five.
            // WolfClaw is that mage's drop at chance 100, so the same hunts cover the claws for
            // this recipe.
            ShardModer_Item["Base recipe"].RequiredItems.Add("TrophyCultist", 1);
            ShardModer_Item["Base recipe"].CraftAmount = 1;
            ShardModer_Item["Alternative recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            ShardModer_Item["Alternative recipe"].RequiredItems.Add("ShardBonemass_TW", 3);
            ShardModer_Item["Alternative recipe"].RequiredItems.Add("Silver", 1);
            ShardModer_Item["Alternative recipe"].CraftAmount = 1;

            // Yagluth shards repeat the pattern. The base recipe uses 5 BlackMetal, 2 Needle and a
            // TrophyGoblinShaman, which GoblinMage_TW drops at chance 20; the alternative turns 3
            // Moder shards and 1 BlackMetal into one.
            var ShardYagluth_Item = new ItemManager.Item("warfarewizard", "ShardYagluth_TW");
            ShardYagluth_Item.Configurable = ItemManager.Configurability.Recipe;
            ShardYagluth_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            ShardYagluth_Item["Base recipe"].RequiredItems.Add("BlackMetal", 5);
            ShardYagluth_Item["Base recipe"].RequiredItems.Add("Needle", 2);
            ShardYagluth_Item["Base recipe"].RequiredItems.Add("TrophyGoblinShaman", 1);
            ShardYagluth_Item["Base recipe"].CraftAmount = 1;
            ShardYagluth_Item["Alternative recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            ShardYagluth_Item["Alternative recipe"].RequiredItems.Add("ShardModer_TW", 3);
            ShardYagluth_Item["Alternative recipe"].RequiredItems.Add("BlackMetal", 1);
            ShardYagluth_Item["Alternative recipe"].CraftAmount = 1;

            // Queen shards close the chain. By alternatives alone, one Queen shard is 3 Yagluth +
            // 1 Eitr, and those 3 Yagluth are 9 Moder + 3 BlackMetal. The 9 Moder are 27 Bonemass
            // + 9 Silver, and the 27 Bonemass are 81 Elder + 27 Iron. In total that is 81 Elder
            // shards, 27 Iron, 9 Silver, 3 BlackMetal and 1 Eitr.
            var ShardQueen_Item = new ItemManager.Item("warfarewizard", "ShardQueen_TW");
            ShardQueen_Item.Configurable = ItemManager.Configurability.Recipe;
            ShardQueen_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            ShardQueen_Item["Base recipe"].RequiredItems.Add("Eitr", 5);
            ShardQueen_Item["Base recipe"].RequiredItems.Add("Softtissue", 2);
            // TrophyDvergr is also dropped by CorruptedDvergerMage_TW below at chance 20, not
            // multiplied by level.
            ShardQueen_Item["Base recipe"].RequiredItems.Add("TrophyDvergr", 1);
            ShardQueen_Item["Base recipe"].CraftAmount = 1;
            ShardQueen_Item["Alternative recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            ShardQueen_Item["Alternative recipe"].RequiredItems.Add("ShardYagluth_TW", 3);
            ShardQueen_Item["Alternative recipe"].RequiredItems.Add("Eitr", 1);
            ShardQueen_Item["Alternative recipe"].CraftAmount = 1;
            // DropsFrom adds ShardQueen_TW to the drop tables of four existing Dverger mage
            // creatures, each with a chance of 0.1 (one kill in ten on average). Because only the
            // recipe is configurable for this item, these chances are fixed here and not exposed
            // as settings.
            ShardQueen_Item.DropsFrom.Add("DvergerMage", 0.1f);
            ShardQueen_Item.DropsFrom.Add("DvergerMageFire", 0.1f);
            ShardQueen_Item.DropsFrom.Add("DvergerMageIce", 0.1f);
            ShardQueen_Item.DropsFrom.Add("DvergerMageSupport", 0.1f);

            // Enchanted woods yield five per craft. All five biome woods share one shape: a base
            // wood, a biome material and one shard of the matching tier. The required
            // ArcaneAnvil_TW level rises one per tier, from 1 here to 5 for Mistlands. Black
            // Forest batch: 5 RoundLog, 2 GreydwarfEye and 1 ShardElder_TW give 5
            // EnchantedWoodBlackForest_TW.
            var EnchantedWood_Blackforest_Item = new ItemManager.Item("warfarewizard", "EnchantedWoodBlackForest_TW");
            EnchantedWood_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            EnchantedWood_Blackforest_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 1);
            EnchantedWood_Blackforest_Item["Base recipe"].RequiredItems.Add("RoundLog", 5);
            EnchantedWood_Blackforest_Item["Base recipe"].RequiredItems.Add("GreydwarfEye", 2);
            EnchantedWood_Blackforest_Item["Base recipe"].RequiredItems.Add("ShardElder_TW", 1);
            EnchantedWood_Blackforest_Item["Base recipe"].CraftAmount = 5;

            // The Swamp wood needs anvil level 2; 5 ElderBark, 1 Ooze and a Bonemass shard still
            // yield five.
            var EnchantedWood_Swamp_Item = new ItemManager.Item("warfarewizard", "EnchantedWoodSwamp_TW");
            EnchantedWood_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            EnchantedWood_Swamp_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 2);
            EnchantedWood_Swamp_Item["Base recipe"].RequiredItems.Add("ElderBark", 5);
            EnchantedWood_Swamp_Item["Base recipe"].RequiredItems.Add("Ooze", 1);
            EnchantedWood_Swamp_Item["Base recipe"].RequiredItems.Add("ShardBonemass_TW", 1);
            EnchantedWood_Swamp_Item["Base recipe"].CraftAmount = 5;

            var EnchantedWood_Mountain_Item = new ItemManager.Item("warfarewizard", "EnchantedWoodMountain_TW");
            EnchantedWood_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            EnchantedWood_Mountain_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 3);
            // Mountain wood takes 25 Wood per batch of five instead of 5. The 18
            // EnchantedWoodMountain_TW of Staffbase_Mountain_TW need four batches: 100 Wood, 4
            // FreezeGland and 4 ShardModer_TW, with 2 woods left over.
            EnchantedWood_Mountain_Item["Base recipe"].RequiredItems.Add("Wood", 25);
            EnchantedWood_Mountain_Item["Base recipe"].RequiredItems.Add("FreezeGland", 1);
            EnchantedWood_Mountain_Item["Base recipe"].RequiredItems.Add("ShardModer_TW", 1);
            EnchantedWood_Mountain_Item["Base recipe"].CraftAmount = 5;

            // Plains wood needs anvil level 4 and costs 5 FineWood, 2 LinenThread and a Yagluth
            // shard per batch of five.
            var EnchantedWood_Plains_Item = new ItemManager.Item("warfarewizard", "EnchantedWoodPlains_TW");
            EnchantedWood_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            EnchantedWood_Plains_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 4);
            EnchantedWood_Plains_Item["Base recipe"].RequiredItems.Add("FineWood", 5);
            EnchantedWood_Plains_Item["Base recipe"].RequiredItems.Add("LinenThread", 2);
            EnchantedWood_Plains_Item["Base recipe"].RequiredItems.Add("ShardYagluth_TW", 1);
            EnchantedWood_Plains_Item["Base recipe"].CraftAmount = 5;

            // Mistlands wood needs anvil level 5, the highest level among the wood recipes.
            var EnchantedWood_Mistlands_Item = new ItemManager.Item("warfarewizard", "EnchantedWoodMistlands_TW");
            EnchantedWood_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            EnchantedWood_Mistlands_Item["Base recipe"].Crafting.Add("ArcaneAnvil_TW", 5);
            EnchantedWood_Mistlands_Item["Base recipe"].RequiredItems.Add("YggdrasilWood", 5);
            EnchantedWood_Mistlands_Item["Base recipe"].RequiredItems.Add("Eitr", 1);
            EnchantedWood_Mistlands_Item["Base recipe"].RequiredItems.Add("ShardQueen_TW", 1);
            EnchantedWood_Mistlands_Item["Base recipe"].CraftAmount = 5;

            // TrophySheep_TW has no crafting recipe in this method. It comes from Sheep_TW as a
            // drop (chance 15, one per kill, not multiplied by level) and is consumed by
            // Staffcore_Swamp_TW.
            var TrophySheep_Item = new ItemManager.Item("warfarewizard", "TrophySheep_TW");
            TrophySheep_Item.Configurable = ItemManager.Configurability.Recipe;
            
            // WoolScraps_TW likewise has no recipe here. Sheep_TW drops one at chance 100, and
            // every yarn recipe below turns four of them into four yarn.
            var WoolScraps_Item = new ItemManager.Item("warfarewizard", "WoolScraps_TW");
            WoolScraps_Item.Configurable = ItemManager.Configurability.Recipe;

            // Every yarn colour is crafted at WeavingLoom_TW level 1 from 4 WoolScraps_TW plus a
            // dye material and yields 4, so scraps convert one to one. Only the second ingredient
            // sets the colour: Tar for black, Eitr for teal, FreezeGland for blue, Ooze for green,
            // Bloodbag for red, Crystal for white, Dandelion for yellow.
            var WoolYarn_Black_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Black_TW");
            WoolYarn_Black_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_Black_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_Black_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_Black_Item.RequiredItems.Add("Tar", 2);
            WoolYarn_Black_Item.CraftAmount = 4;

            var WoolYarn_teal_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Teal_TW");
            WoolYarn_teal_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_teal_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_teal_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_teal_Item.RequiredItems.Add("Eitr", 2);
            WoolYarn_teal_Item.CraftAmount = 4;

            var WoolYarn_Blue_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Blue_TW");
            WoolYarn_Blue_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_Blue_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_Blue_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_Blue_Item.RequiredItems.Add("FreezeGland", 2);
            WoolYarn_Blue_Item.CraftAmount = 4;

            var WoolYarn_Green_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Green_TW");
            WoolYarn_Green_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_Green_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_Green_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_Green_Item.RequiredItems.Add("Ooze", 2);
            WoolYarn_Green_Item.CraftAmount = 4;

            // Brown yarn is the one colour without a dye ingredient: 4 scraps give 4 brown yarn
            // and nothing else is consumed.
            var WoolYarn_Brown_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Brown_TW");
            WoolYarn_Brown_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_Brown_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_Brown_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_Brown_Item.CraftAmount = 4;

            var WoolYarn_Red_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Red_TW");
            WoolYarn_Red_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_Red_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_Red_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_Red_Item.RequiredItems.Add("Bloodbag", 2);
            WoolYarn_Red_Item.CraftAmount = 4;

            // White takes a single Crystal per batch, while yellow below takes four Dandelion;
            // these are the smallest and largest dye amounts among the colours.
            var WoolYarn_White_Item = new ItemManager.Item("warfarewizard", "WoolYarn_White_TW");
            WoolYarn_White_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_White_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_White_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_White_Item.RequiredItems.Add("Crystal", 1);
            WoolYarn_White_Item.CraftAmount = 4;

            var WoolYarn_Yellow_Item = new ItemManager.Item("warfarewizard", "WoolYarn_Yellow_TW");
            WoolYarn_Yellow_Item.Configurable = ItemManager.Configurability.Recipe;
            WoolYarn_Yellow_Item.Crafting.Add("WeavingLoom_TW", 1);
            WoolYarn_Yellow_Item.RequiredItems.Add("WoolScraps_TW", 4);
            WoolYarn_Yellow_Item.RequiredItems.Add("Dandelion", 4);
            WoolYarn_Yellow_Item.CraftAmount = 4;

            // Fabric bundles are also made at WeavingLoom_TW level 1, in batches of 4. Trace of
            // the base recipe: 8 WoolScraps_TW and 4 Dandelion make 4 brown and 4 yellow yarn.
            // That covers two crafts of 2 + 2 yarn, giving 8 FabricBundle_Blackforest_TW. The
            // Black Forest chest's 6 fabric therefore costs two crafts, with 2 bundles left over.
            var Fabric_Blackforest_Item = new ItemManager.Item("warfarewizard", "FabricBundle_Blackforest_TW");
            Fabric_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            Fabric_Blackforest_Item["Base recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Blackforest_Item["Base recipe"].RequiredItems.Add("WoolYarn_Brown_TW", 2);
            Fabric_Blackforest_Item["Base recipe"].RequiredItems.Add("WoolYarn_Yellow_TW", 2);
            Fabric_Blackforest_Item["Base recipe"].CraftAmount = 4;
            // The alternative skips yarn and sheep entirely: 4 DeerHide, 6 Resin and 2
            // ShardElder_TW also give 4 bundles. Each other biome's fabric has the same two-way
            // choice, using its own materials and shard tier.
            Fabric_Blackforest_Item["Alternative recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Blackforest_Item["Alternative recipe"].RequiredItems.Add("DeerHide", 4);
            Fabric_Blackforest_Item["Alternative recipe"].RequiredItems.Add("Resin", 6);
            Fabric_Blackforest_Item["Alternative recipe"].RequiredItems.Add("ShardElder_TW", 2);
            Fabric_Blackforest_Item["Alternative recipe"].CraftAmount = 4;

            // Swamp fabric pairs brown and green yarn; its alternative uses 8 Ooze, 8 Guck and 2
            // ShardBonemass_TW for the same 4 bundles.
            var Fabric_Swamp_Item = new ItemManager.Item("warfarewizard", "FabricBundle_Swamp_TW");
            Fabric_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Fabric_Swamp_Item["Base recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Swamp_Item["Base recipe"].RequiredItems.Add("WoolYarn_Brown_TW", 2);
            Fabric_Swamp_Item["Base recipe"].RequiredItems.Add("WoolYarn_Green_TW", 2);
            Fabric_Swamp_Item["Base recipe"].CraftAmount = 4;
            Fabric_Swamp_Item["Alternative recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Swamp_Item["Alternative recipe"].RequiredItems.Add("Ooze", 8);
            Fabric_Swamp_Item["Alternative recipe"].RequiredItems.Add("Guck", 8);
            Fabric_Swamp_Item["Alternative recipe"].RequiredItems.Add("ShardBonemass_TW", 2);
            Fabric_Swamp_Item["Alternative recipe"].CraftAmount = 4;

            // Mountain fabric uses white and blue yarn; its alternative takes 4 WolfPelt, 4
            // WolfHairBundle and 2 ShardModer_TW.
            var Fabric_Mountain_Item = new ItemManager.Item("warfarewizard", "FabricBundle_Mountain_TW");
            Fabric_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Fabric_Mountain_Item["Base recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Mountain_Item["Base recipe"].RequiredItems.Add("WoolYarn_White_TW", 2);
            Fabric_Mountain_Item["Base recipe"].RequiredItems.Add("WoolYarn_Blue_TW", 2);
            Fabric_Mountain_Item["Base recipe"].CraftAmount = 4;
            Fabric_Mountain_Item["Alternative recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Mountain_Item["Alternative recipe"].RequiredItems.Add("WolfPelt", 4);
            Fabric_Mountain_Item["Alternative recipe"].RequiredItems.Add("WolfHairBundle", 4);
            Fabric_Mountain_Item["Alternative recipe"].RequiredItems.Add("ShardModer_TW", 2);
            Fabric_Mountain_Item["Alternative recipe"].CraftAmount = 4;

            // Plains fabric pairs black and red yarn; its alternative takes 4 LoxPelt, 4 Needle
            // and 2 ShardYagluth_TW.
            var Fabric_Plains_Item = new ItemManager.Item("warfarewizard", "FabricBundle_Plains_TW");
            Fabric_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            Fabric_Plains_Item["Base recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Plains_Item["Base recipe"].RequiredItems.Add("WoolYarn_Black_TW", 2);
            Fabric_Plains_Item["Base recipe"].RequiredItems.Add("WoolYarn_Red_TW", 2);
            Fabric_Plains_Item["Base recipe"].CraftAmount = 4;
            Fabric_Plains_Item["Alternative recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Plains_Item["Alternative recipe"].RequiredItems.Add("LoxPelt", 4);
            Fabric_Plains_Item["Alternative recipe"].RequiredItems.Add("Needle", 4);
            Fabric_Plains_Item["Alternative recipe"].RequiredItems.Add("ShardYagluth_TW", 2);
            Fabric_Plains_Item["Alternative recipe"].CraftAmount = 4;

            // Mistlands fabric pairs black and teal yarn. Its alternative needs only 2 Carapace
            // and 2 Softtissue alongside the 2 Queen shards.
            var Fabric_Mistlands_Item = new ItemManager.Item("warfarewizard", "FabricBundle_Mistlands_TW");
            Fabric_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            Fabric_Mistlands_Item["Base recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Mistlands_Item["Base recipe"].RequiredItems.Add("WoolYarn_Black_TW", 2);
            Fabric_Mistlands_Item["Base recipe"].RequiredItems.Add("WoolYarn_Teal_TW", 2);
            Fabric_Mistlands_Item["Base recipe"].CraftAmount = 4;
            Fabric_Mistlands_Item["Alternative recipe"].Crafting.Add("WeavingLoom_TW", 1);
            Fabric_Mistlands_Item["Alternative recipe"].RequiredItems.Add("Carapace", 2);
            Fabric_Mistlands_Item["Alternative recipe"].RequiredItems.Add("Softtissue", 2);
            Fabric_Mistlands_Item["Alternative recipe"].RequiredItems.Add("ShardQueen_TW", 2);
            Fabric_Mistlands_Item["Alternative recipe"].CraftAmount = 4;

            // The Black Forest arcane scroll is the first of five scroll tiers. Each later tier
            // has its own base recipe plus an upgrade recipe that consumes scrolls of the tier
            // before. One craft at ArcaneAnvil_TW level 1 takes 2 ShardElder_TW, 3 SurtlingCore
            // and 1 AncientSeed.
            var Scrollbase_Blackforest_item = new ItemManager.Item("warfarewizard", "ArcaneScroll_BlackForest_TW");
            Scrollbase_Blackforest_item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_Blackforest_item.Crafting.Add("ArcaneAnvil_TW", 1);
            Scrollbase_Blackforest_item.RequiredItems.Add("ShardElder_TW", 2);
            Scrollbase_Blackforest_item.RequiredItems.Add("SurtlingCore", 3);
            Scrollbase_Blackforest_item.RequiredItems.Add("AncientSeed", 1);
            Scrollbase_Blackforest_item.CraftAmount = 1;

            // Scroll recipes are named per tier, for example "ArcaneScroll Swamp base recipe",
            // rather than with the shared "Base recipe" strings the shards use.
            var Scrollbase_Swamp_item = new ItemManager.Item("warfarewizard", "ArcaneScroll_Swamp_TW");
            Scrollbase_Swamp_item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_Swamp_item["ArcaneScroll Swamp base recipe"].Crafting.Add("ArcaneAnvil_TW", 2);
            Scrollbase_Swamp_item["ArcaneScroll Swamp base recipe"].RequiredItems.Add("ShardBonemass_TW", 3);
            Scrollbase_Swamp_item["ArcaneScroll Swamp base recipe"].RequiredItems.Add("Guck", 8);
            Scrollbase_Swamp_item["ArcaneScroll Swamp base recipe"].RequiredItems.Add("Bloodbag", 3);
            Scrollbase_Swamp_item["ArcaneScroll Swamp base recipe"].CraftAmount = 1;
            // Swamp upgrade: 4 Black Forest scrolls make 1 Swamp scroll. By this route one Swamp
            // scroll costs 8 ShardElder_TW, 12 SurtlingCore and 4 AncientSeed, instead of the base
            // recipe's 3 ShardBonemass_TW, 8 Guck and 3 Bloodbag.
            Scrollbase_Swamp_item["ArcaneScroll Swamp-BF upgrade recipe"].Crafting.Add("ArcaneAnvil_TW", 2);
            Scrollbase_Swamp_item["ArcaneScroll Swamp-BF upgrade recipe"].RequiredItems.Add("ArcaneScroll_BlackForest_TW", 4);
            Scrollbase_Swamp_item["ArcaneScroll Swamp-BF upgrade recipe"].CraftAmount = 1;

            var Scrollbase_Mountain_item = new ItemManager.Item("warfarewizard", "ArcaneScroll_Mountain_TW");
            Scrollbase_Mountain_item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_Mountain_item["ArcaneScroll Mountain base recipe"].Crafting.Add("ArcaneAnvil_TW", 3);
            Scrollbase_Mountain_item["ArcaneScroll Mountain base recipe"].RequiredItems.Add("ShardModer_TW", 4);
            Scrollbase_Mountain_item["ArcaneScroll Mountain base recipe"].RequiredItems.Add("Crystal", 6);
            Scrollbase_Mountain_item["ArcaneScroll Mountain base recipe"].RequiredItems.Add("FreezeGland", 2);
            Scrollbase_Mountain_item["ArcaneScroll Mountain base recipe"].CraftAmount = 1;
            // From Mountain on, the upgrade rate is three to one: 3 Swamp scrolls give one
            // Mountain scroll, at the same anvil level (3) as the Mountain base recipe.
            Scrollbase_Mountain_item["ArcaneScroll Mountain-Swamp upgrade recipe"].Crafting.Add("ArcaneAnvil_TW", 3);
            Scrollbase_Mountain_item["ArcaneScroll Mountain-Swamp upgrade recipe"].RequiredItems.Add("ArcaneScroll_Swamp_TW", 3);
            Scrollbase_Mountain_item["ArcaneScroll Mountain-Swamp upgrade recipe"].CraftAmount = 1;

            var Scrollbase_Plains_item = new ItemManager.Item("warfarewizard", "ArcaneScroll_Plains_TW");
            Scrollbase_Plains_item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_Plains_item["ArcaneScroll Plains base recipe"].Crafting.Add("ArcaneAnvil_TW", 4);
            Scrollbase_Plains_item["ArcaneScroll Plains base recipe"].RequiredItems.Add("ShardYagluth_TW", 4);
            Scrollbase_Plains_item["ArcaneScroll Plains base recipe"].RequiredItems.Add("GoblinTotem", 2);
            Scrollbase_Plains_item["ArcaneScroll Plains base recipe"].RequiredItems.Add("Tar", 6);
            Scrollbase_Plains_item["ArcaneScroll Plains base recipe"].CraftAmount = 1;
            // Plains follows the three-to-one pattern at anvil level 4: 3 Mountain scrolls, or the
            // base recipe of 4 Yagluth shards, 2 GoblinTotem and 6 Tar.
            Scrollbase_Plains_item["ArcaneScroll Plains-Mountain upgrade recipe"].Crafting.Add("ArcaneAnvil_TW", 4);
            Scrollbase_Plains_item["ArcaneScroll Plains-Mountain upgrade recipe"].RequiredItems.Add("ArcaneScroll_Mountain_TW", 3);
            Scrollbase_Plains_item["ArcaneScroll Plains-Mountain upgrade recipe"].CraftAmount = 1;

            var Scrollbase_Mistlands_item = new ItemManager.Item("warfarewizard", "ArcaneScroll_Mistlands_TW");
            Scrollbase_Mistlands_item.Configurable = ItemManager.Configurability.Recipe;
            // The Mistlands base recipe sets a station and ingredients but no CraftAmount, so its
            // yield is whatever the library default is; the other scroll recipes set 1 explicitly.
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands base recipe"].Crafting.Add("ArcaneAnvil_TW", 4);
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands base recipe"].RequiredItems.Add("ShardQueen_TW", 4);
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands base recipe"].RequiredItems.Add("Eitr", 4);
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands base recipe"].RequiredItems.Add("Carapace", 4);
            // Chained upgrades multiply. One Mistlands scroll by this route is 3 Plains = 9
            // Mountain = 27 Swamp = 108 Black Forest scrolls, because the first step is four to
            // one. Both Mistlands recipes sit at anvil level 4, the same as Plains.
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands-Plains upgrade recipe"].Crafting.Add("ArcaneAnvil_TW", 4);
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands-Plains upgrade recipe"].RequiredItems.Add("ArcaneScroll_Plains_TW", 3);
            Scrollbase_Mistlands_item["ArcaneScroll Mistlands-Plains upgrade recipe"].CraftAmount = 1;

            // The buff scrolls combine finished scrolls of two tiers. The damage buff takes one
            // Swamp and one Plains scroll at anvil level 4 and yields 2, so each damage scroll
            // costs half a scroll of each tier.
            var Scrollbase_dmgbuff_Item = new ItemManager.Item("warfarewizard", "ArcaneScroll_DamageBuff_TW");
            Scrollbase_dmgbuff_Item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_dmgbuff_Item.Crafting.Add("ArcaneAnvil_TW", 4);
            Scrollbase_dmgbuff_Item.RequiredItems.Add("ArcaneScroll_Swamp_TW", 1);
            Scrollbase_dmgbuff_Item.RequiredItems.Add("ArcaneScroll_Plains_TW", 1);
            Scrollbase_dmgbuff_Item.CraftAmount = 2;

            // The speed buff pairs a Black Forest scroll with a Mountain scroll at anvil level 3,
            // also yielding 2.
            var Scrollbase_speedbuff_Item = new ItemManager.Item("warfarewizard", "ArcaneScroll_SpeedBuff_TW");
            Scrollbase_speedbuff_Item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_speedbuff_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            Scrollbase_speedbuff_Item.RequiredItems.Add("ArcaneScroll_BlackForest_TW", 1);
            Scrollbase_speedbuff_Item.RequiredItems.Add("ArcaneScroll_Mountain_TW", 1);
            Scrollbase_speedbuff_Item.CraftAmount = 2;

            // The jump buff consumes a whole Swamp scroll plus 6 Ooze for a single result, at
            // anvil level 2.
            var Scrollbase_Jumpbuff_Item = new ItemManager.Item("warfarewizard", "ArcaneScroll_JumpBuff_TW");
            Scrollbase_Jumpbuff_Item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_Jumpbuff_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            Scrollbase_Jumpbuff_Item.RequiredItems.Add("ArcaneScroll_Swamp_TW", 1);
            Scrollbase_Jumpbuff_Item.RequiredItems.Add("Ooze", 6);
            Scrollbase_Jumpbuff_Item.CraftAmount = 1;

            // The slowfall buff spends a Mountain scroll, 2 WolfClaw and 2 SurtlingCore for one
            // result, at anvil level 3.
            var Scrollbase_Slowfallbuff_Item = new ItemManager.Item("warfarewizard", "ArcaneScroll_SlowfallBuff_TW");
            Scrollbase_Slowfallbuff_Item.Configurable = ItemManager.Configurability.Recipe;
            Scrollbase_Slowfallbuff_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            Scrollbase_Slowfallbuff_Item.RequiredItems.Add("ArcaneScroll_Mountain_TW", 1);
            Scrollbase_Slowfallbuff_Item.RequiredItems.Add("WolfClaw", 2);
            Scrollbase_Slowfallbuff_Item.RequiredItems.Add("SurtlingCore", 2);
            Scrollbase_Slowfallbuff_Item.CraftAmount = 1;

            // Crafting stations are PieceManager build pieces placed from the "Warfare" category.
            // WizardTable_TW is the root: it needs only the game's Workbench, while the anvil,
            // loom, cauldron and the three extensions below all name WizardTable_TW as their
            // required station. It therefore has to be built before any of them.
            var WizardTable_TW = new PieceManager.BuildPiece("warfarewizard", "WizardTable_TW");
            WizardTable_TW.Category.Set("Warfare");
            WizardTable_TW.Crafting.Set(PieceManager.CraftingTable.Workbench);
            // The true third argument is the recover flag, so these materials come back when the
            // table is removed. The mushroom saplings pass false.
            WizardTable_TW.RequiredItems.Add("SurtlingCore", 5, true);
            WizardTable_TW.RequiredItems.Add("Bronze", 10, true);
            WizardTable_TW.RequiredItems.Add("RoundLog", 8, true);
            WizardTable_TW.RequiredItems.Add("TrollHide", 4, true);
            WizardTable_TW.RequiredItems.Add("BoneFragments", 6, true);
            // The table's CraftingStation component is stored in the WizardTable field for use
            // elsewhere in the class; GetComponent returns null if the prefab has no such
            // component, and the field is then null.
            WizardTable = WizardTable_TW.Prefab.GetComponent<CraftingStation>();

            // ArcaneAnvil_TW is where shards, enchanted woods, scrolls, rings, staff cores and
            // circlet variants are crafted. Its cost includes 2 ShardElder_TW, but ShardElder_TW
            // is itself an anvil recipe. The first two shards therefore have to come from
            // GreydwarfMage_TW drops.
            var ArcaneAnvil_TW = new PieceManager.BuildPiece("warfarewizard", "ArcaneAnvil_TW");
            ArcaneAnvil_TW.Category.Set("Warfare");
            // Crafting.Set with a string requires the custom WizardTable_TW station nearby, rather
            // than one of PieceManager's built-in CraftingTable values used for the table above.
            ArcaneAnvil_TW.Crafting.Set("WizardTable_TW");
            ArcaneAnvil_TW.RequiredItems.Add("Stone", 12, true);
            ArcaneAnvil_TW.RequiredItems.Add("SurtlingCore", 4, true);
            ArcaneAnvil_TW.RequiredItems.Add("ShardElder_TW", 2, true);
            // The anvil's component is stored as ArcaneForge, but recipes in this method never use
            // the field; they name the station by the string ArcaneAnvil_TW.
            ArcaneForge = ArcaneAnvil_TW.Prefab.GetComponent<CraftingStation>();

            // WeavingLoom_TW hosts every yarn and fabric recipe, all at level 1. Its cost uses
            // common materials and no shard, so it can be built before any shards exist.
            var WeavingLoom_TW = new PieceManager.BuildPiece("warfarewizard", "WeavingLoom_TW");
            WeavingLoom_TW.Category.Set("Warfare");
            WeavingLoom_TW.Crafting.Set("WizardTable_TW");
            WeavingLoom_TW.RequiredItems.Add("RoundLog", 12, true);
            WeavingLoom_TW.RequiredItems.Add("HardAntler", 2, true);
            WeavingLoom_TW.RequiredItems.Add("Thistle", 6, true);
            WeavingLoom_TW.RequiredItems.Add("BoneFragments", 3, true);
            WeavingLoom = WeavingLoom_TW.Prefab.GetComponent<CraftingStation>();

            // The PotionCauldron_TW cost includes 2 ShardBonemass_TW, so the ten potions crafted
            // at it (all at level 1) wait until the Bonemass tier is reached.
            var PotionCauldron_TW = new PieceManager.BuildPiece("warfarewizard", "PotionCauldron_TW");
            PotionCauldron_TW.Category.Set("Warfare");
            PotionCauldron_TW.Crafting.Set("WizardTable_TW");
            PotionCauldron_TW.RequiredItems.Add("Iron", 8, true);
            PotionCauldron_TW.RequiredItems.Add("Bronze", 4, true);
            PotionCauldron_TW.RequiredItems.Add("Guck", 8, true);
            PotionCauldron_TW.RequiredItems.Add("ShardBonemass_TW", 2, true);
            // As with the other stations, this field holds the prefab's CraftingStation component,
            // or null if the prefab has none.
            PotionCauldron = PotionCauldron_TW.Prefab.GetComponent<CraftingStation>();

            // Three more pieces, WizardTable_ext2_TW to WizardTable_ext4_TW, are also built at
            // WizardTable_TW. Unlike the four stations above, their components are not stored in
            // fields. Their shard costs climb with tier: 2 Bonemass, 2 Moder, then 4 Yagluth.
            var WizardTable_TW_ext2 = new PieceManager.BuildPiece("warfarewizard", "WizardTable_ext2_TW");
            WizardTable_TW_ext2.Category.Set("Warfare");
            WizardTable_TW_ext2.Crafting.Set("WizardTable_TW");
            WizardTable_TW_ext2.RequiredItems.Add("WitheredBone", 4, true);
            WizardTable_TW_ext2.RequiredItems.Add("ElderBark", 10, true);
            WizardTable_TW_ext2.RequiredItems.Add("Ooze", 3, true);
            WizardTable_TW_ext2.RequiredItems.Add("ShardBonemass_TW", 2, true);

            var WizardTable_TW_ext3 = new PieceManager.BuildPiece("warfarewizard", "WizardTable_ext3_TW");
            WizardTable_TW_ext3.Category.Set("Warfare");
            WizardTable_TW_ext3.Crafting.Set("WizardTable_TW");
            WizardTable_TW_ext3.RequiredItems.Add("Crystal", 7, true);
            WizardTable_TW_ext3.RequiredItems.Add("FineWood", 12, true);
            WizardTable_TW_ext3.RequiredItems.Add("Obsidian", 5, true);
            WizardTable_TW_ext3.RequiredItems.Add("ShardModer_TW", 2, true);

            var WizardTable_TW_ext4 = new PieceManager.BuildPiece("warfarewizard", "WizardTable_ext4_TW");
            WizardTable_TW_ext4.Category.Set("Warfare");
            WizardTable_TW_ext4.Crafting.Set("WizardTable_TW");
            WizardTable_TW_ext4.RequiredItems.Add("Tar", 12, true);
            WizardTable_TW_ext4.RequiredItems.Add("GoblinTotem", 3, true);
            WizardTable_TW_ext4.RequiredItems.Add("TrophySkeleton", 3, true);
            WizardTable_TW_ext4.RequiredItems.Add("ShardYagluth_TW", 4, true);


            // Foods are crafted at the game's own Cauldron, reached through
            // ItemManager.CraftingTable. The required cauldron level rises with biome: 1 for these
            // Witcheye dishes, 2 for Deathcap, 3 for Wizardbutter and 4 for Devilstongue. Each
            // mushroom kind is therefore first usable for food at its own tier.
            var ShroomSoup_Blackforest_Item = new ItemManager.Item("warfarewizard", "ShroomSoupBlackForest_TW");
            ShroomSoup_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            ShroomSoup_Blackforest_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 1);
            ShroomSoup_Blackforest_Item.RequiredItems.Add("MushroomWitcheye_TW", 3);
            ShroomSoup_Blackforest_Item.RequiredItems.Add("Mushroom", 4);
            ShroomSoup_Blackforest_Item.RequiredItems.Add("RawMeat", 2);
            ShroomSoup_Blackforest_Item.CraftAmount = 1;

            // The Black Forest eitr plate shares the three Witcheye of the soup above but swaps
            // the meat for DeerMeat and adds Blueberries and a Thistle.
            var EitrPlate_Blackforest_Item = new ItemManager.Item("warfarewizard", "EitrPlateBlackForest_TW");
            EitrPlate_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            EitrPlate_Blackforest_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 1);
            EitrPlate_Blackforest_Item.RequiredItems.Add("MushroomWitcheye_TW", 3);
            EitrPlate_Blackforest_Item.RequiredItems.Add("DeerMeat", 2);
            EitrPlate_Blackforest_Item.RequiredItems.Add("Blueberries", 2);
            EitrPlate_Blackforest_Item.RequiredItems.Add("Thistle", 1);
            EitrPlate_Blackforest_Item.CraftAmount = 1;

            // The berry candy uses the fewest Witcheye of the three Black Forest dishes (2) and
            // the most Honey (6).
            var BerryCandyBF_Item = new ItemManager.Item("warfarewizard", "BerryCandyBlackForest_TW");
            BerryCandyBF_Item.Configurable = ItemManager.Configurability.Recipe;
            BerryCandyBF_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 1);
            BerryCandyBF_Item.RequiredItems.Add("MushroomWitcheye_TW", 2);
            BerryCandyBF_Item.RequiredItems.Add("Blueberries", 4);
            BerryCandyBF_Item.RequiredItems.Add("Honey", 6);
            BerryCandyBF_Item.CraftAmount = 1;

            //Mushroomsoup_Swamp_TW
            var ShroomSoup_Swamp_Item = new ItemManager.Item("warfarewizard", "ShroomSoupSwamp_TW");
            // Swamp dishes move to cauldron level 2 and switch to MushroomDeathcap_TW; the soup
            // takes 2 of them with Carrot and Entrails.
            ShroomSoup_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            ShroomSoup_Swamp_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 2);
            ShroomSoup_Swamp_Item.RequiredItems.Add("MushroomDeathcap_TW", 2);
            ShroomSoup_Swamp_Item.RequiredItems.Add("Carrot", 2);
            ShroomSoup_Swamp_Item.RequiredItems.Add("Entrails", 3);
            ShroomSoup_Swamp_Item.CraftAmount = 1;

            var EitrPlate_Swamp_Item = new ItemManager.Item("warfarewizard", "EitrPlateSwamp_TW");
            EitrPlate_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            EitrPlate_Swamp_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 2);
            EitrPlate_Swamp_Item.RequiredItems.Add("MushroomDeathcap_TW", 3);
            EitrPlate_Swamp_Item.RequiredItems.Add("Entrails", 3);
            EitrPlate_Swamp_Item.RequiredItems.Add("Turnip", 2);
            EitrPlate_Swamp_Item.RequiredItems.Add("Bloodbag", 2);
            EitrPlate_Swamp_Item.CraftAmount = 1;

            // The jelly cake completes the Swamp set with Ooze and Honey alongside three Deathcap.
            var Jelly_Swamp_Item = new ItemManager.Item("warfarewizard", "JellyCakeSwamp_TW");
            Jelly_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Jelly_Swamp_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 2);
            Jelly_Swamp_Item.RequiredItems.Add("MushroomDeathcap_TW", 3);
            Jelly_Swamp_Item.RequiredItems.Add("Ooze", 2);
            Jelly_Swamp_Item.RequiredItems.Add("Honey", 3);
            Jelly_Swamp_Item.CraftAmount = 1;

            // Mountain dishes need cauldron level 3 and are built on MushroomWizardbutter_TW plus
            // WolfMeat or FreezeGland.
            var Shroomsoup_Mountain_Item = new ItemManager.Item("warfarewizard", "ShroomSoupMountain_TW");
            Shroomsoup_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Shroomsoup_Mountain_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 3);
            Shroomsoup_Mountain_Item.RequiredItems.Add("MushroomWizardbutter_TW", 2);
            Shroomsoup_Mountain_Item.RequiredItems.Add("Onion", 2);
            Shroomsoup_Mountain_Item.RequiredItems.Add("WolfMeat", 2);
            Shroomsoup_Mountain_Item.CraftAmount = 1;

            var EitrPlate_Mountain_Item = new ItemManager.Item("warfarewizard", "EitrPlateMountain_TW");
            EitrPlate_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            EitrPlate_Mountain_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 3);
            EitrPlate_Mountain_Item.RequiredItems.Add("MushroomWizardbutter_TW", 3);
            EitrPlate_Mountain_Item.RequiredItems.Add("WolfMeat", 3);
            EitrPlate_Mountain_Item.RequiredItems.Add("Onion", 2);
            EitrPlate_Mountain_Item.RequiredItems.Add("SerpentMeat", 1);
            EitrPlate_Mountain_Item.CraftAmount = 1;

            // The local's name mentions honeycomb candy, but the item registered is
            // IceHornMountain_TW; as elsewhere, the string decides what is created.
            var Honeycombcandy_mountain_Item = new ItemManager.Item("warfarewizard", "IceHornMountain_TW");
            Honeycombcandy_mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Honeycombcandy_mountain_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 3);
            Honeycombcandy_mountain_Item.RequiredItems.Add("MushroomWizardbutter_TW", 3);
            Honeycombcandy_mountain_Item.RequiredItems.Add("FreezeGland", 1);
            Honeycombcandy_mountain_Item.RequiredItems.Add("Honey", 4);
            Honeycombcandy_mountain_Item.CraftAmount = 1;

            //Mushroomsoup_Plains
            var Shroomsoup_Plains_Item = new ItemManager.Item("warfarewizard", "ShroomSoupPlains_TW");
            Shroomsoup_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            // Plains dishes need cauldron level 4, the highest cauldron level in this method, and
            // use MushroomDevilstongue_TW.
            Shroomsoup_Plains_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 4);
            Shroomsoup_Plains_Item.RequiredItems.Add("MushroomDevilstongue_TW", 3);
            Shroomsoup_Plains_Item.RequiredItems.Add("Barley", 2);
            Shroomsoup_Plains_Item.RequiredItems.Add("LoxMeat", 2);
            Shroomsoup_Plains_Item.CraftAmount = 1;

            var EitrPlate_Plains_Item = new ItemManager.Item("warfarewizard", "EitrPlatePlains_TW");
            EitrPlate_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            EitrPlate_Plains_Item.Crafting.Add(ItemManager.CraftingTable.Cauldron, 4);
            EitrPlate_Plains_Item.RequiredItems.Add("MushroomDevilstongue_TW", 3);
            EitrPlate_Plains_Item.RequiredItems.Add("LoxMeat", 3);
            EitrPlate_Plains_Item.RequiredItems.Add("Cloudberry", 2);
            EitrPlate_Plains_Item.RequiredItems.Add("BarleyFlour", 1);
            EitrPlate_Plains_Item.CraftAmount = 1;

            // The uncooked cake is made at the game's PrepTable and yields 2 per craft. Despite
            // the local's Swamp name, it registers UncookedBerryCakePlains_TW.
            var BerryCake_Swamp_Item = new ItemManager.Item("warfarewizard", "UncookedBerryCakePlains_TW");
            BerryCake_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            BerryCake_Swamp_Item.Crafting.Add(ItemManager.CraftingTable.PrepTable, 1);
            BerryCake_Swamp_Item.RequiredItems.Add("Cloudberry", 8);
            BerryCake_Swamp_Item.RequiredItems.Add("MushroomDevilstongue_TW", 4);
            BerryCake_Swamp_Item.RequiredItems.Add("Honey", 8);
            BerryCake_Swamp_Item.RequiredItems.Add("BarleyFlour", 4);
            BerryCake_Swamp_Item.CraftAmount = 2;

            // The baked cake has no crafting recipe of its own.
            var BerryCake_Plains_Item = new ItemManager.Item("warfarewizard", "BerryCakePlains_TW");
            BerryCake_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            // Adds the pair of uncooked and baked prefabs to ovens. Both Item objects are
            // constructed before this line because the pair is built from their Prefab properties.
            ovens.Add(BerryCake_Swamp_Item.Prefab, BerryCake_Plains_Item.Prefab);

            // Mead bases are brewed at the game's MeadCauldron level 1 from 3 MeadTasty, 5 of the
            // tier's mushroom and 10 Honey. No CraftAmount is set, so the yield is the library
            // default.
            var MeadBase_EitrtBlackForest = new ItemManager.Item("warfarewizard", "MeadBaseEitrBlackForest_TW");
            MeadBase_EitrtBlackForest.Configurable = ItemManager.Configurability.Recipe;
            MeadBase_EitrtBlackForest.Crafting.Add(ItemManager.CraftingTable.MeadCauldron, 1);
            MeadBase_EitrtBlackForest.RequiredItems.Add("MeadTasty", 3);
            MeadBase_EitrtBlackForest.RequiredItems.Add("MushroomWitcheye_TW", 5);
            MeadBase_EitrtBlackForest.RequiredItems.Add("Honey", 10);

            // The finished eitr mead has no crafting recipe of its own.
            var MeadEitr_BlackForest = new ItemManager.Item("warfarewizard", "MeadEitrBlackForest_TW");
            MeadEitr_BlackForest.Configurable = ItemManager.Configurability.Recipe;
            // The finished mead is paired with its base in fermenters, the same way the cake pair
            // went into ovens. MeadEitrBlackForest_TW is later consumed by
            // PotionRejuvenationMinor_TW.
            fermenters.Add(MeadBase_EitrtBlackForest.Prefab, MeadEitr_BlackForest.Prefab);

            var MeadBase_EitrtMountain = new ItemManager.Item("warfarewizard", "MeadBaseEitrMountain_TW");
            MeadBase_EitrtMountain.Configurable = ItemManager.Configurability.Recipe;
            MeadBase_EitrtMountain.Crafting.Add(ItemManager.CraftingTable.MeadCauldron, 1);
            MeadBase_EitrtMountain.RequiredItems.Add("MeadTasty", 3);
            MeadBase_EitrtMountain.RequiredItems.Add("MushroomWizardbutter_TW", 5);
            MeadBase_EitrtMountain.RequiredItems.Add("Honey", 10);

            // The Mountain mead, too, has no crafting recipe of its own.
            var MeadEitr_Mountain = new ItemManager.Item("warfarewizard", "MeadEitrMountain_TW");
            MeadEitr_Mountain.Configurable = ItemManager.Configurability.Recipe;
            // The Mountain pair is added to fermenters in the same way; MeadEitrMountain_TW is
            // what PotionRejuvenationMedium_TW consumes.
            fermenters.Add(MeadBase_EitrtMountain.Prefab, MeadEitr_Mountain.Prefab);

            // Potions are crafted at the mod's PotionCauldron_TW, always at level 1. Each takes
            // shards of one tier plus mushrooms. Eight of the ten yield 3 per craft; Speed and
            // Stoneskin yield 2.
            var Lumberjack_Potion_Item = new ItemManager.Item("warfarewizard", "PotionLumberjack_TW");
            Lumberjack_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Lumberjack_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Lumberjack_Potion_Item.RequiredItems.Add("ShardElder_TW", 2);
            Lumberjack_Potion_Item.RequiredItems.Add("MushroomWitcheye_TW", 4);
            Lumberjack_Potion_Item.RequiredItems.Add("AncientSeed", 1);
            Lumberjack_Potion_Item.RequiredItems.Add("Thistle", 2);
            Lumberjack_Potion_Item.CraftAmount = 3;

            // The miner potion draws on the Swamp tier: Bonemass shards, Deathcap, BoneFragments
            // and Blueberries.
            var Miner_Potion_Item = new ItemManager.Item("warfarewizard", "PotionMiner_TW");
            Miner_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Miner_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Miner_Potion_Item.RequiredItems.Add("ShardBonemass_TW", 2);
            Miner_Potion_Item.RequiredItems.Add("MushroomDeathcap_TW", 4);
            Miner_Potion_Item.RequiredItems.Add("BoneFragments", 6);
            Miner_Potion_Item.RequiredItems.Add("Blueberries", 6);
            Miner_Potion_Item.CraftAmount = 3;

            // The aquatic potion combines Moder shards with Wizardbutter, FishRaw and Chitin.
            var Aquatic_Potion_Item = new ItemManager.Item("warfarewizard", "PotionAquatic_TW");
            Aquatic_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Aquatic_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Aquatic_Potion_Item.RequiredItems.Add("ShardModer_TW", 2);
            Aquatic_Potion_Item.RequiredItems.Add("MushroomWizardbutter_TW", 3);
            Aquatic_Potion_Item.RequiredItems.Add("FishRaw", 6);
            Aquatic_Potion_Item.RequiredItems.Add("Chitin", 2);
            Aquatic_Potion_Item.CraftAmount = 3;

            // The sneak potion is the one potion that mixes two mushroom kinds from adjacent
            // tiers, Witcheye and Deathcap.
            var Sneak_Potion_Item = new ItemManager.Item("warfarewizard", "PotionSneak_TW");
            Sneak_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Sneak_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Sneak_Potion_Item.RequiredItems.Add("ShardBonemass_TW", 2);
            Sneak_Potion_Item.RequiredItems.Add("MushroomWitcheye_TW", 3);
            Sneak_Potion_Item.RequiredItems.Add("MushroomDeathcap_TW", 3);
            Sneak_Potion_Item.RequiredItems.Add("Carrot", 3);
            Sneak_Potion_Item.CraftAmount = 3;

            // The local is spelled Strenght_Potion_Item, but the string registers PotionOx_TW, and
            // it is the string that identifies the item everywhere else.
            var Strenght_Potion_Item = new ItemManager.Item("warfarewizard", "PotionOx_TW");
            Strenght_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Strenght_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Strenght_Potion_Item.RequiredItems.Add("ShardElder_TW", 2);
            Strenght_Potion_Item.RequiredItems.Add("MushroomWitcheye_TW", 3);
            Strenght_Potion_Item.RequiredItems.Add("Bloodbag", 6);
            Strenght_Potion_Item.RequiredItems.Add("Carrot", 4);
            Strenght_Potion_Item.CraftAmount = 3;

            // The skills potion mixes Wizardbutter and Devilstongue with three Moder shards and
            // Cloudberry.
            var Skills_Potion_Item = new ItemManager.Item("warfarewizard", "PotionSkills_TW");
            Skills_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Skills_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Skills_Potion_Item.RequiredItems.Add("ShardModer_TW", 3);
            Skills_Potion_Item.RequiredItems.Add("MushroomWizardbutter_TW", 3);
            Skills_Potion_Item.RequiredItems.Add("MushroomDevilstongue_TW", 3);
            Skills_Potion_Item.RequiredItems.Add("Cloudberry", 4);
            Skills_Potion_Item.CraftAmount = 3;

            // The speed potion needs Yagluth shards and yields only 2 per craft.
            var Speed_Potion_Item = new ItemManager.Item("warfarewizard", "PotionSpeed_TW");
            Speed_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Speed_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Speed_Potion_Item.RequiredItems.Add("ShardYagluth_TW", 2);
            Speed_Potion_Item.RequiredItems.Add("MushroomDevilstongue_TW", 4);
            Speed_Potion_Item.RequiredItems.Add("Cloudberry", 4);
            Speed_Potion_Item.RequiredItems.Add("Guck", 8);
            Speed_Potion_Item.CraftAmount = 2;

            // Stoneskin is the costliest potion here: 4 Yagluth shards, 6 Devilstongue, 14 Stone
            // and 8 Obsidian for 2 potions.
            var Stoneskin_Potion_Item = new ItemManager.Item("warfarewizard", "PotionStoneskin_TW");
            Stoneskin_Potion_Item.Configurable = ItemManager.Configurability.Recipe;
            Stoneskin_Potion_Item.Crafting.Add("PotionCauldron_TW", 1);
            Stoneskin_Potion_Item.RequiredItems.Add("ShardYagluth_TW", 4);
            Stoneskin_Potion_Item.RequiredItems.Add("MushroomDevilstongue_TW", 6);
            Stoneskin_Potion_Item.RequiredItems.Add("Stone", 14);
            Stoneskin_Potion_Item.RequiredItems.Add("Obsidian", 8);
            Stoneskin_Potion_Item.CraftAmount = 2;

            // Minor rejuvenation mixes two of the game's meads with two MeadEitrBlackForest_TW.
            // Those come only from the fermenter pairing above, which in turn starts from
            // MeadBaseEitrBlackForest_TW. Per craft of 3 potions: 2 Bonemass shards, 2 health
            // meads, 2 stamina meads and 2 fermented eitr meads.
            var PotionRejuvanationMinor_Item = new ItemManager.Item("warfarewizard", "PotionRejuvenationMinor_TW");
            PotionRejuvanationMinor_Item.Configurable = ItemManager.Configurability.Recipe;
            PotionRejuvanationMinor_Item.Crafting.Add("PotionCauldron_TW", 1);
            PotionRejuvanationMinor_Item.RequiredItems.Add("ShardBonemass_TW", 2);
            PotionRejuvanationMinor_Item.RequiredItems.Add("MeadHealthMinor", 2);
            PotionRejuvanationMinor_Item.RequiredItems.Add("MeadStaminaMinor", 2);
            PotionRejuvanationMinor_Item.RequiredItems.Add("MeadEitrBlackForest_TW", 2);
            PotionRejuvanationMinor_Item.CraftAmount = 3;

            // The medium version swaps in the Mountain eitr mead and Yagluth shards, so it depends
            // on the second fermenter pairing.
            var PotionRejuvanationMedium_Item = new ItemManager.Item("warfarewizard", "PotionRejuvenationMedium_TW");
            PotionRejuvanationMedium_Item.Configurable = ItemManager.Configurability.Recipe;
            PotionRejuvanationMedium_Item.Crafting.Add("PotionCauldron_TW", 1);
            PotionRejuvanationMedium_Item.RequiredItems.Add("ShardYagluth_TW", 2);
            PotionRejuvanationMedium_Item.RequiredItems.Add("MeadHealthMedium", 2);
            PotionRejuvanationMedium_Item.RequiredItems.Add("MeadStaminaMedium", 2);
            PotionRejuvanationMedium_Item.RequiredItems.Add("MeadEitrMountain_TW", 2);
            PotionRejuvanationMedium_Item.CraftAmount = 3;

            // Rings rise one ArcaneAnvil_TW level per tier up to 4. The first four each take 4
            // shards of the tier, 4 of the tier's metal and one extra material.
            var RingofTrip_Blackforest_Item = new ItemManager.Item("warfarewizard", "RingBlackForest_TW");
            RingofTrip_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            RingofTrip_Blackforest_Item.Crafting.Add("ArcaneAnvil_TW", 1);
            RingofTrip_Blackforest_Item.RequiredItems.Add("ShardElder_TW", 4);
            RingofTrip_Blackforest_Item.RequiredItems.Add("Bronze", 4);
            RingofTrip_Blackforest_Item.RequiredItems.Add("Ruby", 2);
            RingofTrip_Blackforest_Item.CraftAmount = 1;

            // The Swamp ring follows the pattern at anvil level 2, with Iron as its metal and
            // WitheredBone as its extra material.
            var RingofTrip_Swamp_Item = new ItemManager.Item("warfarewizard", "RingSwamp_TW");
            RingofTrip_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            RingofTrip_Swamp_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            RingofTrip_Swamp_Item.RequiredItems.Add("ShardBonemass_TW", 4);
            RingofTrip_Swamp_Item.RequiredItems.Add("Iron", 4);
            RingofTrip_Swamp_Item.RequiredItems.Add("WitheredBone", 2);
            RingofTrip_Swamp_Item.CraftAmount = 1;

            // The Mountain ring uses Silver and WolfClaw at anvil level 3.
            var RingofTrip_Mountain_Item = new ItemManager.Item("warfarewizard", "RingMountain_TW");
            RingofTrip_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            RingofTrip_Mountain_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            RingofTrip_Mountain_Item.RequiredItems.Add("ShardModer_TW", 4);
            RingofTrip_Mountain_Item.RequiredItems.Add("Silver", 4);
            RingofTrip_Mountain_Item.RequiredItems.Add("WolfClaw", 2);
            RingofTrip_Mountain_Item.CraftAmount = 1;

            // The Plains ring adds a TrophyGrowth to the usual shard, metal and extra at anvil
            // level 4.
            var RingofTrip_Plains_Item = new ItemManager.Item("warfarewizard", "RingPlains_TW");
            RingofTrip_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            RingofTrip_Plains_Item.Crafting.Add("ArcaneAnvil_TW", 4);
            RingofTrip_Plains_Item.RequiredItems.Add("ShardYagluth_TW", 4);
            RingofTrip_Plains_Item.RequiredItems.Add("BlackMetal", 4);
            RingofTrip_Plains_Item.RequiredItems.Add("GoblinTotem", 2);
            RingofTrip_Plains_Item.RequiredItems.Add("TrophyGrowth", 1);
            RingofTrip_Plains_Item.CraftAmount = 1;

            // The Mistlands ring is the only ring without a shard. It takes Carapace, a Bilebag,
            // Softtissue and a TrophyTick, at anvil level 4 like Plains.
            var RingofTrip_Mistlands_Item = new ItemManager.Item("warfarewizard", "RingMistlands_TW");
            RingofTrip_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            RingofTrip_Mistlands_Item.Crafting.Add("ArcaneAnvil_TW", 4);
            RingofTrip_Mistlands_Item.RequiredItems.Add("Carapace", 4);
            RingofTrip_Mistlands_Item.RequiredItems.Add("Bilebag", 1);
            RingofTrip_Mistlands_Item.RequiredItems.Add("Softtissue", 4);
            RingofTrip_Mistlands_Item.RequiredItems.Add("TrophyTick", 1);
            RingofTrip_Mistlands_Item.CraftAmount = 1;

            // Circlets start from a plain base per material, crafted at WizardTable_TW from the
            // material alone. The table level rises by material: 3 bronze, 4 iron, 5 silver, 6
            // black metal, 7 carapace. Four variants of each base (Stamina, Elemental, Hunter,
            // Sneak) then consume it at the anvil. The bases have no upgrade costs.
            var HelmetCirclet_Bronze_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBronze_TW");
            HelmetCirclet_Bronze_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Bronze_Item.Crafting.Add("WizardTable_TW", 3);
            HelmetCirclet_Bronze_Item.RequiredItems.Add("Bronze", 6);
            HelmetCirclet_Bronze_Item.CraftAmount = 1;

            // Each bronze variant is crafted at ArcaneAnvil_TW level 2 from one
            // HelmetCircletBronze_TW, a Ruby, Elder shards and one distinguishing material:
            // Thistle here, then SurtlingCore, BoneFragments or TrollHide.
            var HelmetCirclet_Bronze_Stamina_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBronze_Stamina_TW");
            HelmetCirclet_Bronze_Stamina_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Bronze_Stamina_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            HelmetCirclet_Bronze_Stamina_Item.RequiredItems.Add("HelmetCircletBronze_TW", 1);
            HelmetCirclet_Bronze_Stamina_Item.RequiredItems.Add("Ruby", 1);
            HelmetCirclet_Bronze_Stamina_Item.RequiredItems.Add("ShardElder_TW", 4);
            HelmetCirclet_Bronze_Stamina_Item.RequiredItems.Add("Thistle", 4);
            // RequiredUpgradeItems is the cost of each quality upgrade, separate from the first
            // craft. For all four bronze variants it is 4 Bronze, 1 ShardElder_TW and an
            // Upgrader1Armor.
            HelmetCirclet_Bronze_Stamina_Item.RequiredUpgradeItems.Add("Bronze", 4);
            HelmetCirclet_Bronze_Stamina_Item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            // The upgrader token is added with amount 1 and two further arguments, 0 and true, the
            // same on every Upgrader entry in this method. The token tier follows the material: 1
            // for bronze up to 5 for carapace, and 1 to 5 for the staffs' Upgrader*Weapon tokens.
            HelmetCirclet_Bronze_Stamina_Item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            HelmetCirclet_Bronze_Stamina_Item.CraftAmount = 1;
            // QualityResultAmountMultiplier is set to 0.0 on every item in this method that has
            // RequiredUpgradeItems, and on none of the others.
            HelmetCirclet_Bronze_Stamina_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Bronze_Elemental_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBronze_Elemental_TW");
            HelmetCirclet_Bronze_Elemental_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Bronze_Elemental_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            HelmetCirclet_Bronze_Elemental_Item.RequiredItems.Add("HelmetCircletBronze_TW", 1);
            HelmetCirclet_Bronze_Elemental_Item.RequiredItems.Add("Ruby", 1);
            HelmetCirclet_Bronze_Elemental_Item.RequiredItems.Add("ShardElder_TW", 3);
            HelmetCirclet_Bronze_Elemental_Item.RequiredItems.Add("SurtlingCore", 2);
            HelmetCirclet_Bronze_Elemental_Item.RequiredUpgradeItems.Add("Bronze", 4);
            HelmetCirclet_Bronze_Elemental_Item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            HelmetCirclet_Bronze_Elemental_Item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            HelmetCirclet_Bronze_Elemental_Item.CraftAmount = 1;
            HelmetCirclet_Bronze_Elemental_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Bronze_Hunter_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBronze_Hunter_TW");
            HelmetCirclet_Bronze_Hunter_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Bronze_Hunter_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            HelmetCirclet_Bronze_Hunter_Item.RequiredItems.Add("HelmetCircletBronze_TW", 1);
            HelmetCirclet_Bronze_Hunter_Item.RequiredItems.Add("Ruby", 1);
            HelmetCirclet_Bronze_Hunter_Item.RequiredItems.Add("ShardElder_TW", 3);
            HelmetCirclet_Bronze_Hunter_Item.RequiredItems.Add("BoneFragments", 6);
            HelmetCirclet_Bronze_Hunter_Item.RequiredUpgradeItems.Add("Bronze", 4);
            HelmetCirclet_Bronze_Hunter_Item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            HelmetCirclet_Bronze_Hunter_Item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            HelmetCirclet_Bronze_Hunter_Item.CraftAmount = 1;
            HelmetCirclet_Bronze_Hunter_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Bronze_Sneak_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBronze_Sneak_TW");
            HelmetCirclet_Bronze_Sneak_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Bronze_Sneak_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            HelmetCirclet_Bronze_Sneak_Item.RequiredItems.Add("HelmetCircletBronze_TW", 1);
            HelmetCirclet_Bronze_Sneak_Item.RequiredItems.Add("Ruby", 1);
            HelmetCirclet_Bronze_Sneak_Item.RequiredItems.Add("ShardElder_TW", 3);
            HelmetCirclet_Bronze_Sneak_Item.RequiredItems.Add("TrollHide", 3);
            HelmetCirclet_Bronze_Sneak_Item.RequiredUpgradeItems.Add("Bronze", 4);
            HelmetCirclet_Bronze_Sneak_Item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            HelmetCirclet_Bronze_Sneak_Item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            HelmetCirclet_Bronze_Sneak_Item.CraftAmount = 1;
            HelmetCirclet_Bronze_Sneak_Item.QualityResultAmountMultiplier = 0.0f;

            // The iron base circlet needs table level 4 and 10 Iron.
            var HelmetCirclet_Iron_Item = new ItemManager.Item("warfarewizard", "HelmetCircletIron_TW");
            HelmetCirclet_Iron_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Iron_Item.Crafting.Add("WizardTable_TW", 4);
            HelmetCirclet_Iron_Item.RequiredItems.Add("Iron", 10);
            HelmetCirclet_Iron_Item.CraftAmount = 1;

            // Iron variants move to anvil level 3, each with 4 WitheredBone, 4 Bonemass shards and
            // one distinguishing material (Ooze, Root, Bloodbag or Entrails). Each variant's
            // upgrade is 5 Iron, 2 Bonemass shards, one unit of its own material and an
            // Upgrader2Armor.
            var HelmetCirclet_Iron_Stamina_Item = new ItemManager.Item("warfarewizard", "HelmetCircletIron_Stamina_TW");
            HelmetCirclet_Iron_Stamina_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Iron_Stamina_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Iron_Stamina_Item.RequiredItems.Add("HelmetCircletIron_TW", 1);
            HelmetCirclet_Iron_Stamina_Item.RequiredItems.Add("WitheredBone", 4);
            HelmetCirclet_Iron_Stamina_Item.RequiredItems.Add("ShardBonemass_TW", 4);
            HelmetCirclet_Iron_Stamina_Item.RequiredItems.Add("Ooze", 6);
            HelmetCirclet_Iron_Stamina_Item.RequiredUpgradeItems.Add("Iron", 5);
            HelmetCirclet_Iron_Stamina_Item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            HelmetCirclet_Iron_Stamina_Item.RequiredUpgradeItems.Add("Ooze", 1);
            HelmetCirclet_Iron_Stamina_Item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            HelmetCirclet_Iron_Stamina_Item.CraftAmount = 1;
            HelmetCirclet_Iron_Stamina_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Iron_Elemental_Item = new ItemManager.Item("warfarewizard", "HelmetCircletIron_Elemental_TW");
            HelmetCirclet_Iron_Elemental_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Iron_Elemental_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Iron_Elemental_Item.RequiredItems.Add("HelmetCircletIron_TW", 1);
            HelmetCirclet_Iron_Elemental_Item.RequiredItems.Add("WitheredBone", 4);
            HelmetCirclet_Iron_Elemental_Item.RequiredItems.Add("ShardBonemass_TW", 4);
            HelmetCirclet_Iron_Elemental_Item.RequiredItems.Add("Root", 6);
            HelmetCirclet_Iron_Elemental_Item.RequiredUpgradeItems.Add("Iron", 5);
            HelmetCirclet_Iron_Elemental_Item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            HelmetCirclet_Iron_Elemental_Item.RequiredUpgradeItems.Add("Root", 1);
            HelmetCirclet_Iron_Elemental_Item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            HelmetCirclet_Iron_Elemental_Item.CraftAmount = 1; 
            HelmetCirclet_Iron_Elemental_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Iron_Hunter_Item = new ItemManager.Item("warfarewizard", "HelmetCircletIron_Hunter_TW");
            HelmetCirclet_Iron_Hunter_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Iron_Hunter_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Iron_Hunter_Item.RequiredItems.Add("HelmetCircletIron_TW", 1);
            HelmetCirclet_Iron_Hunter_Item.RequiredItems.Add("WitheredBone", 4);
            HelmetCirclet_Iron_Hunter_Item.RequiredItems.Add("ShardBonemass_TW", 4);
            HelmetCirclet_Iron_Hunter_Item.RequiredItems.Add("Bloodbag", 6);
            HelmetCirclet_Iron_Hunter_Item.RequiredUpgradeItems.Add("Iron", 5);
            HelmetCirclet_Iron_Hunter_Item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            HelmetCirclet_Iron_Hunter_Item.RequiredUpgradeItems.Add("Bloodbag", 1);
            HelmetCirclet_Iron_Hunter_Item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            HelmetCirclet_Iron_Hunter_Item.CraftAmount = 1;
            HelmetCirclet_Iron_Hunter_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Iron_Sneak_Item = new ItemManager.Item("warfarewizard", "HelmetCircletIron_Sneak_TW");
            HelmetCirclet_Iron_Sneak_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Iron_Sneak_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Iron_Sneak_Item.RequiredItems.Add("HelmetCircletIron_TW", 1);
            HelmetCirclet_Iron_Sneak_Item.RequiredItems.Add("WitheredBone", 4);
            HelmetCirclet_Iron_Sneak_Item.RequiredItems.Add("ShardBonemass_TW", 4);
            HelmetCirclet_Iron_Sneak_Item.RequiredItems.Add("Entrails", 8);
            HelmetCirclet_Iron_Sneak_Item.RequiredUpgradeItems.Add("Iron", 5);
            HelmetCirclet_Iron_Sneak_Item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            HelmetCirclet_Iron_Sneak_Item.RequiredUpgradeItems.Add("Entrails", 1);
            HelmetCirclet_Iron_Sneak_Item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            HelmetCirclet_Iron_Sneak_Item.CraftAmount = 1;
            HelmetCirclet_Iron_Sneak_Item.QualityResultAmountMultiplier = 0.0f;

            // The silver base circlet needs table level 5 and 12 Silver.
            var HelmetCirclet_Silver_Item = new ItemManager.Item("warfarewizard", "HelmetCircletSilver_TW");
            HelmetCirclet_Silver_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Silver_Item.Crafting.Add("WizardTable_TW", 5);
            HelmetCirclet_Silver_Item.RequiredItems.Add("Silver", 12);
            HelmetCirclet_Silver_Item.CraftAmount = 1;

            // Silver variants take 4 Moder shards plus two materials each. Upgrades cost 6 Silver,
            // 2 Moder shards, one material and an Upgrader3Armor. The material in each upgrade is
            // one of that variant's craft ingredients, except for Hunter, whose upgrade asks for
            // WolfFang.
            var HelmetCirclet_Silver_Stamina_Item = new ItemManager.Item("warfarewizard", "HelmetCircletSilver_Stamina_TW");
            HelmetCirclet_Silver_Stamina_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Silver_Stamina_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Silver_Stamina_Item.RequiredItems.Add("HelmetCircletSilver_TW", 1);
            HelmetCirclet_Silver_Stamina_Item.RequiredItems.Add("FreezeGland", 4);
            HelmetCirclet_Silver_Stamina_Item.RequiredItems.Add("ShardModer_TW", 4);
            HelmetCirclet_Silver_Stamina_Item.RequiredItems.Add("Crystal", 8);
            HelmetCirclet_Silver_Stamina_Item.RequiredUpgradeItems.Add("Silver", 6);
            HelmetCirclet_Silver_Stamina_Item.RequiredUpgradeItems.Add("ShardModer_TW", 2);
            HelmetCirclet_Silver_Stamina_Item.RequiredUpgradeItems.Add("Crystal", 2);
            HelmetCirclet_Silver_Stamina_Item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            HelmetCirclet_Silver_Stamina_Item.CraftAmount = 1;
            HelmetCirclet_Silver_Stamina_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Silver_Elemental_Item = new ItemManager.Item("warfarewizard", "HelmetCircletSilver_Elemental_TW");
            HelmetCirclet_Silver_Elemental_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Silver_Elemental_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Silver_Elemental_Item.RequiredItems.Add("HelmetCircletSilver_TW", 1);
            HelmetCirclet_Silver_Elemental_Item.RequiredItems.Add("WolfFang", 6);
            HelmetCirclet_Silver_Elemental_Item.RequiredItems.Add("ShardModer_TW", 4);
            HelmetCirclet_Silver_Elemental_Item.RequiredItems.Add("FreezeGland", 4);
            HelmetCirclet_Silver_Elemental_Item.RequiredUpgradeItems.Add("Silver", 6);
            HelmetCirclet_Silver_Elemental_Item.RequiredUpgradeItems.Add("ShardModer_TW", 2);
            HelmetCirclet_Silver_Elemental_Item.RequiredUpgradeItems.Add("FreezeGland", 1);
            HelmetCirclet_Silver_Elemental_Item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            HelmetCirclet_Silver_Elemental_Item.CraftAmount = 1;
            HelmetCirclet_Silver_Elemental_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Silver_Hunter_Item = new ItemManager.Item("warfarewizard", "HelmetCircletSilver_Hunter_TW");
            HelmetCirclet_Silver_Hunter_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Silver_Hunter_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Silver_Hunter_Item.RequiredItems.Add("HelmetCircletSilver_TW", 1);
            HelmetCirclet_Silver_Hunter_Item.RequiredItems.Add("WolfFang", 6);
            HelmetCirclet_Silver_Hunter_Item.RequiredItems.Add("ShardModer_TW", 4);
            HelmetCirclet_Silver_Hunter_Item.RequiredItems.Add("WolfClaw", 6);
            HelmetCirclet_Silver_Hunter_Item.RequiredUpgradeItems.Add("Silver", 6);
            HelmetCirclet_Silver_Hunter_Item.RequiredUpgradeItems.Add("ShardModer_TW", 2);
            HelmetCirclet_Silver_Hunter_Item.RequiredUpgradeItems.Add("WolfFang", 2);
            HelmetCirclet_Silver_Hunter_Item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            HelmetCirclet_Silver_Hunter_Item.CraftAmount = 1;
            HelmetCirclet_Silver_Hunter_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Silver_Sneak_Item = new ItemManager.Item("warfarewizard", "HelmetCircletSilver_Sneak_TW");
            HelmetCirclet_Silver_Sneak_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Silver_Sneak_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Silver_Sneak_Item.RequiredItems.Add("HelmetCircletSilver_TW", 1);
            HelmetCirclet_Silver_Sneak_Item.RequiredItems.Add("Obsidian", 8);
            HelmetCirclet_Silver_Sneak_Item.RequiredItems.Add("ShardModer_TW", 4);
            HelmetCirclet_Silver_Sneak_Item.RequiredItems.Add("WolfPelt", 6);
            HelmetCirclet_Silver_Sneak_Item.RequiredUpgradeItems.Add("Silver", 6);
            HelmetCirclet_Silver_Sneak_Item.RequiredUpgradeItems.Add("ShardModer_TW", 2);
            HelmetCirclet_Silver_Sneak_Item.RequiredUpgradeItems.Add("Obsidian", 2);
            HelmetCirclet_Silver_Sneak_Item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            HelmetCirclet_Silver_Sneak_Item.CraftAmount = 1;
            HelmetCirclet_Silver_Sneak_Item.QualityResultAmountMultiplier = 0.0f;

            // The black-metal base circlet needs table level 6 and 14 BlackMetal.
            var HelmetCirclet_Blackmetal_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBM_TW");
            HelmetCirclet_Blackmetal_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Blackmetal_Item.Crafting.Add("WizardTable_TW", 6);
            HelmetCirclet_Blackmetal_Item.RequiredItems.Add("BlackMetal", 14);
            HelmetCirclet_Blackmetal_Item.CraftAmount = 1;

            // Black-metal variants each take 5 Yagluth shards, a material and a trophy; upgrades
            // cost 7 BlackMetal, 2 Yagluth shards, some of the material and an Upgrader4Armor.
            var HelmetCirclet_Blackmetal_Stamina_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBM_Stamina_TW");
            HelmetCirclet_Blackmetal_Stamina_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Blackmetal_Stamina_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredItems.Add("HelmetCircletBM_TW", 1);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredItems.Add("Needle", 12);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredItems.Add("ShardYagluth_TW", 5);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredItems.Add("TrophyGrowth", 1);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredUpgradeItems.Add("BlackMetal", 7);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 2);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredUpgradeItems.Add("Needle", 3);
            HelmetCirclet_Blackmetal_Stamina_Item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            HelmetCirclet_Blackmetal_Stamina_Item.CraftAmount = 1;
            HelmetCirclet_Blackmetal_Stamina_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Blackmetal_Elemental_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBM_Elemental_TW");
            HelmetCirclet_Blackmetal_Elemental_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Blackmetal_Elemental_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredItems.Add("HelmetCircletBM_TW", 1);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredItems.Add("GoblinTotem", 2);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredItems.Add("ShardYagluth_TW", 5);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredItems.Add("TrophyGoblinShaman", 1);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredUpgradeItems.Add("BlackMetal", 7);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 2);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredUpgradeItems.Add("GoblinTotem", 1);
            HelmetCirclet_Blackmetal_Elemental_Item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            HelmetCirclet_Blackmetal_Elemental_Item.CraftAmount = 1;
            HelmetCirclet_Blackmetal_Elemental_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Blackmetal_Hunter_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBM_Hunter_TW");
            HelmetCirclet_Blackmetal_Hunter_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Blackmetal_Hunter_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredItems.Add("HelmetCircletBM_TW", 1);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredItems.Add("Tar", 12);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredItems.Add("ShardYagluth_TW", 5);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredItems.Add("TrophyLox", 1);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredUpgradeItems.Add("BlackMetal", 7);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 2);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredUpgradeItems.Add("Tar", 3);
            HelmetCirclet_Blackmetal_Hunter_Item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            HelmetCirclet_Blackmetal_Hunter_Item.CraftAmount = 1;
            HelmetCirclet_Blackmetal_Hunter_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Blackmetal_Sneak_Item = new ItemManager.Item("warfarewizard", "HelmetCircletBM_Sneak_TW");
            HelmetCirclet_Blackmetal_Sneak_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Blackmetal_Sneak_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredItems.Add("HelmetCircletBM_TW", 1);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredItems.Add("LoxPelt", 8);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredItems.Add("ShardYagluth_TW", 5);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredItems.Add("TrophyDeathsquito", 1);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredUpgradeItems.Add("BlackMetal", 7);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 2);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredUpgradeItems.Add("LoxPelt", 2);
            HelmetCirclet_Blackmetal_Sneak_Item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            HelmetCirclet_Blackmetal_Sneak_Item.CraftAmount = 1;
            HelmetCirclet_Blackmetal_Sneak_Item.QualityResultAmountMultiplier = 0.0f;

            // The carapace base circlet needs WizardTable_TW level 7, the highest table level used
            // in this method, and 18 Carapace.
            var HelmetCirclet_Carapace_Item = new ItemManager.Item("warfarewizard", "HelmetCircletCarapace_TW");
            HelmetCirclet_Carapace_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Carapace_Item.Crafting.Add("WizardTable_TW", 7);
            HelmetCirclet_Carapace_Item.RequiredItems.Add("Carapace", 18);
            HelmetCirclet_Carapace_Item.CraftAmount = 1;

            // Carapace variants each take 15 Eitr, 7 Queen shards and one trophy (Seeker, Dvergr,
            // Gjall or Tick). Upgrades cost 7 Carapace, 2 Queen shards, one further material and
            // an Upgrader5Armor.
            var HelmetCirclet_Carapace_Stamina_Item = new ItemManager.Item("warfarewizard", "HelmetCircletCarapace_Stamina_TW");
            HelmetCirclet_Carapace_Stamina_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Carapace_Stamina_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Carapace_Stamina_Item.RequiredItems.Add("HelmetCircletCarapace_TW", 1);
            HelmetCirclet_Carapace_Stamina_Item.RequiredItems.Add("Eitr", 15);
            HelmetCirclet_Carapace_Stamina_Item.RequiredItems.Add("ShardQueen_TW", 7);
            HelmetCirclet_Carapace_Stamina_Item.RequiredItems.Add("TrophySeeker", 1);
            HelmetCirclet_Carapace_Stamina_Item.RequiredUpgradeItems.Add("Carapace", 7);
            HelmetCirclet_Carapace_Stamina_Item.RequiredUpgradeItems.Add("ShardQueen_TW", 2);
            HelmetCirclet_Carapace_Stamina_Item.RequiredUpgradeItems.Add("Eitr", 4);
            HelmetCirclet_Carapace_Stamina_Item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            HelmetCirclet_Carapace_Stamina_Item.CraftAmount = 1;
            HelmetCirclet_Carapace_Stamina_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Carapace_Elemental_Item = new ItemManager.Item("warfarewizard", "HelmetCircletCarapace_Elemental_TW");
            HelmetCirclet_Carapace_Elemental_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Carapace_Elemental_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Carapace_Elemental_Item.RequiredItems.Add("HelmetCircletCarapace_TW", 1);
            HelmetCirclet_Carapace_Elemental_Item.RequiredItems.Add("Eitr", 15);
            HelmetCirclet_Carapace_Elemental_Item.RequiredItems.Add("ShardQueen_TW", 7);
            HelmetCirclet_Carapace_Elemental_Item.RequiredItems.Add("TrophyDvergr", 1);
            HelmetCirclet_Carapace_Elemental_Item.RequiredUpgradeItems.Add("Carapace", 7);
            HelmetCirclet_Carapace_Elemental_Item.RequiredUpgradeItems.Add("ShardQueen_TW", 2);
            HelmetCirclet_Carapace_Elemental_Item.RequiredUpgradeItems.Add("Bilebag", 1);
            HelmetCirclet_Carapace_Elemental_Item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            HelmetCirclet_Carapace_Elemental_Item.CraftAmount = 1;
            HelmetCirclet_Carapace_Elemental_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Carapace_Hunter_Item = new ItemManager.Item("warfarewizard", "HelmetCircletCarapace_Hunter_TW");
            HelmetCirclet_Carapace_Hunter_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Carapace_Hunter_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Carapace_Hunter_Item.RequiredItems.Add("HelmetCircletCarapace_TW", 1);
            HelmetCirclet_Carapace_Hunter_Item.RequiredItems.Add("Eitr", 15);
            HelmetCirclet_Carapace_Hunter_Item.RequiredItems.Add("ShardQueen_TW", 7);
            HelmetCirclet_Carapace_Hunter_Item.RequiredItems.Add("TrophyGjall", 1);
            HelmetCirclet_Carapace_Hunter_Item.RequiredUpgradeItems.Add("Carapace", 7);
            HelmetCirclet_Carapace_Hunter_Item.RequiredUpgradeItems.Add("ShardQueen_TW", 2);
            HelmetCirclet_Carapace_Hunter_Item.RequiredUpgradeItems.Add("Softtissue", 2);
            HelmetCirclet_Carapace_Hunter_Item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            HelmetCirclet_Carapace_Hunter_Item.CraftAmount = 1;
            HelmetCirclet_Carapace_Hunter_Item.QualityResultAmountMultiplier = 0.0f;

            var HelmetCirclet_Carapace_Sneak_Item = new ItemManager.Item("warfarewizard", "HelmetCircletCarapace_Sneak_TW");
            HelmetCirclet_Carapace_Sneak_Item.Configurable = ItemManager.Configurability.Recipe;
            HelmetCirclet_Carapace_Sneak_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            HelmetCirclet_Carapace_Sneak_Item.RequiredItems.Add("HelmetCircletCarapace_TW", 1);
            HelmetCirclet_Carapace_Sneak_Item.RequiredItems.Add("Eitr", 15);
            HelmetCirclet_Carapace_Sneak_Item.RequiredItems.Add("ShardQueen_TW", 7);
            HelmetCirclet_Carapace_Sneak_Item.RequiredItems.Add("TrophyTick", 1);
            HelmetCirclet_Carapace_Sneak_Item.RequiredUpgradeItems.Add("Carapace", 7);
            HelmetCirclet_Carapace_Sneak_Item.RequiredUpgradeItems.Add("ShardQueen_TW", 2);
            HelmetCirclet_Carapace_Sneak_Item.RequiredUpgradeItems.Add("JuteBlue", 1);
            HelmetCirclet_Carapace_Sneak_Item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            HelmetCirclet_Carapace_Sneak_Item.CraftAmount = 1;
            HelmetCirclet_Carapace_Sneak_Item.QualityResultAmountMultiplier = 0.0f;


            // Biome staffs are built in three steps: a base at WizardTable_TW from enchanted wood,
            // a core at ArcaneAnvil_TW, then the staff at WizardTable_TW level 1 from one of each.
            // The Black Forest base's 10 EnchantedWoodBlackForest_TW is exactly two wood batches:
            // 10 RoundLog, 4 GreydwarfEye and 2 ShardElder_TW, plus 4 SurtlingCore here.
            var Staffbase_Blackforest_Item = new ItemManager.Item("warfarewizard", "Staffbase_Blackforest_TW");
            Staffbase_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffbase_Blackforest_Item.Crafting.Add("WizardTable_TW", 1);
            Staffbase_Blackforest_Item.RequiredItems.Add("EnchantedWoodBlackForest_TW", 10);
            Staffbase_Blackforest_Item.RequiredItems.Add("SurtlingCore", 4);
            Staffbase_Blackforest_Item.CraftAmount = 1;

            // The Black Forest core needs anvil level 2 and 9 AncientSeed; between this and the
            // shard recipes, the seed is one of the heavier Black Forest costs.
            var Staffcore_Blackforest_Item = new ItemManager.Item("warfarewizard", "Staffcore_Blackforest_TW");
            Staffcore_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffcore_Blackforest_Item.Crafting.Add("ArcaneAnvil_TW", 2);
            Staffcore_Blackforest_Item.RequiredItems.Add("AncientSeed", 9);
            Staffcore_Blackforest_Item.RequiredItems.Add("ShardElder_TW", 3);
            Staffcore_Blackforest_Item.CraftAmount = 1;

            // The finished staff consumes one base and one core. Each quality upgrade then costs 2
            // Black Forest scrolls and an Upgrader1Weapon.
            var Staff_BlackForest_Item = new ItemManager.Item("warfarewizard", "StaffBlackforest_TW");
            Staff_BlackForest_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_BlackForest_Item.Crafting.Add("WizardTable_TW", 1);
            Staff_BlackForest_Item.RequiredItems.Add("Staffbase_Blackforest_TW", 1);
            Staff_BlackForest_Item.RequiredItems.Add("Staffcore_Blackforest_TW", 1);
            Staff_BlackForest_Item.RequiredUpgradeItems.Add("ArcaneScroll_BlackForest_TW", 2);
            Staff_BlackForest_Item.RequiredUpgradeItems.Add("Upgrader1Weapon", 1, 0, true);
            Staff_BlackForest_Item.CraftAmount = 1;
            Staff_BlackForest_Item.QualityResultAmountMultiplier = 0.0f;

            // The projectile, sound and effect prefabs for the Black Forest staff's root attacks
            // are registered right after the item, by exact name from the warfarewizard bundle.
            var Staff_root_Projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffBlackforest_projectile_TW");
            var Staff_root_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffBlackforestChannelPrecast_TW");
            var Staff_root_summonTrigger_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffBlackforest_SummonRootTrigger_TW");
            var Staff_root_summon_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffBlackforest_SummonRoot_TW");
            var Staff_root_summonvfx_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_StaffBlackforest_summon_TW");
            var Staff_root_GroundSlam_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_StaffBlackforest_GroundSlam_TW");
            var Staff_root_Hit_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffBlackforest_RootHit_TW");
            var Staff_root_Dead_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffBlackforest_RootDead_TW");
            var Staff_root_fxspawn_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffBlackforest_RootSpawn_TW");
            var Staff_root_staffswing_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffBlackforest_Root_attack_TW");

            // Swamp base: 14 EnchantedWoodSwamp_TW needs three batches, which cost 15 ElderBark, 3
            // Ooze and 3 Bonemass shards and leave one wood over. On top of that come 8 Iron and 6
            // WitheredBone.
            var Staffbase_Swamp_Item = new ItemManager.Item("warfarewizard", "Staffbase_Swamp_TW");
            Staffbase_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffbase_Swamp_Item.Crafting.Add("WizardTable_TW", 1);
            Staffbase_Swamp_Item.RequiredItems.Add("EnchantedWoodSwamp_TW", 14);
            Staffbase_Swamp_Item.RequiredItems.Add("Iron", 8);
            Staffbase_Swamp_Item.RequiredItems.Add("WitheredBone", 6);
            Staffbase_Swamp_Item.CraftAmount = 1;

            // The Swamp core needs anvil level 3. It is the only recipe in this method that
            // consumes TrophySheep_TW, so it depends on Sheep_TW kills (trophy chance 15).
            var Staffcore_Swamp_Item = new ItemManager.Item("warfarewizard", "Staffcore_Swamp_TW");
            Staffcore_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffcore_Swamp_Item.Crafting.Add("ArcaneAnvil_TW", 3);
            Staffcore_Swamp_Item.RequiredItems.Add("WitheredBone", 8);
            Staffcore_Swamp_Item.RequiredItems.Add("ShardBonemass_TW", 3);
            Staffcore_Swamp_Item.RequiredItems.Add("TrophySheep_TW", 1);
            Staffcore_Swamp_Item.CraftAmount = 1;

            // The Swamp staff upgrades with 2 Swamp scrolls and an Upgrader2Weapon.
            var Staff_Swamp_Item = new ItemManager.Item("warfarewizard", "StaffSwamp_TW");
            Staff_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_Swamp_Item.Crafting.Add("WizardTable_TW", 1);
            Staff_Swamp_Item.RequiredItems.Add("Staffbase_Swamp_TW", 1);
            Staff_Swamp_Item.RequiredItems.Add("Staffcore_Swamp_TW", 1);
            Staff_Swamp_Item.RequiredUpgradeItems.Add("ArcaneScroll_Swamp_TW", 2);
            Staff_Swamp_Item.RequiredUpgradeItems.Add("Upgrader2Weapon", 1, 0, true);
            Staff_Swamp_Item.CraftAmount = 1;
            Staff_Swamp_Item.QualityResultAmountMultiplier = 0.0f;

            // The Swamp staff's poison cloud, projectile, AOE circle and cast sounds are
            // registered by name after the item.
            var Staff_swamp_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffSwampAOEAttack_start_TW");
            var Staff_swamp_AOEsplat = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffSwampAOEAttack_TW");
            var Staff_Swamp_projectile_aoe = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffSwamp_MainAttackPoisoncloud_TW");
            var Staff_Swamp_projectile_aoe_vfx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_StaffSwamp_AoEAttack_TW");
            var Staff_Swamp_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffSwamp_projectile_TW");
            var Staff_Swamp_SpawnPoison = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffSwamp_SpawnPoisoncloud_TW");
            var Staff_Swamp_projectile_aoe_Circle = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_StaffSwamp_AOECircle_TW");
            var Staff_Swamp_cast_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffSwampMainAttack_start_TW");
            var Staff_Swamp_Splat_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffSwampMainAttack_splat_TW");

            //Surtling staff
            var Staff_Surtling_Item = new ItemManager.Item("warfarewizard", "StaffSurtling_TW");
            // The Surtling staff skips the base-and-core steps. It is crafted directly at
            // WizardTable_TW level 3 from 12 SurtlingCore, 6 ShardBonemass_TW and a
            // TrophySurtling, and upgrades with Swamp scrolls and Upgrader2Weapon like the Swamp
            // staff.
            Staff_Surtling_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_Surtling_Item.Crafting.Add("WizardTable_TW", 3);
            Staff_Surtling_Item.RequiredItems.Add("SurtlingCore", 12);
            Staff_Surtling_Item.RequiredItems.Add("ShardBonemass_TW", 6);
            Staff_Surtling_Item.RequiredItems.Add("TrophySurtling", 1);
            Staff_Surtling_Item.RequiredUpgradeItems.Add("SurtlingCore", 4);
            Staff_Surtling_Item.RequiredUpgradeItems.Add("ArcaneScroll_Swamp_TW", 2);
            Staff_Surtling_Item.RequiredUpgradeItems.Add("Upgrader2Weapon", 1, 0, true);
            Staff_Surtling_Item.CraftAmount = 1;
            Staff_Surtling_Item.QualityResultAmountMultiplier = 0.0f;
            // staff_imp_spawn_TW and the summoned surtling's two attack items are registered here.
            // The SummonedSurtling_TW creature itself is declared with the other summons further
            // down.
            var Surting_imp_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "staff_imp_spawn_TW");
            // Attack prefabs such as this one get the trailing true, as do all the
            // TMMonsterItem/TWMonsterItem registrations below; effect and sound prefabs never do.
            var SummonedSurtling_Fireball = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TWMonsterItemSummonedSurtling_Fireball_TW", true);
            var SummonedSurtling_SlapAttack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSurtling_SlapAttack", true);

            //Mountain staff
            var Staffbase_Mountain_Item = new ItemManager.Item("warfarewizard", "Staffbase_Mountain_TW");
            Staffbase_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffbase_Mountain_Item.Crafting.Add("WizardTable_TW", 1);
            // Mountain base: 18 enchanted Mountain wood is four wood batches, as traced at that
            // wood's recipe, plus 10 Silver and 4 FreezeGland.
            Staffbase_Mountain_Item.RequiredItems.Add("EnchantedWoodMountain_TW", 18);
            Staffbase_Mountain_Item.RequiredItems.Add("Silver", 10);
            Staffbase_Mountain_Item.RequiredItems.Add("FreezeGland", 4);
            Staffbase_Mountain_Item.CraftAmount = 1;

            // The Mountain core needs anvil level 5, with 15 Crystal, 10 Obsidian and 4 Moder
            // shards.
            var Staffcore_Mountain_Item = new ItemManager.Item("warfarewizard", "Staffcore_Mountain_TW");
            Staffcore_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffcore_Mountain_Item.Crafting.Add("ArcaneAnvil_TW", 5);
            Staffcore_Mountain_Item.RequiredItems.Add("Crystal", 15);
            Staffcore_Mountain_Item.RequiredItems.Add("Obsidian", 10);
            Staffcore_Mountain_Item.RequiredItems.Add("ShardModer_TW", 4);
            Staffcore_Mountain_Item.CraftAmount = 1;

            // The Mountain staff upgrades with 2 Mountain scrolls and an Upgrader3Weapon.
            var Staff_Mountain_Item = new ItemManager.Item("warfarewizard", "StaffMountain_TW");
            Staff_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_Mountain_Item.Crafting.Add("WizardTable_TW", 1);
            Staff_Mountain_Item.RequiredItems.Add("Staffbase_Mountain_TW", 1);
            Staff_Mountain_Item.RequiredItems.Add("Staffcore_Mountain_TW", 1);
            Staff_Mountain_Item.RequiredUpgradeItems.Add("ArcaneScroll_Mountain_TW", 2);
            Staff_Mountain_Item.RequiredUpgradeItems.Add("Upgrader3Weapon", 1, 0, true);
            Staff_Mountain_Item.CraftAmount = 1;
            Staff_Mountain_Item.QualityResultAmountMultiplier = 0.0f;

            // The Mountain staff's heal AOE, projectile, light explosion, crystal effects and cast
            // sounds are registered by name here.
            var Staff_mountain_heal = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffMountainHeal_aoe_TW");
            var Staff_mountain_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffMountain_projectile_TW");
            var Staff_mountain_SlamExplosion = PrefabManager.RegisterPrefab(wardfarewizardbundle, "VFX_StaffMountain_LightExplosion_TW");
            var Staff_mountain_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffMountainAttack_TW");
            var Staff_mountain_cast_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffMountainPrecast_TW");
            var Staff_mountain_crystalspawn = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffMountain_CrystalHit_TW");
            var Staff_mountain_crystalCast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffMountain_icestart_TW");
            var Staff_mountain_FX_crystal = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffMountain_Crystal_launch_TW");


            //Plains staff
            var Staffbase_Plains_Item = new ItemManager.Item("warfarewizard", "Staffbase_Plains_TW");
            Staffbase_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffbase_Plains_Item.Crafting.Add("WizardTable_TW", 1);
            // Plains base: 24 EnchantedWoodPlains_TW takes five batches. That is 25 FineWood, 10
            // LinenThread and 5 Yagluth shards, with one wood left over, plus 10 BlackMetal.
            Staffbase_Plains_Item.RequiredItems.Add("EnchantedWoodPlains_TW", 24);
            Staffbase_Plains_Item.RequiredItems.Add("BlackMetal", 10);
            Staffbase_Plains_Item.CraftAmount = 1;

            var Staffcore_Plains_Item = new ItemManager.Item("warfarewizard", "Staffcore_Plains_TW");
            Staffcore_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            // The Plains core needs anvil level 5; its TrophyGoblinShaman comes from GoblinMage_TW
            // at chance 20.
            Staffcore_Plains_Item.Crafting.Add("ArcaneAnvil_TW", 5);
            Staffcore_Plains_Item.RequiredItems.Add("GoblinTotem", 6);
            Staffcore_Plains_Item.RequiredItems.Add("ShardYagluth_TW", 4);
            Staffcore_Plains_Item.RequiredItems.Add("TrophyGoblinShaman", 1);
            Staffcore_Plains_Item.CraftAmount = 1;

            // The Plains staff upgrades with 2 Plains scrolls and an Upgrader4Weapon.
            var Staff_Plains_Item = new ItemManager.Item("warfarewizard", "StaffPlains_TW");
            Staff_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_Plains_Item.Crafting.Add("WizardTable_TW", 1);
            Staff_Plains_Item.RequiredItems.Add("Staffbase_Plains_TW", 1);
            Staff_Plains_Item.RequiredItems.Add("Staffcore_Plains_TW", 1);
            Staff_Plains_Item.RequiredUpgradeItems.Add("ArcaneScroll_Plains_TW", 2);
            Staff_Plains_Item.RequiredUpgradeItems.Add("Upgrader4Weapon", 1, 0, true);
            Staff_Plains_Item.CraftAmount = 1;
            Staff_Plains_Item.QualityResultAmountMultiplier = 0.0f;

            // Meteor, fireball and cluster projectiles for the Plains staff, with their hit
            // effects and cast sounds, are registered by name here.
            var Staff_plains_Projectile_meteor = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffPlains_projectile_meteor_TW");
            var Staff_plains_Meteor_SpawnMeteorrain = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffPlains_SpawnMeteor_TW");
            var Staff_plains_Meteor_explosion = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_shaman_fireball_expl_TW");
            var Staff_plains_Meteor_prefab = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_StaffPlains_MeteorCircle_TW");
            var Staff_plains_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffPlains_firecast_TW");
            var Staff_plains_cast_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffPlains_MeteorCast_TW");
            var Staff_plains_Fireball_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffPlains_fireball_hit_TW");
            var Staff_plains_cluster = PrefabManager.RegisterPrefab(wardfarewizardbundle, "projectile_StaffPlains_cluster_TW");
            var Staff_plains_Fireball = PrefabManager.RegisterPrefab(wardfarewizardbundle, "projectile_StaffPlains_fireball_TW");
            var Staff_plains_Cluster_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffPlains_cluster_hit_TW");
            var Staff_plains_touch = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_firecast_WarfareWizardry_TW");


            //Golem staff
            var Staff_golem_Item = new ItemManager.Item("warfarewizard", "StaffGolem_TW");
            // The Golem staff is crafted directly at WizardTable_TW level 4, like the Surtling
            // staff. It costs 30 Tar, 10 Yagluth shards, 4 GoblinTotem and a TrophyGrowth, and
            // each upgrade costs half the Tar, 6 shards, 2 totems and an Upgrader4Weapon.
            Staff_golem_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_golem_Item.Crafting.Add("WizardTable_TW", 4);
            Staff_golem_Item.RequiredItems.Add("Tar", 30);
            Staff_golem_Item.RequiredItems.Add("ShardYagluth_TW", 10);
            Staff_golem_Item.RequiredItems.Add("GoblinTotem", 4);
            Staff_golem_Item.RequiredItems.Add("TrophyGrowth", 1);
            Staff_golem_Item.RequiredUpgradeItems.Add("Tar", 15);
            Staff_golem_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 6);
            Staff_golem_Item.RequiredUpgradeItems.Add("GoblinTotem", 2);
            Staff_golem_Item.RequiredUpgradeItems.Add("Upgrader4Weapon", 1, 0, true);
            Staff_golem_Item.CraftAmount = 1;
            Staff_golem_Item.QualityResultAmountMultiplier = 0.0f;
            // The golem spawn prefab is registered here; the SummonedGolem_TW creature is declared
            // with the summons below.
            var GolemSpawn = PrefabManager.RegisterPrefab(wardfarewizardbundle, "staff_golem_spawn_TW");

            //Mistlands staff
            var Staffbase_Mistlands_Item = new ItemManager.Item("warfarewizard", "Staffbase_Mistlands_TW");
            Staffbase_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            Staffbase_Mistlands_Item.Crafting.Add("WizardTable_TW", 1);
            // Mistlands base: 30 EnchantedWoodMistlands_TW is exactly six batches, costing 30
            // YggdrasilWood, 6 Eitr and 6 Queen shards, plus 12 Carapace.
            Staffbase_Mistlands_Item.RequiredItems.Add("EnchantedWoodMistlands_TW", 30);
            Staffbase_Mistlands_Item.RequiredItems.Add("Carapace", 12);
            Staffbase_Mistlands_Item.CraftAmount = 1;

            var Staffcore_Mistlands_Item = new ItemManager.Item("warfarewizard", "Staffcore_Mistlands_TW");
            Staffcore_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            // The Mistlands core needs anvil level 6, the highest anvil level used in this method.
            Staffcore_Mistlands_Item.Crafting.Add("ArcaneAnvil_TW", 6);
            Staffcore_Mistlands_Item.RequiredItems.Add("Softtissue", 20);
            Staffcore_Mistlands_Item.RequiredItems.Add("ShardQueen_TW", 8);
            Staffcore_Mistlands_Item.RequiredItems.Add("Eitr", 30);
            Staffcore_Mistlands_Item.RequiredItems.Add("TrophyDvergr", 1);
            Staffcore_Mistlands_Item.CraftAmount = 1;

            var Staff_Mistlands_Item = new ItemManager.Item("warfarewizard", "StaffMistlands_TW");
            Staff_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            Staff_Mistlands_Item.Crafting.Add("WizardTable_TW", 1);
            Staff_Mistlands_Item.RequiredItems.Add("Staffbase_Mistlands_TW", 1);
            Staff_Mistlands_Item.RequiredItems.Add("Staffcore_Mistlands_TW", 1);
            // The Mistlands staff is the only staff whose upgrade also needs a trophy,
            // TrophyGjall, on top of 2 Mistlands scrolls and an Upgrader5Weapon.
            Staff_Mistlands_Item.RequiredUpgradeItems.Add("ArcaneScroll_Mistlands_TW", 2);
            Staff_Mistlands_Item.RequiredUpgradeItems.Add("TrophyGjall", 1);
            Staff_Mistlands_Item.RequiredUpgradeItems.Add("Upgrader5Weapon", 1, 0, true);
            Staff_Mistlands_Item.CraftAmount = 1;
            Staff_Mistlands_Item.QualityResultAmountMultiplier = 0.0f;

            // Lightning projectiles, the nova AOE and their effects and sounds for the Mistlands
            // staff are registered by name.
            var Staff_mistlands_ProjectileL = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffMistlands_projectile_lightning_TW");
            var Staff_mistlands_Projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffMistlands_projectile_TW");
            var Staff_mistlands_NovaCast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffMistlands_NovaAOE_TW");
            var Staff_mistlands_lighting = PrefabManager.RegisterPrefab(wardfarewizardbundle, "Lightning_AOE_TW");
            var Staff_mistlands_LightningEffect = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_lightning_explosion_WarfareWizardry_TW");
            var Staff_mistlands_NovastartCaster = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_MistlandsStaff_novacast_TW");
            var Staff_mistlands_NovasplatCaster = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffMistlands_nova_TW");
            var Staff_mistlands_LightningStrike = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_lightningcasting_WarfareWizardry_TW");
            var Staff_mistlands_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffMistlandsMainAttack_start_TW");
            var Staff_mistlands_cast_charge = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_StaffMistlands_lightningcast");
            var Staff_mistlands_LightningImpact = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_LightningImpact_WarfareWizardry_TW");

            // Blackforest Armors
            var Helmet_Spellslinger_Blackforest_Item = new ItemManager.Item("warfarewizard", "HelmetSpellslinger_BlackForest_TW");
            // Spellslinger armor comes as helmet, chest, legs and cape per biome. Each piece is
            // crafted at WizardTable_TW at the biome's level (1 Black Forest, 2 Swamp, 3 Mountain,
            // 4 Plains and Mistlands) from that biome's fabric bundle, another material and the
            // matching shard.
            Helmet_Spellslinger_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            Helmet_Spellslinger_Blackforest_Item.Crafting.Add("WizardTable_TW", 1);
            Helmet_Spellslinger_Blackforest_Item.RequiredItems.Add("FabricBundle_Blackforest_TW", 4);
            Helmet_Spellslinger_Blackforest_Item.RequiredItems.Add("Feathers", 8);
            Helmet_Spellslinger_Blackforest_Item.RequiredItems.Add("ShardElder_TW", 2);
            // Upgrades take roughly half the craft cost plus the tier's Upgrader token: the
            // helmet's 4 fabric, 8 Feathers and 2 shards become 2, 4 and 1 per upgrade.
            Helmet_Spellslinger_Blackforest_Item.RequiredUpgradeItems.Add("FabricBundle_Blackforest_TW", 2);
            Helmet_Spellslinger_Blackforest_Item.RequiredUpgradeItems.Add("Feathers", 4);
            Helmet_Spellslinger_Blackforest_Item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            Helmet_Spellslinger_Blackforest_Item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            Helmet_Spellslinger_Blackforest_Item.CraftAmount = 1;
            Helmet_Spellslinger_Blackforest_Item.QualityResultAmountMultiplier = 0.0f;

            // The chest's 6 Black Forest fabric is two fabric crafts with 2 bundles left. Its
            // upgrade halves fabric and Bronze but keeps 2 shards.
            var Armor_Mage_Blackforest_Item = new ItemManager.Item("warfarewizard", "ArmorSpellSlingerChest_BlackForest_TW");
            Armor_Mage_Blackforest_Item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Blackforest_Item.Crafting.Add("WizardTable_TW", 1);
            Armor_Mage_Blackforest_Item.RequiredItems.Add("FabricBundle_Blackforest_TW", 6);
            Armor_Mage_Blackforest_Item.RequiredItems.Add("Bronze", 10);
            Armor_Mage_Blackforest_Item.RequiredItems.Add("ShardElder_TW", 2);
            Armor_Mage_Blackforest_Item.RequiredUpgradeItems.Add("FabricBundle_Blackforest_TW", 3);
            Armor_Mage_Blackforest_Item.RequiredUpgradeItems.Add("Bronze", 5);
            Armor_Mage_Blackforest_Item.RequiredUpgradeItems.Add("ShardElder_TW", 2);
            Armor_Mage_Blackforest_Item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            Armor_Mage_Blackforest_Item.CraftAmount = 1;
            Armor_Mage_Blackforest_Item.QualityResultAmountMultiplier = 0.0f;

            // The legs use 4 fabric, 4 BoneFragments and 2 Elder shards, and the upgrade halves
            // all three.
            var Armor_Mage_bf_legs_item = new ItemManager.Item("warfarewizard", "ArmorSpellslingerLegs_BlackForest_TW");
            Armor_Mage_bf_legs_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_bf_legs_item.Crafting.Add("WizardTable_TW", 1);
            Armor_Mage_bf_legs_item.RequiredItems.Add("FabricBundle_Blackforest_TW", 4);
            Armor_Mage_bf_legs_item.RequiredItems.Add("BoneFragments", 4);
            Armor_Mage_bf_legs_item.RequiredItems.Add("ShardElder_TW", 2);
            Armor_Mage_bf_legs_item.RequiredUpgradeItems.Add("FabricBundle_Blackforest_TW", 2);
            Armor_Mage_bf_legs_item.RequiredUpgradeItems.Add("BoneFragments", 2);
            Armor_Mage_bf_legs_item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            Armor_Mage_bf_legs_item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            Armor_Mage_bf_legs_item.CraftAmount = 1;
            Armor_Mage_bf_legs_item.QualityResultAmountMultiplier = 0.0f;

            // The cape matches the legs except for 6 BoneFragments, which drop to 3 per upgrade.
            var Armor_Mage_bf_cape_item = new ItemManager.Item("warfarewizard", "CapeSpellslinger_Blackforest_TW");
            Armor_Mage_bf_cape_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_bf_cape_item.Crafting.Add("WizardTable_TW", 1);
            Armor_Mage_bf_cape_item.RequiredItems.Add("FabricBundle_Blackforest_TW", 4);
            Armor_Mage_bf_cape_item.RequiredItems.Add("BoneFragments", 6);
            Armor_Mage_bf_cape_item.RequiredItems.Add("ShardElder_TW", 2);
            Armor_Mage_bf_cape_item.RequiredUpgradeItems.Add("FabricBundle_Blackforest_TW", 2);
            Armor_Mage_bf_cape_item.RequiredUpgradeItems.Add("BoneFragments", 3);
            Armor_Mage_bf_cape_item.RequiredUpgradeItems.Add("ShardElder_TW", 1);
            Armor_Mage_bf_cape_item.RequiredUpgradeItems.Add("Upgrader1Armor", 1, 0, true);
            Armor_Mage_bf_cape_item.CraftAmount = 1;
            Armor_Mage_bf_cape_item.QualityResultAmountMultiplier = 0.0f;

            // Swamp Armors
            var Helmet_Spellslinger_Swamp_Item = new ItemManager.Item("warfarewizard", "HelmetSpellslinger_Swamp_TW");
            // Swamp armor needs table level 2 and uses Bonemass shards and Upgrader2Armor; the
            // helmet adds Guck.
            Helmet_Spellslinger_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Helmet_Spellslinger_Swamp_Item.Crafting.Add("WizardTable_TW", 2);
            Helmet_Spellslinger_Swamp_Item.RequiredItems.Add("FabricBundle_Swamp_TW", 6);
            Helmet_Spellslinger_Swamp_Item.RequiredItems.Add("Guck", 8);
            Helmet_Spellslinger_Swamp_Item.RequiredItems.Add("ShardBonemass_TW", 3);
            Helmet_Spellslinger_Swamp_Item.RequiredUpgradeItems.Add("FabricBundle_Swamp_TW", 3);
            Helmet_Spellslinger_Swamp_Item.RequiredUpgradeItems.Add("Guck", 4);
            Helmet_Spellslinger_Swamp_Item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            Helmet_Spellslinger_Swamp_Item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            Helmet_Spellslinger_Swamp_Item.CraftAmount = 1;
            Helmet_Spellslinger_Swamp_Item.QualityResultAmountMultiplier = 0.0f;

            // The Swamp chest takes 8 Swamp fabric, which is two fabric crafts, with 16 Iron and 5
            // shards.
            var Armor_Mage_Swamp_Item = new ItemManager.Item("warfarewizard", "ArmorSpellSlingerChest_Swamp_TW");
            Armor_Mage_Swamp_Item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Swamp_Item.Crafting.Add("WizardTable_TW", 2);
            Armor_Mage_Swamp_Item.RequiredItems.Add("FabricBundle_Swamp_TW", 8);
            Armor_Mage_Swamp_Item.RequiredItems.Add("Iron", 16);
            Armor_Mage_Swamp_Item.RequiredItems.Add("ShardBonemass_TW", 5);
            Armor_Mage_Swamp_Item.RequiredUpgradeItems.Add("FabricBundle_Swamp_TW", 4);
            Armor_Mage_Swamp_Item.RequiredUpgradeItems.Add("Iron", 8);
            Armor_Mage_Swamp_Item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            Armor_Mage_Swamp_Item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            Armor_Mage_Swamp_Item.CraftAmount = 1;
            Armor_Mage_Swamp_Item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Swamp_legs_item = new ItemManager.Item("warfarewizard", "ArmorSpellslingerLegs_Swamp_TW");
            Armor_Mage_Swamp_legs_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Swamp_legs_item.Crafting.Add("WizardTable_TW", 2);
            Armor_Mage_Swamp_legs_item.RequiredItems.Add("FabricBundle_Swamp_TW", 6);
            Armor_Mage_Swamp_legs_item.RequiredItems.Add("Bloodbag", 4);
            Armor_Mage_Swamp_legs_item.RequiredItems.Add("ShardBonemass_TW", 3);
            Armor_Mage_Swamp_legs_item.RequiredUpgradeItems.Add("FabricBundle_Swamp_TW", 3);
            Armor_Mage_Swamp_legs_item.RequiredUpgradeItems.Add("Bloodbag", 2);
            Armor_Mage_Swamp_legs_item.RequiredUpgradeItems.Add("ShardBonemass_TW", 2);
            Armor_Mage_Swamp_legs_item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            Armor_Mage_Swamp_legs_item.CraftAmount = 1;
            Armor_Mage_Swamp_legs_item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Swamp_cape_item = new ItemManager.Item("warfarewizard", "CapeSpellslinger_Swamp_TW");
            Armor_Mage_Swamp_cape_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Swamp_cape_item.Crafting.Add("WizardTable_TW", 2);
            Armor_Mage_Swamp_cape_item.RequiredItems.Add("FabricBundle_Swamp_TW", 4);
            Armor_Mage_Swamp_cape_item.RequiredItems.Add("WitheredBone", 2);
            Armor_Mage_Swamp_cape_item.RequiredItems.Add("ShardBonemass_TW", 3);
            Armor_Mage_Swamp_cape_item.RequiredUpgradeItems.Add("FabricBundle_Swamp_TW", 2);
            Armor_Mage_Swamp_cape_item.RequiredUpgradeItems.Add("WitheredBone", 1);
            Armor_Mage_Swamp_cape_item.RequiredUpgradeItems.Add("ShardBonemass_TW", 1);
            Armor_Mage_Swamp_cape_item.RequiredUpgradeItems.Add("Upgrader2Armor", 1, 0, true);
            Armor_Mage_Swamp_cape_item.CraftAmount = 1;
            Armor_Mage_Swamp_cape_item.QualityResultAmountMultiplier = 0.0f;

            // Mountain Armors
            var Helmet_Spellslinger_Mountain_Item = new ItemManager.Item("warfarewizard", "HelmetSpellslinger_Mountain_TW");
            // Mountain armor needs table level 3. Its helmet is the one Spellslinger piece below
            // Plains that needs a trophy, TrophyCultist.
            Helmet_Spellslinger_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Helmet_Spellslinger_Mountain_Item.Crafting.Add("WizardTable_TW", 3);
            Helmet_Spellslinger_Mountain_Item.RequiredItems.Add("FabricBundle_Mountain_TW", 6);
            Helmet_Spellslinger_Mountain_Item.RequiredItems.Add("WolfFang", 6);
            Helmet_Spellslinger_Mountain_Item.RequiredItems.Add("ShardModer_TW", 5);
            Helmet_Spellslinger_Mountain_Item.RequiredItems.Add("TrophyCultist", 1);
            Helmet_Spellslinger_Mountain_Item.RequiredUpgradeItems.Add("FabricBundle_Mountain_TW", 3);
            Helmet_Spellslinger_Mountain_Item.RequiredUpgradeItems.Add("WolfFang", 3);
            Helmet_Spellslinger_Mountain_Item.RequiredUpgradeItems.Add("ShardModer_TW", 2);
            Helmet_Spellslinger_Mountain_Item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            Helmet_Spellslinger_Mountain_Item.CraftAmount = 1;
            Helmet_Spellslinger_Mountain_Item.QualityResultAmountMultiplier = 0.0f;

            // The Mountain chest's 22 Silver and 10 WolfHairBundle make it the costliest Mountain
            // piece; the upgrade drops the hair bundles.
            var Armor_Mage_Mountain_Item = new ItemManager.Item("warfarewizard", "ArmorSpellSlingerChest_Mountain_TW");
            Armor_Mage_Mountain_Item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Mountain_Item.Crafting.Add("WizardTable_TW", 3);
            Armor_Mage_Mountain_Item.RequiredItems.Add("FabricBundle_Mountain_TW", 8);
            Armor_Mage_Mountain_Item.RequiredItems.Add("Silver", 22);
            Armor_Mage_Mountain_Item.RequiredItems.Add("ShardModer_TW", 7);
            Armor_Mage_Mountain_Item.RequiredItems.Add("WolfHairBundle", 10);
            Armor_Mage_Mountain_Item.RequiredUpgradeItems.Add("FabricBundle_Mountain_TW", 4);
            Armor_Mage_Mountain_Item.RequiredUpgradeItems.Add("Silver", 11);
            Armor_Mage_Mountain_Item.RequiredUpgradeItems.Add("ShardModer_TW", 3);
            Armor_Mage_Mountain_Item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            Armor_Mage_Mountain_Item.CraftAmount = 1;
            Armor_Mage_Mountain_Item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Mountain_legs_item = new ItemManager.Item("warfarewizard", "ArmorSpellslingerLegs_Mountain_TW");
            Armor_Mage_Mountain_legs_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Mountain_legs_item.Crafting.Add("WizardTable_TW", 3);
            Armor_Mage_Mountain_legs_item.RequiredItems.Add("FabricBundle_Mountain_TW", 6);
            Armor_Mage_Mountain_legs_item.RequiredItems.Add("WolfPelt", 4);
            Armor_Mage_Mountain_legs_item.RequiredItems.Add("ShardModer_TW", 5);
            Armor_Mage_Mountain_legs_item.RequiredItems.Add("FreezeGland", 4);
            Armor_Mage_Mountain_legs_item.RequiredUpgradeItems.Add("FabricBundle_Mountain_TW", 3);
            Armor_Mage_Mountain_legs_item.RequiredUpgradeItems.Add("WolfPelt", 2);
            Armor_Mage_Mountain_legs_item.RequiredUpgradeItems.Add("ShardModer_TW", 2);
            Armor_Mage_Mountain_legs_item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            Armor_Mage_Mountain_legs_item.CraftAmount = 1;
            Armor_Mage_Mountain_legs_item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Mountain_cape_item = new ItemManager.Item("warfarewizard", "CapeSpellslinger_Mountain_TW");
            Armor_Mage_Mountain_cape_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Mountain_cape_item.Crafting.Add("WizardTable_TW", 3);
            Armor_Mage_Mountain_cape_item.RequiredItems.Add("FabricBundle_Mountain_TW", 4);
            Armor_Mage_Mountain_cape_item.RequiredItems.Add("WolfFang", 4);
            Armor_Mage_Mountain_cape_item.RequiredItems.Add("ShardModer_TW", 3);
            Armor_Mage_Mountain_cape_item.RequiredItems.Add("Silver", 1);
            Armor_Mage_Mountain_cape_item.RequiredUpgradeItems.Add("FabricBundle_Mountain_TW", 2);
            Armor_Mage_Mountain_cape_item.RequiredUpgradeItems.Add("WolfFang", 2);
            Armor_Mage_Mountain_cape_item.RequiredUpgradeItems.Add("ShardModer_TW", 1);
            Armor_Mage_Mountain_cape_item.RequiredUpgradeItems.Add("Upgrader3Armor", 1, 0, true);
            Armor_Mage_Mountain_cape_item.CraftAmount = 1;
            Armor_Mage_Mountain_cape_item.QualityResultAmountMultiplier = 0.0f;

            // Plains Armors
            var Helmet_Spellslinger_Plains_Item = new ItemManager.Item("warfarewizard", "HelmetSpellslinger_Plains_TW");
            // Plains armor needs table level 4 and a TrophyLox for the helmet; upgrades use
            // Upgrader4Armor.
            Helmet_Spellslinger_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            Helmet_Spellslinger_Plains_Item.Crafting.Add("WizardTable_TW", 4);
            Helmet_Spellslinger_Plains_Item.RequiredItems.Add("FabricBundle_Plains_TW", 8);
            Helmet_Spellslinger_Plains_Item.RequiredItems.Add("Tar", 12);
            Helmet_Spellslinger_Plains_Item.RequiredItems.Add("ShardYagluth_TW", 7);
            Helmet_Spellslinger_Plains_Item.RequiredItems.Add("TrophyLox", 1);
            Helmet_Spellslinger_Plains_Item.RequiredUpgradeItems.Add("FabricBundle_Plains_TW", 4);
            Helmet_Spellslinger_Plains_Item.RequiredUpgradeItems.Add("Tar", 6);
            Helmet_Spellslinger_Plains_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 3);
            Helmet_Spellslinger_Plains_Item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            Helmet_Spellslinger_Plains_Item.CraftAmount = 1;
            Helmet_Spellslinger_Plains_Item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Plains_Item = new ItemManager.Item("warfarewizard", "ArmorSpellSlingerChest_Plains_TW");
            Armor_Mage_Plains_Item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Plains_Item.Crafting.Add("WizardTable_TW", 4);
            Armor_Mage_Plains_Item.RequiredItems.Add("FabricBundle_Plains_TW", 10);
            Armor_Mage_Plains_Item.RequiredItems.Add("BlackMetal", 30);
            Armor_Mage_Plains_Item.RequiredItems.Add("ShardYagluth_TW", 8);
            Armor_Mage_Plains_Item.RequiredItems.Add("LoxPelt", 8);
            Armor_Mage_Plains_Item.RequiredUpgradeItems.Add("FabricBundle_Plains_TW", 5);
            Armor_Mage_Plains_Item.RequiredUpgradeItems.Add("BlackMetal", 15);
            Armor_Mage_Plains_Item.RequiredUpgradeItems.Add("ShardYagluth_TW", 3);
            Armor_Mage_Plains_Item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            Armor_Mage_Plains_Item.CraftAmount = 1;
            Armor_Mage_Plains_Item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Plains_legs_item = new ItemManager.Item("warfarewizard", "ArmorSpellslingerLegs_Plains_TW");
            Armor_Mage_Plains_legs_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Plains_legs_item.Crafting.Add("WizardTable_TW", 4);
            Armor_Mage_Plains_legs_item.RequiredItems.Add("FabricBundle_Plains_TW", 8);
            Armor_Mage_Plains_legs_item.RequiredItems.Add("Needle", 12);
            Armor_Mage_Plains_legs_item.RequiredItems.Add("ShardYagluth_TW", 7);
            Armor_Mage_Plains_legs_item.RequiredItems.Add("Tar", 8);
            Armor_Mage_Plains_legs_item.RequiredUpgradeItems.Add("FabricBundle_Plains_TW", 4);
            Armor_Mage_Plains_legs_item.RequiredUpgradeItems.Add("Needle", 6);
            Armor_Mage_Plains_legs_item.RequiredUpgradeItems.Add("ShardYagluth_TW", 3);
            Armor_Mage_Plains_legs_item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            Armor_Mage_Plains_legs_item.CraftAmount = 1;
            Armor_Mage_Plains_legs_item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Plains_cape_item = new ItemManager.Item("warfarewizard", "CapeSpellslinger_Plains_TW");
            Armor_Mage_Plains_cape_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Plains_cape_item.Crafting.Add("WizardTable_TW", 4);
            Armor_Mage_Plains_cape_item.RequiredItems.Add("FabricBundle_Plains_TW", 6);
            Armor_Mage_Plains_cape_item.RequiredItems.Add("Needle", 6);
            Armor_Mage_Plains_cape_item.RequiredItems.Add("ShardYagluth_TW", 4);
            Armor_Mage_Plains_cape_item.RequiredItems.Add("BlackMetal", 4);
            Armor_Mage_Plains_cape_item.RequiredUpgradeItems.Add("FabricBundle_Plains_TW", 3);
            Armor_Mage_Plains_cape_item.RequiredUpgradeItems.Add("Needle", 3);
            Armor_Mage_Plains_cape_item.RequiredUpgradeItems.Add("ShardYagluth_TW", 1);
            Armor_Mage_Plains_cape_item.RequiredUpgradeItems.Add("Upgrader4Armor", 1, 0, true);
            Armor_Mage_Plains_cape_item.CraftAmount = 1;
            Armor_Mage_Plains_cape_item.QualityResultAmountMultiplier = 0.0f;

            // Mistlands Armors
            var Helmet_Spellslinger_Mistlands_Item = new ItemManager.Item("warfarewizard", "HelmetSpellslinger_Mistlands_TW");
            // Mistlands armor also needs table level 4, with Queen shards, Upgrader5Armor and a
            // TrophyGjall for the helmet.
            Helmet_Spellslinger_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            Helmet_Spellslinger_Mistlands_Item.Crafting.Add("WizardTable_TW", 4);
            Helmet_Spellslinger_Mistlands_Item.RequiredItems.Add("FabricBundle_Mistlands_TW", 8);
            Helmet_Spellslinger_Mistlands_Item.RequiredItems.Add("Eitr", 12);
            Helmet_Spellslinger_Mistlands_Item.RequiredItems.Add("ShardQueen_TW", 8);
            Helmet_Spellslinger_Mistlands_Item.RequiredItems.Add("TrophyGjall", 1);
            Helmet_Spellslinger_Mistlands_Item.RequiredUpgradeItems.Add("FabricBundle_Mistlands_TW", 4);
            Helmet_Spellslinger_Mistlands_Item.RequiredUpgradeItems.Add("Eitr", 6);
            Helmet_Spellslinger_Mistlands_Item.RequiredUpgradeItems.Add("ShardQueen_TW", 4);
            Helmet_Spellslinger_Mistlands_Item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            Helmet_Spellslinger_Mistlands_Item.CraftAmount = 1;
            Helmet_Spellslinger_Mistlands_Item.QualityResultAmountMultiplier = 0.0f;

            // The Mistlands chest asks for 30 BlackMetal and 8 LoxPelt, the same amounts as the
            // Plains chest, with the fabric and shards switched to the Mistlands kind.
            var Armor_Mage_Mistlands_Item = new ItemManager.Item("warfarewizard", "ArmorSpellSlingerChest_Mistlands_TW");
            Armor_Mage_Mistlands_Item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Mistlands_Item.Crafting.Add("WizardTable_TW", 4);
            Armor_Mage_Mistlands_Item.RequiredItems.Add("FabricBundle_Mistlands_TW", 10);
            Armor_Mage_Mistlands_Item.RequiredItems.Add("BlackMetal", 30);
            Armor_Mage_Mistlands_Item.RequiredItems.Add("ShardQueen_TW", 8);
            Armor_Mage_Mistlands_Item.RequiredItems.Add("LoxPelt", 8);
            Armor_Mage_Mistlands_Item.RequiredUpgradeItems.Add("FabricBundle_Mistlands_TW", 5);
            Armor_Mage_Mistlands_Item.RequiredUpgradeItems.Add("BlackMetal", 15);
            Armor_Mage_Mistlands_Item.RequiredUpgradeItems.Add("ShardQueen_TW", 4);
            Armor_Mage_Mistlands_Item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            Armor_Mage_Mistlands_Item.CraftAmount = 1;
            Armor_Mage_Mistlands_Item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Mistlands_legs_item = new ItemManager.Item("warfarewizard", "ArmorSpellslingerLegs_Mistlands_TW");
            Armor_Mage_Mistlands_legs_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Mistlands_legs_item.Crafting.Add("WizardTable_TW", 4);
            Armor_Mage_Mistlands_legs_item.RequiredItems.Add("FabricBundle_Mistlands_TW", 8);
            Armor_Mage_Mistlands_legs_item.RequiredItems.Add("Softtissue", 12);
            Armor_Mage_Mistlands_legs_item.RequiredItems.Add("ShardQueen_TW", 6);
            Armor_Mage_Mistlands_legs_item.RequiredItems.Add("Carapace", 8);
            Armor_Mage_Mistlands_legs_item.RequiredUpgradeItems.Add("FabricBundle_Mistlands_TW", 4);
            Armor_Mage_Mistlands_legs_item.RequiredUpgradeItems.Add("Softtissue", 6);
            Armor_Mage_Mistlands_legs_item.RequiredUpgradeItems.Add("ShardQueen_TW", 3);
            Armor_Mage_Mistlands_legs_item.RequiredUpgradeItems.Add("Carapace", 4);
            Armor_Mage_Mistlands_legs_item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            Armor_Mage_Mistlands_legs_item.CraftAmount = 1;
            Armor_Mage_Mistlands_legs_item.QualityResultAmountMultiplier = 0.0f;

            var Armor_Mage_Mistlands_cape_item = new ItemManager.Item("warfarewizard", "CapeSpellslinger_Mistlands_TW");
            Armor_Mage_Mistlands_cape_item.Configurable = ItemManager.Configurability.Recipe;
            Armor_Mage_Mistlands_cape_item.Crafting.Add("WizardTable_TW", 4);
            Armor_Mage_Mistlands_cape_item.RequiredItems.Add("FabricBundle_Mistlands_TW", 6);
            Armor_Mage_Mistlands_cape_item.RequiredItems.Add("Needle", 6);
            Armor_Mage_Mistlands_cape_item.RequiredItems.Add("ShardQueen_TW", 6);
            Armor_Mage_Mistlands_cape_item.RequiredItems.Add("Carapace", 8);
            Armor_Mage_Mistlands_cape_item.RequiredUpgradeItems.Add("FabricBundle_Mistlands_TW", 3);
            Armor_Mage_Mistlands_cape_item.RequiredUpgradeItems.Add("Needle", 3);
            Armor_Mage_Mistlands_cape_item.RequiredUpgradeItems.Add("ShardQueen_TW", 1);
            Armor_Mage_Mistlands_cape_item.RequiredUpgradeItems.Add("Upgrader5Armor", 1, 0, true);
            Armor_Mage_Mistlands_cape_item.CraftAmount = 1;
            Armor_Mage_Mistlands_cape_item.QualityResultAmountMultiplier = 0.0f;

            //Mob Summon Items
            var Surtling_staffsummon_item = new CreatureManager.Creature("warfarewizard", "SummonedSurtling_TW");
            // SummonedSurtling_TW, declared just above, is a CreatureManager creature with no
            // drops or spawner set in this method. Its projectile, death effect, sounds and
            // summon-circle effects follow.
            var Surtling_staffsummon_projectile_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "summonedsurtling_projectile_TW");
            var ImpDeath = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_ImpDeath_WarfareWizardry_TW");
            var FireballGreenHit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_FireballGreenHit_TW");
            var Imp_fireball_start_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_imp_fireball_launch_WarfareWizardry_TW");
            var Imp_alert_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_imp_alerted_WarfareWizardry_TW");
            var Imp_death_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_imp_death_WarfareWizardry_TW");
            var Imp_fireball_hit_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_imp_fireball_explode_WarfareWizardry_TW");
            var Imp_hit_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_imp_hit_WarfareWizardry_TW");
            var Surtling_Busy_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_surtling_pet_TW");
            var Staff_Imp_Spawn_Rise_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summonsurtling_spawn_TW");
            var Staff_Imp_Spawn_Prespawn_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summonsurtling_prespawn_TW");
            var Staff_Imp_Spawn_Cast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summonsurtling_cast_TW");
            var Staff_Imp_Summon_Busy = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_surtling_pet_TW");
            var Staff_Imp_Spawn_fx_Rise_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffSummonSurtling_spawn_TW");
            var Staff_Imp_Spawn_fx_Prespawn_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffSummonSurtling_prespawn_TW");
            var Staff_Imp_Summon_fx_Cast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffSummonSurtling_summoncircle_TW");


            // SummonedGolem_TW is declared the same way, with no drops or spawner; its three
            // attack prefabs get the true flag like the other monster attack items.
            var Golem_staffsummon_item = new CreatureManager.Creature("warfarewizard", "SummonedGolem_TW");
            var TMMonsterItemSummonedGolem_SlamAttack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedGolem_SlamAttack", true);
            var TMMonsterItemSummonedGolem_SlapAttack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedGolem_SlapAttack", true);
            var TWMonsterItemSummonedGolem_SludgeAOE_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TWMonsterItemSummonedGolem_SludgeAOE_TW", true);

            // The golem's cast, spawn, footstep, attack, hit, death and AOE sounds and effects are
            // registered by name.
            var Staff_Golem_Spawn_prespawn_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summongolem_prespawn_TW");
            var Golem_alert_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_golem_alerted_WarfareWizardry_TW");
            var Golem_Mainwalk_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_footstep_TarGolem");
            var Staff_Golem_Spawn_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summongolem_spawn_TW");
            var Golem_hit_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_golem_hit_WarfareWizardry_TW");
            var Golem_death_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_golem_death_WarfareWizardry_TW");
            var Golem_attack_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_golem_attack_WarfareWizardry_TW");
            var Golem_Busy_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_golem_pet_TW");
            var Staff_Golem_Spawn_Cast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_summongolem_cast_TW");
            var Staff_Golem_AOE_Cast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_TarGolem_SludgeCast_WarfareWizardry_TW");
            var Golem_AOE_CastSplat_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_TarGolem_attack_hit_WarfareWizardry_TW");
            var Staff_Golem_Summon_Busy = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_golem_pet_TW");
            var Staff_Golem_Spawn_fx_Rise_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffSummonGolem_spawn_TW");
            var Staff_Golem_Spawn_fx_Prespawn_Item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffSummonGolem_prespawn_TW");
            var Staff_Golem_Summon_fx_Cast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_StaffSummonGolem_summoncircle_TW");
            var TarGolem_Death_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_GolemDeath_WarfareWizardry_TW");
            var TarGolem_AOE_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_TarGolem_AOE_WarfareWizardry_TW");
            var TarGolem_Slam_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_TarGolem_Slam_WarfareWizardry_TW");
            var TarGolem_Footstep = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_jog_TarGolem_TW");
            var TarGolem_Footstep_Run = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_run_TarGolem_TW");


            //Sheep
            
            var Sheep_item = new CreatureManager.Creature("warfarewizard", "Sheep_TW")
            {
                //Sheep can be tamed with some common food
                CanBeTamed = true,
                FoodItems = "Raspberry, Dandelion, Blueberries, Mushroom, Carrot, Onion, Barley, Thistle, MushroomYellow, Turnip, Cloudberry",
                RequiredAltitude = new CreatureManager.Range(0, 100)
            };
            // Sheep_TW, declared above, can be tamed with any food in the comma-separated
            // FoodItems list, and RequiredAltitude limits it to 0 through 100. Its drops are set
            // through the Drops indexer, one name per drop. One WoolScraps_TW at chance 100 feeds
            // the yarn recipes.
            Sheep_item.Drops["WoolScraps_TW"].Amount = new CreatureManager.Range(1, 1);
            Sheep_item.Drops["WoolScraps_TW"].DropChance = 100;
            Sheep_item.Drops["RawMeat"].Amount = new CreatureManager.Range(1, 1);
            // RawMeat drops at chance 60, so not every sheep yields meat.
            Sheep_item.Drops["RawMeat"].DropChance = 60;
            Sheep_item.Drops["TrophySheep_TW"].Amount = new CreatureManager.Range(1, 1);
            // The trophy drops at chance 15, one kill in about seven; it is the only source in
            // this method for Staffcore_Swamp_TW's TrophySheep_TW.
            Sheep_item.Drops["TrophySheep_TW"].DropChance = 15;
            // MultiplyDropByLevel false keeps the trophy at one, even for starred sheep, which
            // only the night spawner below can produce. The scraps and meat keep the library's
            // default for this setting.
            Sheep_item.Drops["TrophySheep_TW"].MultiplyDropByLevel = false;

            //Sheep vfx and sounds
            var Sheep_Ragdoll = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSheepRagdoll_TW");
            // The sheep's base attack and charge attack are monster items and get the true flag.
            var Sheep_base_attack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItem_Sheep_base_attack", true);
            var Sheep_ramattack_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItem_Sheep_charge_attack", true);
            var Sheep_Lovefx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_sheep_love_TW");
            var Sheep_Hit_fx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_sheep_hit_TW");
            var Sheep_death_fx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_sheep_death_TW");
            var Sheep_birth_fx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_sheep_birth_TW");
            var Sheep_pet_fx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_sheep_pet_TW");

            // Sheep and lamb sounds are registered separately by name: alert, attack, birth,
            // death, hit, idle and love for the sheep, and alert, death and idle for the lamb.
            var Sheep_alert_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_alerted_TW");
            var Sheep_attack_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_attack_TW");
            var Sheep_birth_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_birth_TW");
            var Sheep_death_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_death_TW");
            var Sheep_hit_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_hit_TW");
            var Sheep_idle_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_idle_TW");
            var Sheep_love_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheep_love_TW");
            var Lamb_alert_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheeplamb_alerted_TW");
            var Lamb_death_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheeplamb_death_TW");
            var Lamb_idle_item = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_sheeplamb_idle_TW");
            

            //spawning Sheep
            var SheepSpawn1 = new CreatureManager.Creature.Spawner(Sheep_item)
            {
                Biome = Heightmap.Biome.Meadows,
                SpecificSpawnTime = CreatureManager.SpawnTime.Day,
                GroupSize = new CreatureManager.Range(1, 2),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                CheckSpawnInterval = 500,
                SpawnChance = 20,
                CanHaveStars = false,
                Maximum = 2
            };
            // Two spawners share the Sheep_TW creature, split by time of day. By day: check
            // interval 500, chance 20, groups of 1 to 2, at most 2, no stars. By night: interval
            // 800, chance 14, single sheep, at most 1, stars allowed. Both pass a distance from
            // the world centre with lower bound 200 and upper bound 0.
            var SheepSpawn2 = new CreatureManager.Creature.Spawner(Sheep_item)
            {
                Biome = Heightmap.Biome.Meadows,
                SpecificSpawnTime = CreatureManager.SpawnTime.Night,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                CheckSpawnInterval = 800,
                SpawnChance = 14,
                CanHaveStars = true,
                Maximum = 1
            };            

            //Lamb
            var Lamb_item = new CreatureManager.Creature("warfarewizard", "Lamb_TW");

            // Lamb_TW, declared above, gets no drops, taming or spawner in this method. What
            // follows are the Greydwarf mage's ragdoll, attack items (true flag), projectiles,
            // effects and sounds, registered before the creature itself.
            var Greydwarf_ragdoll = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGreydwarfMage_ragdoll");
            var Greydwarf_FireCast = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGreydwarfMage_CastFire", true);
            var Greydwarf_FireNova = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGreydwarfMage_FireNova", true);
            var Greydwarf_Slap = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGreydwarfMage_SlapAttack", true);
            var Greydwarf_FireNova_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "GreydwarfMage_firenova_TW");
            var Greydwarf_Burn_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "GreydwarfMage_fireburn_AOE_TW");
            var Greydwarf_projectile_fireball = PrefabManager.RegisterPrefab(wardfarewizardbundle, "GreydwarfMage_projectile_fireball_TW");
            var Greydwarf_mage_Death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_GreydwarfMage_death_TW");
            var Greydwarf_mage_Hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_GreydwarfMage_hit_TW");
            var Greydwarf_FireNova_Eff = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_greydwarfmage_firenova_TW");

            var Greydwarf_mage_fireball_expl = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_greydwarfmage_fireball_expl_TW");

            var Greydwarf_alerted = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_alerted_WarfareWizardry_TW");
            var Greydwarf_attack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_attack_WarfareWizardry_TW");
            var Greydwarf_death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_death_WarfareWizardry_TW");
            var Greydwarf_hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_hit_WarfareWizardry_TW");
            var Greydwarf_idle = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_idle_WarfareWizardry_TW");
             var Greydwarf_mage_attack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_greydwarf_mage_attack_TW");

            //Greydwarf_Shaman Creature
            var Greydwarf_Shaman_creature = new CreatureManager.Creature("warfarewizard", "GreydwarfMage_TW") {            
                RequiredAltitude = new CreatureManager.Range(0, 100)
            };
            // GreydwarfMage_TW's drop table holds AncientSeed at chance 20 and SurtlingCore at
            // chance 15, one each.
            Greydwarf_Shaman_creature.Drops["AncientSeed"].Amount = new CreatureManager.Range(1, 1);
            Greydwarf_Shaman_creature.Drops["AncientSeed"].DropChance = 20;
            Greydwarf_Shaman_creature.Drops["SurtlingCore"].Amount = new CreatureManager.Range(1, 1);
            Greydwarf_Shaman_creature.Drops["SurtlingCore"].DropChance = 15;
            // One or two ShardElder_TW drop at chance 100 on every kill. Building ArcaneAnvil_TW
            // takes two, and the shard's own recipe needs the anvil, so these kills are where
            // shard progress starts.
            Greydwarf_Shaman_creature.Drops["ShardElder_TW"].Amount = new CreatureManager.Range(1, 2);
            Greydwarf_Shaman_creature.Drops["ShardElder_TW"].DropChance = 100;
            Greydwarf_Shaman_creature.Drops["TrophyGreydwarfShaman"].Amount = new CreatureManager.Range(1, 1);
            Greydwarf_Shaman_creature.Drops["TrophyGreydwarfShaman"].DropChance = 20;
            Greydwarf_Shaman_creature.Drops["TrophyGreydwarfShaman"].MultiplyDropByLevel = false;
            // Day spawner in the Black Forest: interval 800, chance 16, single mages, at most 1
            // present, no stars.
            var Greydwarf_Shaman_creature_Spawn_day = new CreatureManager.Creature.Spawner(Greydwarf_Shaman_creature)
            {
                Biome = Heightmap.Biome.BlackForest,
                SpecificSpawnTime = CreatureManager.SpawnTime.Day,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                CheckSpawnInterval = 800,
                SpawnChance = 16,
                CanHaveStars = false,
                Maximum = 1

            };
            // The second spawner is also in the Black Forest, but at night: a shorter interval of
            // 600, a higher chance of 22, and starred mages allowed. The other mage creatures
            // below use the same day/night split with their own numbers.
            var Greydwarf_Shaman_creature_Spawnswamp_day = new CreatureManager.Creature.Spawner(Greydwarf_Shaman_creature)
            {
                Biome = Heightmap.Biome.BlackForest,
                SpecificSpawnTime = CreatureManager.SpawnTime.Night,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                CheckSpawnInterval = 600,
                SpawnChance = 22,
                CanHaveStars = true,
                Maximum = 1
            };

            //Skeleton_Poison_Summoner Creature
            var Skeleton_Poison_Summoner_creature = new CreatureManager.Creature("warfarewizard", "SkeletonMage_TW")
            {
                
                RequiredAltitude = new CreatureManager.Range(0, 100)
            };
            // SkeletonMage_TW, declared above with altitude 0 to 100, gets four attack items with
            // the true flag, followed by its projectiles, poison rain, effects and sounds.
            var SkeletonMage_CastFireball = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSkeletonMage_CastFireball", true);
            var SkeletonMage_PoisonNova = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSkeletonMage_PoisonNova", true);
            var SkeletonMage_RainPoisonSpell = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSkeletonMage_RainPoisonSpell", true);
            var SkeletonMage_SlapAttack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSkeletonMage_SlapAttack", true);
            var SkeletonMage_projectile_aoe = PrefabManager.RegisterPrefab(wardfarewizardbundle, "projectileAOE_SkeletonMage_TW");
            var SkeletonMage_projectile_fireball = PrefabManager.RegisterPrefab(wardfarewizardbundle, "SkeletonMagi_projectile_fireball_TW");
            var SkeletonMage_projectile_nova = PrefabManager.RegisterPrefab(wardfarewizardbundle, "SkeletonMage_poisonnova_TW");
            var SkeletonMage_projectile_burn = PrefabManager.RegisterPrefab(wardfarewizardbundle, "SkeletonMage_fireburn_AOE_TW");
            var SkeletonMagi_PoisonRain = PrefabManager.RegisterPrefab(wardfarewizardbundle, "spawn_poisonrain_WarfareWizardry_TW");

            var SkeletonMagi_hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_skeleton_hit_WarfareWizardry_TW");
            var SkeletonMage_death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_skeletonmage_death_TW");
            var SkeletonMage_nova = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_skeletonmage_nova_TW");

            var SkeletonMage_mage_fireball_expl = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_skeletonmage_fireball_expl_TW");

            var Skeleton_alerted = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_skeleton_alerted_WarfareWizardry_TW");
            var Skeleton_attack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_skeleton_attack_WarfareWizardry_TW");
            var Skeleton_death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_skeletonmage_dead_TW");
            var Skeleton_hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_skeletonmage_hit_TW");
            var Skeleton_laugh = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_skeletonmage_laugh_TW");
           
            // The skeleton mage drops BoneFragments at chance 100, and WitheredBone at chance 15
            // for the Iron circlets and the Swamp cape.
            Skeleton_Poison_Summoner_creature.Drops["BoneFragments"].Amount = new CreatureManager.Range(1, 1);
            Skeleton_Poison_Summoner_creature.Drops["BoneFragments"].DropChance = 100;
            Skeleton_Poison_Summoner_creature.Drops["WitheredBone"].Amount = new CreatureManager.Range(1, 1);
            Skeleton_Poison_Summoner_creature.Drops["WitheredBone"].DropChance = 15;
            // One or two Bonemass shards drop at chance 100, and the trophy below feeds the
            // Bonemass shard's base recipe.
            Skeleton_Poison_Summoner_creature.Drops["ShardBonemass_TW"].Amount = new CreatureManager.Range(1, 2);
            Skeleton_Poison_Summoner_creature.Drops["ShardBonemass_TW"].DropChance = 100;
            Skeleton_Poison_Summoner_creature.Drops["TrophySkeletonPoison"].Amount = new CreatureManager.Range(1, 1);
            Skeleton_Poison_Summoner_creature.Drops["TrophySkeletonPoison"].DropChance = 20;
            Skeleton_Poison_Summoner_creature.Drops["TrophySkeletonPoison"].MultiplyDropByLevel = false;
            // Swamp spawners: by day interval 800, chance 16, no stars; by night interval 600,
            // chance 23, stars allowed, one mage at most either way.
            var Skeleton_Poison_Summoner_creature_Spawn_day = new CreatureManager.Creature.Spawner(Skeleton_Poison_Summoner_creature)
            {
                Biome = Heightmap.Biome.Swamp,
                SpecificSpawnTime = CreatureManager.SpawnTime.Day,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                CheckSpawnInterval = 800,
                SpawnChance = 16,
                CanHaveStars = false,
                Maximum = 1
            };
            var Skeleton_Poison_Summoner_creature_Spawn_night= new CreatureManager.Creature.Spawner(Skeleton_Poison_Summoner_creature)
            {
                Biome = Heightmap.Biome.Swamp,
                SpecificSpawnTime = CreatureManager.SpawnTime.Night,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                CheckSpawnInterval = 600,
                SpawnChance = 23,
                CanHaveStars = true,
                Maximum = 1
            };

            //Fenring_Frost_Summoner
            var Fenring_Frost_Summoner_creature = new CreatureManager.Creature("warfarewizard", "FenringMage_TW");
            // FenringMage_TW is declared above without RequiredAltitude, unlike the other mages.
            // Its ragdoll, heal, slam, claw and freeze-cone attack items come first, followed by
            // the projectiles, effects and sounds.
            var Fenring_Ragdoll = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemFenringMage_ragdoll_TW");
            var Fenring_HealSpell = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemFenringMage_HealSpell", true);
            var Fenring_Aoe_Slam = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemFenringMage_AoESlam", true);
            var Fenring_ClawAttack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemFenringMage_ClawAttack", true);
            var Fenring_Frostcone = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemFenringMage_FreezeCone_TW", true);

            var Fenring_projectile_frost = PrefabManager.RegisterPrefab(wardfarewizardbundle, "FenringMage_FreezeCone_AOE");
            var Fenring_projectile_heal_dumy = PrefabManager.RegisterPrefab(wardfarewizardbundle, "FenringMage_Heal_AOE");

            var Fenring_Effect_Aoe_Slam = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_FenringMage_AOESlam_TW");
            var Fenring_Effect_heal = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_FenringMage_Heal_TW");
            var Fenring_Effect_Hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_FenringMage_hurt_TW");
            var Fenring_Effect_Death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_FenringMage_death_TW");
            var Fenring_Effect_Frostcone = PrefabManager.RegisterPrefab(wardfarewizardbundle, "VFX_FenringMage_FreezeCone_TW");

            var Fenring_aoe_slam_sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_FenringMage_IceAoE_TW");
            var Fenring_heal_sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_FenringMage_Healing_TW");
            var Fenring_Death_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_fenring_death_WarfareWizardry_TW");
            var Fenring_Alert_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Fenring_alerted_WarfareWizardryTW");
            var Fenring_Idle_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Fenring_idle_WarfareWizardry_TW");
            var Fenring_ClawAttack_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Fenring_claw_start_WarfareWizardry_TW");
            var Fenring_Fireclaw_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Fenring_fireclaw_WarfareWizardry_TW");
            var Fenring_ClawHit_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Fenring_claw_hit_WarfareWizardry_TW");
            var Fenring_Chargecone_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_FenringMage_startcast_TW");

            // In this method only the Fenring mage's prefab is registered with PieceManager's
            // MaterialReplacer for a shader swap, with the CustomCreature shader type.
            PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(Fenring_Frost_Summoner_creature.Prefab, PieceManager.MaterialReplacer.ShaderType.CustomCreature);
            // The Fenring mage drops WolfClaw at chance 100, Crystal at 15, one or two Moder
            // shards at 100, and a TrophyCultist at 20 that does not scale with level.
            Fenring_Frost_Summoner_creature.Drops["WolfClaw"].Amount = new CreatureManager.Range(1, 1);
            Fenring_Frost_Summoner_creature.Drops["WolfClaw"].DropChance = 100;
            Fenring_Frost_Summoner_creature.Drops["Crystal"].Amount = new CreatureManager.Range(1, 1);
            Fenring_Frost_Summoner_creature.Drops["Crystal"].DropChance = 15;
            Fenring_Frost_Summoner_creature.Drops["ShardModer_TW"].Amount = new CreatureManager.Range(1, 2);
            Fenring_Frost_Summoner_creature.Drops["ShardModer_TW"].DropChance = 100;
            Fenring_Frost_Summoner_creature.Drops["TrophyCultist"].Amount = new CreatureManager.Range(1, 1);
            Fenring_Frost_Summoner_creature.Drops["TrophyCultist"].DropChance = 20;
            Fenring_Frost_Summoner_creature.Drops["TrophyCultist"].MultiplyDropByLevel = false;
            // Both Mountain spawners set SpawnAltitude = -977, a value used nowhere else in this
            // method. Otherwise the day spawner checks every 800 at chance 18, and the night
            // spawner every 600 at chance 24.
            var Fenring_Frost_Summoner_creature_Spawn_day = new CreatureManager.Creature.Spawner(Fenring_Frost_Summoner_creature)
            {
                Biome = Heightmap.Biome.Mountain,
                SpecificSpawnTime = CreatureManager.SpawnTime.Day,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                SpawnAltitude = -977,
                CheckSpawnInterval = 800,
                SpawnChance = 18,
                CanHaveStars = false,
                Maximum = 1
            };
            var Fenring_Frost_Summoner_creature_Spawn_night = new CreatureManager.Creature.Spawner(Fenring_Frost_Summoner_creature)
            {
                Biome = Heightmap.Biome.Mountain,
                SpecificSpawnTime = CreatureManager.SpawnTime.Night,
                GroupSize = new CreatureManager.Range(1, 1),
                SpawnDistanceFromCenter = new CreatureManager.Range(200f, 0),
                SpawnAltitude = -977,
                CheckSpawnInterval = 600,
                SpawnChance = 24,
                CanHaveStars = true,
                Maximum = 1
            };

            //GoblingMage_Sun_Summoner
            var GoblingMage_Sun_Summoner_creature = new CreatureManager.Creature("warfarewizard", "GoblinMage_TW") {               
                RequiredAltitude = new CreatureManager.Range(0, 100)
            };
            // GoblinMage_TW, declared above with altitude 0 to 100, gets meteor, fireball, poke
            // and lightning attack items plus its own staff prefab, all with the true flag.
            var Goblinmage_ragdoll = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGoblinMage_ragdoll_TW");
            var Goblinmage_RainMeteor = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGoblinMage_RainMeteorSpell", true);
            var Goblinmage_FireballAttack = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGoblinMage_FireballAttack", true);
            var GoblinMage_AttackPoke = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGoblinMage_AttackPoke", true);
            var GoblinMage_GObStaff = PrefabManager.RegisterPrefab(wardfarewizardbundle, "GoblinMage_Staff_TW", true);
            var GoblinMage_LightningAOE = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemGoblinMage_LightningAOE", true);

            var GoblingMage_Aoe_meteor = PrefabManager.RegisterPrefab(wardfarewizardbundle, "spawn_meteorrain_WarfareWizardry_TW");
            var GoblingMage_goblinball_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "projectileAOE_GoblinMage_TW");
            var GoblingMage_lightning_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "GoblinMage_LightningOrb_AoE_TW");
            var GoblinMage_fireball_projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "projectile_GoblinMage_fireball_TW");
            var Goblinmage_Effect_Death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_goblinmage_death_TW");
            var Goblinmage_Effect_hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_goblinmage_hit_TW");
            var Goblinmage_LightningOrb_Explosion = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_goblinmage_lightning_explosion_TW");
            var Goblinmage_meteorspell = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_goblinmage_meteorcast_TW");
            var Goblinmage_LightningAOE_vfx = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_goblinmage_lightning_AOEexplosion_TW");

            var Goblinmage_Alert_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_goblinmage_alerted_TW");
            var Goblinmage_Death_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_goblinmage_death_TW");
            var Goblinmage_LightningOrb = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_goblinmage_eleccast_TW");
            var Goblinmage_Hurt_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_goblinmage_hurt_TW");
            var Goblinmage_Idle_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_goblinmage_idle_TW");
            var Goblinmage_MeteorAoE_Sound = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_goblinmage_meteorlaugh_TW");
            // The Goblin mage drops BlackMetalScrap at chance 100, GoblinTotem at 15, and one or
            // two Yagluth shards at 100; its trophy at 20 feeds the Yagluth base recipe, the
            // Plains core and the black-metal Elemental circlet.
            GoblingMage_Sun_Summoner_creature.Drops["BlackMetalScrap"].Amount = new CreatureManager.Range(1, 1);
            GoblingMage_Sun_Summoner_creature.Drops["BlackMetalScrap"].DropChance = 100;
            GoblingMage_Sun_Summoner_creature.Drops["GoblinTotem"].Amount = new CreatureManager.Range(1, 1);
            GoblingMage_Sun_Summoner_creature.Drops["GoblinTotem"].DropChance = 15;
            GoblingMage_Sun_Summoner_creature.Drops["ShardYagluth_TW"].Amount = new CreatureManager.Range(1, 2);
            GoblingMage_Sun_Summoner_creature.Drops["ShardYagluth_TW"].DropChance = 100;
            GoblingMage_Sun_Summoner_creature.Drops["TrophyGoblinShaman"].Amount = new CreatureManager.Range(1, 1);
            GoblingMage_Sun_Summoner_creature.Drops["TrophyGoblinShaman"].DropChance = 20;
            GoblingMage_Sun_Summoner_creature.Drops["TrophyGoblinShaman"].MultiplyDropByLevel = false;
            // The Plains spawners leave SpawnDistanceFromCenter unset, unlike the Meadows, Black
            // Forest, Swamp and Mountain ones, so the library default applies. By day they check
            // every 900 at chance 16; by night every 800 at chance 22.
            var GoblingMage_Sun_Summoner_creature_Spawn_day = new CreatureManager.Creature.Spawner(GoblingMage_Sun_Summoner_creature)
            {
                Biome = Heightmap.Biome.Plains,
                SpecificSpawnTime = CreatureManager.SpawnTime.Day,
                GroupSize = new CreatureManager.Range(1, 1),               
                CheckSpawnInterval = 900,
                SpawnChance = 16,
                CanHaveStars = false,
                Maximum = 1
            };
            var GoblingMage_Sun_Summoner_creature_Spawn_night = new CreatureManager.Creature.Spawner(GoblingMage_Sun_Summoner_creature)
            {
                Biome = Heightmap.Biome.Plains,
                SpecificSpawnTime = CreatureManager.SpawnTime.Night,
                GroupSize = new CreatureManager.Range(1, 1),
               
                CheckSpawnInterval = 800,
                SpawnChance = 22,
                CanHaveStars = true,
                Maximum = 1
            };
            //Staff_Root_Summoner creature
            var Staff_Root_Summoner_creature = new CreatureManager.Creature("warfarewizard", "Staff_root_TW");
            //Our allocated prefabs

            var Staff_Root_RockThrow = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffRoot_RockThrow_TW", true);
            // The Staff_root_TW creature declared above gets its rock-throw and slap attack items
            // here and a spawn prefab after them; it has no drops or spawner in this method.
            var Staff_Root_Slam = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffRoot_SlapAttack_TW", true);
            var Staff_Root_Spawn = PrefabManager.RegisterPrefab(wardfarewizardbundle, "StaffRoot_spawn_TW");

            //CorruptedDverger_Support_Summoner
            var CorruptedDverger_Support_Summoner_creature = new CreatureManager.Creature("warfarewizard", "CorruptedDvergerMage_TW");

            // CorruptedDvergerMage_TW gets suit, staff, lightning ball, speed buff, summon, nova
            // and staff-slap prefabs, all with the true flag.
            var Dverger_mage_suit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerSuit_TW", true);
            var Dverger_mage_Staff = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerStaff_TW", true);
            var Dverger_LightningBall = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_LightningBall", true);
            var Dverger_SpeedBuff = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_SpeedBuff", true);
            var Dverger_Summon = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_Summon", true);
            var Dverger_Nova = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_Nova", true);
            var Dverger_StaffSlap = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_StaffSlap", true);

            // The lightning ball projectile, the summon and speed-buff prefabs, and the death,
            // hit, voice, footstep and cast effects follow by name.
            var Dverger_LightningBall_Projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "CorruptedDverger_lightningball_projectile_WarfareWizardry_TW");
            var Dverger_Summon_Projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_Summon_Seeker");
            var Dverger_Summon_shot = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_SummonProjectile");
            var Dverger_SpeedBuff_Projectile = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemCorruptedDvergerMage_SpeedAOE");

            var Dverger_mage_Death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "Dverger_ragdoll_WarfareWizardry_TW");
            var Fx_Dverger_mage_Death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_Dverger_death_WarfareWizardry_TW");
            var Fx_DvergerMageSupport_Hit_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_Dverger_hit_WarfareWizardry_TW");
            var DvergerMageSupport_Support_start_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_DvergerMage_Support_start_WarfareWizardry_TW");

            var DvergerMageSupport_Alert_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_dverger_vo_alerted_WarfareWizardry_TW");
            var Sfx_Dverger_mage_Death = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_dverger_vo_death_WarfareWizardry_TW");
            var DvergerMageSupport_Hurt_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_dverger_vo_hurt_WarfareWizardry_TW");
            var DvergerMageSupport_Idle_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_dverger_vo_idle_WarfareWizardry_TW");
            var Dverger_Attack_WarfareWizardry_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_dverger_vo_attack_WarfareWizardry_TW");
            
            var DvergerMageSupport_Run_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_footstep_dverger_run_WarfareWizardry_TW");
            var DvergerMageSupport_SpeedBuffdirt_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_DvergerMage_speedbuff_WarfareWizardry_TW");

            var DvergerMageSupport_LightningCast_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_lightning_start_dverger_TW");
            var DvergerMageSupport_SummonCast_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_summonedseeker_jog_TW");

            var DvergerMageSupport_LightningCast_Sound_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_lightningspell_cast_WarfareWizardry_TW");
            var DvergerMageSupport_SummonExplode_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_CorruptedDverger_explosion_WarfareWizardry_TW");
            var DvergerMageSupport_SummonBuff_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "vfx_CorruptedDverger_buff_WarfareWizardry_TW");
            var DvergerMageSupport_SpeedBuff_TW = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_Nova_explode_WarfareWizardry_TW");
            

            // The corrupted Dverger mage drops Softtissue at chance 70 and 7 to 14 Coins at chance
            // 100.
            CorruptedDverger_Support_Summoner_creature.Drops["Softtissue"].Amount = new CreatureManager.Range(1, 1);
            CorruptedDverger_Support_Summoner_creature.Drops["Softtissue"].DropChance = 70;
            CorruptedDverger_Support_Summoner_creature.Drops["Coins"].Amount = new CreatureManager.Range(7, 14);
            CorruptedDverger_Support_Summoner_creature.Drops["Coins"].DropChance = 100;
            // One or two Queen shards drop at chance 100, and the trophy at 20 feeds the Queen
            // base recipe, the Mistlands core and the carapace Elemental circlet.
            CorruptedDverger_Support_Summoner_creature.Drops["ShardQueen_TW"].Amount = new CreatureManager.Range(1, 2);
            CorruptedDverger_Support_Summoner_creature.Drops["ShardQueen_TW"].DropChance = 100;
            CorruptedDverger_Support_Summoner_creature.Drops["TrophyDvergr"].Amount = new CreatureManager.Range(1, 1);
            CorruptedDverger_Support_Summoner_creature.Drops["TrophyDvergr"].DropChance = 20;
            CorruptedDverger_Support_Summoner_creature.Drops["TrophyDvergr"].MultiplyDropByLevel = false;
            // Mistlands spawners also leave the distance from centre unset. By day they check
            // every 900 at chance 18; by night every 800 at chance 22, with stars allowed.
            var CorruptedDverger_Support_Summoner_creature_Spawn_day = new CreatureManager.Creature.Spawner(CorruptedDverger_Support_Summoner_creature)
            {
                Biome = Heightmap.Biome.Mistlands,
                SpecificSpawnTime = CreatureManager.SpawnTime.Day,
                GroupSize = new CreatureManager.Range(1, 1),               
                CheckSpawnInterval = 900,
                SpawnChance = 18,
                CanHaveStars = false,
                Maximum = 1
            };
            var CorruptedDverger_Support_Summoner_creature_Spawn_night = new CreatureManager.Creature.Spawner(CorruptedDverger_Support_Summoner_creature)
            {
                Biome = Heightmap.Biome.Mistlands,
                SpecificSpawnTime = CreatureManager.SpawnTime.Night,
                GroupSize = new CreatureManager.Range(1, 1),               
                CheckSpawnInterval = 800,
                SpawnChance = 22,
                CanHaveStars = true,
                Maximum = 1
            };

            //CorruptedDwarf_Seeker_Summon_Creature
            var CorruptedDwarf_Seeker_Summon_Creature_creature = new CreatureManager.Creature("warfarewizard", "SummonedSeeker_TW");
            // SummonedSeeker_TW carries drops even though no spawner is set for it in this method:
            // Carapace at chance 60 and one ShardQueen_TW at chance 10.
            CorruptedDwarf_Seeker_Summon_Creature_creature.Drops["Carapace"].Amount = new CreatureManager.Range(1, 1);
            CorruptedDwarf_Seeker_Summon_Creature_creature.Drops["Carapace"].DropChance = 60;
            // For this creature MultiplyDropByLevel is set before Amount and DropChance, where the
            // other creatures set it last; each of the three statements addresses the
            // ShardQueen_TW entry by the same name.
            CorruptedDwarf_Seeker_Summon_Creature_creature.Drops["ShardQueen_TW"].MultiplyDropByLevel = false;
            CorruptedDwarf_Seeker_Summon_Creature_creature.Drops["ShardQueen_TW"].Amount = new CreatureManager.Range(1, 1);
            CorruptedDwarf_Seeker_Summon_Creature_creature.Drops["ShardQueen_TW"].DropChance = 10;
            // Six seeker attack items are registered with the true flag: left and right claws,
            // ground slam on foot and in flight, landing, and pincers.
            var Seeker_claw_left = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSeeker_claw_left", true);
            var Seeker_claw_right = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSeeker_claw_right", true);
            var Seeker_groundslam = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSeeker_groundslam", true);
            var Seeker_groundslam_flying = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSeeker_groundslam_flying", true);
            var Seeker_land = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSeeker_land", true);
            var Seeker_pincers = PrefabManager.RegisterPrefab(wardfarewizardbundle, "TMMonsterItemSummonedSeeker_pincers", true);

            // The seeker's alert, hurt and idle sounds and its melee hit effect are the last
            // prefabs registered.
            var Seeker_alerted = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_seeker_alerted_WarfareWizardry_TW");
            var Seeker_melee_hit = PrefabManager.RegisterPrefab(wardfarewizardbundle, "fx_seeker_melee_hit_WarfareWizardry_TW");
            var Seeker_hurt = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_seeker_hurt_WarfareWizardry_TW");
            var Seeker_idle = PrefabManager.RegisterPrefab(wardfarewizardbundle, "sfx_seeker_idle_WarfareWizardry_TW");

            // PatchAll scans this assembly for Harmony patch classes and applies them. It runs
            // last, after every item, piece and creature above has been declared, and it never
            // runs if an earlier statement throws.
            _harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }    
}
