// Stand-in for LocalizationManager, which loads a plug-in's translation files. Plain: the placeholder
// bundles hold no translations, so there is nothing to load.
namespace LocalizationManager
{
    public static class Localizer
    {
        public static void Load()
        {
        }
    }
}
