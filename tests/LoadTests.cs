/*
 * Checks that loading the plugin applies every Harmony patch in its assembly to the method it
 * targets, and that the lock-configuration entry is bound and handed to config sync. Each test
 * evaluates Host.Plugin and discards the value, so only that evaluation matters. Parallel test
 * runs are turned off for the whole assembly because these tests share static game and plugin
 * state.
 */
using System.Reflection;
using BepInEx.Configuration;
using HarmonyLib;
using KG_Managers;
using WarfareWizardry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LoadTests
{
    [Fact]
    public void AwakeRunsToItsEndAndAppliesEachPatchToTheMethodItNames()
    {
        _ = Host.Plugin;

        // For each static method declared directly on a type, class-level and method-level Harmony
        // attribute data are merged. A method is kept when a target type is set and it is named
        // Prefix or Postfix or marked HarmonyPostfix, and its target is resolved from the merged
        // type, name and argument types.
        var patches = (from type in typeof(WizardryPlugin).Assembly.GetTypes()
            from method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
            let info = HarmonyMethodExtensions.GetMergedFromType(type).Merge(HarmonyMethodExtensions.GetMergedFromMethod(method))
            where info.declaringType != null && (method.Name is "Prefix" or "Postfix" || method.IsDefined(typeof(HarmonyPostfix)))
            select (method, target: AccessTools.Method(info.declaringType, info.methodName, info.argumentTypes))).ToList();

        // Pins the number of patches found, so adding a patch or breaking one's attributes changes
        // this count.
        Assert.Equal(14, patches.Count);
        foreach ((MethodInfo patch, MethodBase target) in patches)
        {
            Patches patchInfo = Harmony.GetPatchInfo(target);
            // A patch counts as applied if it is among the target's prefixes or postfixes; which
            // of the two is not checked.
            Assert.Contains(patch, patchInfo.Prefixes.Concat(patchInfo.Postfixes).Select(applied => applied.PatchMethod));
        }
    }

    [Fact]
    public void LockConfigurationIsBoundOnAndLocksServerSync()
    {
        _ = Host.Plugin;

        Assert.Equal(new ConfigDefinition("1 - General", "Lock Configuration"), WizardryPlugin._serverConfigLocked.Definition);
        Assert.Equal(WizardryPlugin.Toggle.On, WizardryPlugin._serverConfigLocked.DefaultValue);
        // Same, not Equal: config sync must hold this very entry object.
        Assert.Same(WizardryPlugin._serverConfigLocked, WizardryPlugin.ConfigSync.LockingConfigEntry);
        Assert.Equal(5, AnimationReplaceManager.AnimationSets.Count(set => set.Bundle == "warfarewizard"));
    }
}
