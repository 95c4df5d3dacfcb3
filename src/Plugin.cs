using BepInEx;

namespace ModNamespace
{
    /// <summary>
    /// The class that BepInEx creates when it loads the mod, after CUCoreLib.
    /// </summary>
    [BepInPlugin("modnamespace.customitems", "Custom Items", "1.0.0")]
    [BepInDependency("net.cucorelib")]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Registers the mod's items and recipes with CUCoreLib.
        /// </summary>
        private void Awake()
        {
            CustomItems.LoadItems();
            CustomRecipes.LoadRecipes();
        }
    }
}
