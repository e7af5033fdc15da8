// The host's part: what BepInEx and the game do to load the plug-in and wake the game's objects.
// The example and the tests load the plug-in through it.
using BepInEx.Bootstrap;
using UnityEngine;
using WarfareWizardry;

public static class Host
{
    private static WizardryPlugin plugin;

    /// <summary>
    /// The plug-in, loaded once as BepInEx loads it: a component on the loader's GameObject, woken
    /// when added.
    /// </summary>
    public static WizardryPlugin Plugin => plugin ??= Chainloader.ManagerObject.AddComponent<WizardryPlugin>();

    /// <summary>
    /// A game object of the scene, woken once its fields are set, as the game's scene wakes them.
    /// </summary>
    public static T Wake<T>(Action<T> setUp = null) where T : Component, new()
    {
        var gameObject = new GameObject(typeof(T).Name);
        gameObject.SetActive(false);
        T component = gameObject.AddComponent<T>();
        setUp?.Invoke(component);
        gameObject.SetActive(true);
        return component;
    }

    /// <summary>
    /// The game's own prefabs (stubs/Game/content), loaded anew.
    /// </summary>
    public static GameObject[] GamePrefabs() =>
        AssetBundle.LoadFromStream(typeof(ZNetScene).Assembly.GetManifestResourceStream("Game/content")).LoadAllAssets<GameObject>();

    /// <summary>
    /// The scene and the object database, filled with the game's prefabs (less those left out).
    /// </summary>
    public static ZNetScene WakeWorld(params string[] leftOut)
    {
        GameObject[] prefabs = GamePrefabs().Where(prefab => !leftOut.Contains(prefab.name)).ToArray();
        ZNetScene scene = Wake<ZNetScene>(zNetScene => zNetScene.m_prefabs.AddRange(prefabs));
        Wake<ObjectDB>(objectDB => objectDB.m_items.AddRange(prefabs.Where(prefab => prefab.GetComponent<ItemDrop>())));
        return scene;
    }

    /// <summary>
    /// The main menu, with its hidden connect-error panel.
    /// </summary>
    public static FejdStartup WakeMenu() => Wake<FejdStartup>(menu =>
    {
        menu.m_connectionFailedPanel = new GameObject("ConnectionFailed");
        menu.m_connectionFailedPanel.SetActive(false);
        menu.m_connectionFailedError = menu.m_connectionFailedPanel.AddComponent<TMPro.TMP_Text>();
    });
}
