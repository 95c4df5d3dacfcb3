// Stand-in for BepInEx, the plug-in loader: a plain replacement holding only what the mod uses.
// The host (example/ or a test) loads a plugin as BepInEx does, by adding it to a GameObject.
using System;
using UnityEngine;

namespace BepInEx
{
    /// <summary>
    /// The base class of a plugin that BepInEx creates and whose Awake it runs.
    /// </summary>
    public class BaseUnityPlugin : MonoBehaviour
    {
    }

    /// <summary>
    /// Names a plugin: its GUID, name and version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string GUID;
        public string Name;
        public string Version;

        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }
    }

    /// <summary>
    /// Names the GUID of a plugin that must load first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public string DependencyGUID;

        public BepInDependency(string DependencyGUID)
        {
            this.DependencyGUID = DependencyGUID;
        }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>
    /// A plugin's settings file; the mod imports this namespace and uses none of it.
    /// </summary>
    internal class ConfigFile
    {
    }
}
