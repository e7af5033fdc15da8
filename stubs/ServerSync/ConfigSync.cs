// Stand-in for ServerSync, which syncs a plug-in's configuration with the game's server. Plain: no
// server runs here, so it only keeps the entry that locks the configuration.
using BepInEx.Configuration;

namespace ServerSync
{
    public class ConfigSync
    {
        public ConfigSync(string name)
        {
        }

        public object LockingConfigEntry { get; private set; }

        public ConfigEntry<T> AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig)
        {
            LockingConfigEntry = lockingConfig;
            return lockingConfig;
        }
    }
}
