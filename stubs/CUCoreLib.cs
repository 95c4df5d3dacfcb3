// Stand-in for CUCoreLib, the modding library the mod is built on: a small working replacement
// written from the mod's calls. It keeps registered items and their sprites, their custom data,
// adds recipes to the game's list, reads embedded assets, and creates registered items as the
// library does when the game spawns one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using CUCoreLib.Data;
using CUCoreLib.Registries;
using UnityEngine;
using static Recipes;

namespace CUCoreLib
{
    public static class ItemSpawner
    {
        /// <summary>
        /// Creates a registered item: a GameObject named after the id (built on the game's gun
        /// template for a gun) with an Item of that id and condition, then each spawn component of
        /// its info.
        /// </summary>
        public static Item Spawn(string id, float condition)
        {
            CustomItemInfo info = ItemRegistry.Items[id];
            GameObject gameObject = info.Gun != null ? GunScript.CreateFromTemplate(id) : new GameObject(id);
            Item item = gameObject.AddComponent<Item>();
            item.id = id;
            item.condition = condition;
            foreach (Type type in info.SpawnComponents)
            {
                gameObject.AddComponent(type);
            }
            return item;
        }
    }
}

namespace CUCoreLib.Data
{
    /// <summary>
    /// Everything a custom item is registered with.
    /// </summary>
    public class CustomItemInfo
    {
        public string fullName;
        public string description;
        public string category;
        public float slotRotation;
        public bool usable;
        public bool usableWithLMB;
        public bool usableOnLimb;
        public bool autoAttack;
        public Vector2 HeldSpriteOffset;
        public float decayMinutes;
        public bool destroyAtZeroCondition;
        public float weight;
        public bool scaleWeightWithCondition;
        public Action<Body, Item> useAction;
        public string tags;
        public int value;
        public Recognition rec;
        public GunProperties Gun;
        public Dictionary<string, object> CustomData = new Dictionary<string, object>();
        public readonly List<Type> SpawnComponents = new List<Type>();

        /// <summary>
        /// Adds a component to every created copy of the item.
        /// </summary>
        public CustomItemInfo AddSpawnComponent<T>() where T : MonoBehaviour
        {
            SpawnComponents.Add(typeof(T));
            return this;
        }
    }

    /// <summary>
    /// What makes a custom item a gun.
    /// </summary>
    public class GunProperties
    {
        public float AnimalDamage;
        public float StructureDamage;
        public float KnockBack;
        public float Loudness;
        public float DesiredGasTime;
        public float ConditionLossPerShot;
        public float VerticalSpread;
        public GunScript.FiringMode FiringMode;
        public GunScript.FeedType FeedType;
        public GunScript.AmmoType AmmoType;
        public int MagCapacity;
        public int ShotsPerFire;
        public Vector2 MuzzleOffset;
        public Vector2 BarrelOffset;
        public Sprite NormalSprite;
        public Sprite NormalSpriteNoMag;
        public Sprite RackedSprite;
        public Sprite RackedSpriteNoMag;
        public AudioClip FireSound;
        public AudioClip CustomRack;
        public AudioClip CustomUnrack;
    }
}

namespace CUCoreLib.Registries
{
    public static class ItemRegistry
    {
        public static readonly Dictionary<string, CustomItemInfo> Items = new Dictionary<string, CustomItemInfo>();
        public static readonly Dictionary<string, Sprite> Sprites = new Dictionary<string, Sprite>();

        /// <summary>
        /// Keeps the item and its sprite by id and gives the game its name.
        /// </summary>
        public static void Register(string id, CustomItemInfo info, Sprite sprite)
        {
            Items[id] = info;
            Sprites[id] = sprite;
            Locale.items[id] = info.fullName;
            Debug.Log($"Registered item {id} ({info.fullName})");
        }

        /// <summary>
        /// The value stored under key in the CustomData of the item's info, or the fallback.
        /// </summary>
        public static T GetCustomData<T>(Item item, string key, T fallback)
        {
            return Items.TryGetValue(item.id, out CustomItemInfo info) && info.CustomData.TryGetValue(key, out object value) ? (T)value : fallback;
        }
    }

    public static class RecipeRegistry
    {
        /// <summary>
        /// Appends the recipe to the game's list and sets its index there; a recipe whose result
        /// id is already listed is ignored.
        /// </summary>
        public static void Register(Recipe recipe)
        {
            if (recipes.Any(listed => listed.result.id == recipe.result.id))
            {
                Debug.Log($"Recipe for {recipe.result.id} is already registered");
                return;
            }
            recipe.index = recipes.Count;
            recipes.Add(recipe);
            Debug.Log($"Registered recipe {recipe.index}: {recipe.result.id}");
        }
    }
}

namespace CUCoreLib.Helpers
{
    public static class AssetLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Sprite LoadEmbeddedSprite(string name, float pixelsPerUnit)
        {
            string resource = FindResource(Assembly.GetCallingAssembly(), name);
            return resource == null ? null : new Sprite { name = resource, pixelsPerUnit = pixelsPerUnit };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AudioClip LoadEmbeddedAudio(string name)
        {
            string resource = FindResource(Assembly.GetCallingAssembly(), name);
            return resource == null ? null : new AudioClip { name = resource };
        }

        /// <summary>
        /// The manifest resource of the assembly whose name ends with the given name, or null.
        /// </summary>
        private static string FindResource(Assembly assembly, string name)
        {
            string resource = assembly.GetManifestResourceNames().FirstOrDefault(listed => listed.EndsWith(name));
            if (resource == null)
            {
                Debug.Log($"No embedded resource {name} in {assembly.GetName().Name}");
            }
            return resource;
        }
    }
}
