// Loads the plug-in as BepInEx does, wakes the game's objects in the game's order, and prints what
// the game now holds from the plug-in.
using UnityEngine;
using UnityEngine.Audio;
using WarfareWizardry;

// The first read adds the plug-in as a component to the loader's manager object, so the name
// printed is that GameObject's name.
WizardryPlugin plugin = Host.Plugin;
Console.WriteLine($"Loaded the plug-in on '{plugin.name}'");

// The mixer is set on AudioMan before it wakes, and the last line counts the plug-in's audio
// sources routed to this same mixer.
var masterMixer = new AudioMixer { name = "Master" };
_ = new AudioMixerGroup(masterMixer, "SFX");
Host.Wake<AudioMan>(audioMan => audioMan.m_masterMixer = masterMixer);
Host.WakeMenu();
// The scene wakes before the object database because the item recipes look up their crafting
// stations through ZNetScene.instance. None of the game's prefabs is left out, which the drop
// lookups at the end rely on.
ZNetScene scene = Host.WakeWorld();
SpawnSystem spawnSystem = Host.Wake<SpawnSystem>();
ZoneSystem zoneSystem = Host.Wake<ZoneSystem>();
zoneSystem.Start();
Host.Wake<Player>().OnSpawned();

// Loaded anew, so these are the game's prefabs alone, and any other name in the scene came from
// the plug-in.
HashSet<string> gamePrefabs = Host.GamePrefabs().Select(prefab => prefab.name).ToHashSet();
GameObject[] fromPlugin = scene.m_prefabs.Where(prefab => !gamePrefabs.Contains(prefab.name)).ToArray();
ObjectDB objectDB = ObjectDB.instance;
string Names(IEnumerable<GameObject> prefabs) => string.Join(", ", prefabs.Select(prefab => prefab.name));

Console.WriteLine($"Prefabs in the scene: {fromPlugin.Length}");
Console.WriteLine($"Items in the object database: {objectDB.m_items.Count(item => !gamePrefabs.Contains(item.name))}");
// Recipes are grouped by station name and printed like "2 at piece_cauldron, 1 at
// piece_preptable".
Console.WriteLine($"Recipes: {objectDB.m_recipes.Count} ({string.Join(", ", objectDB.m_recipes.GroupBy(recipe => recipe.m_craftingStation.name).Select(station => $"{station.Count()} at {station.Key}"))})");
// Both tools must be in the object database, or GetItemPrefab gives null and the line throws.
foreach (string tool in new[] { "Hammer", "Cultivator" })
    Console.WriteLine($"{tool} pieces: {Names(objectDB.GetItemPrefab(tool).GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces.m_pieces)}");
Console.WriteLine($"Stations: {Names(new[] { WizardryPlugin.WizardTable, WizardryPlugin.ArcaneForge, WizardryPlugin.WeavingLoom, WizardryPlugin.PotionCauldron }.Select(station => station.gameObject))}");
Console.WriteLine($"Creatures: {Names(fromPlugin.Where(prefab => prefab.GetComponent<CharacterDrop>()))}");
Console.WriteLine($"Spawn entries: {spawnSystem.m_spawnLists.Sum(list => list.m_spawners.Count)}");
Console.WriteLine($"Vegetation entries: {string.Join(", ", zoneSystem.m_vegetation.Select(vegetation => $"{vegetation.m_name} in {vegetation.m_biome}"))}");
Console.WriteLine($"Fermenter: {string.Join(", ", scene.GetPrefab("fermenter").GetComponent<Fermenter>().m_conversion.Select(conversion => $"{conversion.m_from.name} -> {conversion.m_producedItems} {conversion.m_to.name}"))}");
Console.WriteLine($"Oven: {string.Join(", ", scene.GetPrefab("piece_oven").GetComponent<CookingStation>().m_conversion.Select(conversion => $"{conversion.m_from.name} -> {conversion.m_to.name} in {conversion.m_cookTime} s"))}");
// Each fresh game prefab only supplies a name. The drops are read from the scene's prefab of that
// name, where the plug-in's drops were added, and prefabs without a CharacterDrop are skipped.
Console.WriteLine($"Drops of the plug-in's items from the game's creatures: {string.Join(", ", Host.GamePrefabs().Select(prefab => scene.GetPrefab(prefab.name).GetComponent<CharacterDrop>()).Where(drops => drops).SelectMany(drops => drops.m_drops.Select(drop => $"{drop.m_prefab.name} from {drops.name}")))}");
AudioSource[] sources = fromPlugin.SelectMany(prefab => prefab.GetComponentsInChildren<AudioSource>(true)).ToArray();
Console.WriteLine($"Audio sources on the master mixer: {sources.Count(source => source.outputAudioMixerGroup?.audioMixer == masterMixer)} of {sources.Length}");
