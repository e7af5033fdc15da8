/*
 * Checks how sounds are moved onto a master mixer. The test sets up a sound from the plug-in's
 * bundle with no group, one on an outside mixer, and one reached only through an effect list. It
 * then wakes AudioMan without a master mixer, with one, and again with one. Last, it wakes a late
 * sound through ZSFX.
 */
using SoundMixManager;
using UnityEngine;
using UnityEngine.Audio;
using Xunit;

public class AudioTests
{
    /// <summary>
    /// A prefab whose component names effects, as the game's do.
    /// </summary>
    private class EffectHolder : MonoBehaviour
    {
        public EffectList m_effects = new();
    }

    [Fact]
    public void TheFirstAudioManWithAMasterMixerMovesEveryTrackedSourceOntoIt()
    {
        _ = Host.Plugin;
        AssetBundle bundle = ItemManager.PrefabManager.RegisterAssetBundle("warfarewizard");
        AudioSource ungrouped = bundle.LoadAsset<GameObject>("sfx_explosion_WarfareWizardry_TW").GetComponent<AudioSource>();
        AudioSource onRogueMixer = bundle.LoadAsset<GameObject>("sfx_meteorhit_WarfareWizardry_TW").GetComponent<AudioSource>();
        // This outside mixer's group names match the master's, so the source on its Ambience group
        // is expected to land on the master's Ambience group, with bypassEffects cleared.
        var rogueMixer = new AudioMixer { name = "Rogue" };
        onRogueMixer.outputAudioMixerGroup = new AudioMixerGroup(rogueMixer, "Ambience");
        onRogueMixer.bypassEffects = true;
        var effect = new GameObject("vfx_effect");
        AudioSource inEffect = effect.AddComponent<AudioSource>();
        inEffect.outputAudioMixerGroup = new AudioMixerGroup(rogueMixer, "Voice");
        var withEffects = new GameObject("withEffects");
        // The effect's source is named only in this holder's effect list, so tracking withEffects
        // is what is expected to move it.
        withEffects.AddComponent<EffectHolder>().m_effects.m_effectPrefabs = new[] { new EffectList.EffectData { m_prefab = effect } };
        AudioMixerFix.Track(withEffects);

        AudioMan waiting = Host.Wake<AudioMan>();
        Assert.Null(ungrouped.outputAudioMixerGroup);

        var masterMixer = new AudioMixer { name = "Master" };
        var sfx = new AudioMixerGroup(masterMixer, "SFX");
        var ambience = new AudioMixerGroup(masterMixer, "Ambience");
        // The master has SFX and Ambience but no Voice, so the Voice source is expected on SFX, as
        // is the source with no group.
        Host.Wake<AudioMan>(audioMan => audioMan.m_masterMixer = masterMixer);
        Assert.Same(sfx, ungrouped.outputAudioMixerGroup);
        Assert.Same(ambience, onRogueMixer.outputAudioMixerGroup);
        Assert.False(onRogueMixer.bypassEffects);
        Assert.Same(sfx, inEffect.outputAudioMixerGroup);

        ungrouped.outputAudioMixerGroup = null;
        // A further AudioMan with the same master leaves the cleared source alone, so the move is
        // expected once, not on every AudioMan.
        Host.Wake<AudioMan>(audioMan => audioMan.m_masterMixer = masterMixer);
        Assert.Null(ungrouped.outputAudioMixerGroup);

        // A sound that wakes later on the rogue mixer moves onto the mixer of the scene's first
        // AudioMan, here one with only an "Sfx" group.
        var lateMixer = new AudioMixer { name = "Late" };
        var lateSfx = new AudioMixerGroup(lateMixer, "Sfx");
        waiting.m_masterMixer = lateMixer;
        var lateSound = new GameObject("sfx_late");
        // AddComponent wakes a component at once on an active GameObject in the scene, so going
        // inactive first makes ZSFX wake only at SetActive(true), after its source sits on the
        // rogue mixer.
        lateSound.SetActive(false);
        AudioSource late = lateSound.AddComponent<AudioSource>();
        late.outputAudioMixerGroup = new AudioMixerGroup(rogueMixer, "Voice");
        lateSound.AddComponent<ZSFX>();
        lateSound.SetActive(true);
        Assert.Same(lateSfx, late.outputAudioMixerGroup);
    }
}
