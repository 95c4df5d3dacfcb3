// Stand-in for the game the mod is made for: a plain replacement in the global namespace holding
// only the members that the mod and the CUCoreLib stand-in call. It keeps what the mod hands it in
// public state and logs it, and decides nothing that the mod decides.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// A character: what it has eaten, its happiness, its voice and its skills.
/// </summary>
public class Body : MonoBehaviour
{
    public int charType;
    public float happiness;
    public Talker talker = new Talker();
    public Skills skills = new Skills();
    public readonly List<(float food, float multiplier, int kind)> eaten = new List<(float, float, int)>();

    public void Eat(float food, float multiplier, int kind)
    {
        eaten.Add((food, multiplier, kind));
        Debug.Log($"Ate {food} x{multiplier} (kind {kind})");
    }
}

/// <summary>
/// What a character says.
/// </summary>
public class Talker
{
    public int eatGoodCount;
    public readonly List<string> said = new List<string>();

    public void EatGood()
    {
        eatGoodCount++;
        Debug.Log("EatGood");
    }

    public void TalkDelayed(float delay, string line)
    {
        said.Add(line);
        Debug.Log($"Says in {delay} s: {line}");
    }
}

/// <summary>
/// Experience by skill number.
/// </summary>
public class Skills
{
    public readonly Dictionary<int, float> exp = new Dictionary<int, float>();

    public void AddExp(int skill, float amount)
    {
        exp.TryGetValue(skill, out float had);
        exp[skill] = had + amount;
        Debug.Log($"+{amount} exp to skill {skill}");
    }
}

/// <summary>
/// An item in the world: its id and condition.
/// </summary>
public class Item : MonoBehaviour
{
    public string id;
    public float condition;
}

public class Recognition
{
    public int level;

    public Recognition(int level)
    {
        this.level = level;
    }
}

public static class Sound
{
    public static readonly List<string> played = new List<string>();

    public static void Play(string sound, Vector3 position)
    {
        played.Add(sound);
        Debug.Log("Sound " + sound);
    }
}

/// <summary>
/// The names shown for item ids.
/// </summary>
public static class Locale
{
    public static readonly Dictionary<string, string> items = new Dictionary<string, string>();

    public static string GetItem(string id)
    {
        return items.TryGetValue(id, out string name) ? name : id;
    }
}

/// <summary>
/// The player's view: alerts, the selected recipe and the crafting screen.
/// </summary>
public class PlayerCamera
{
    public static PlayerCamera main = new PlayerCamera();

    public readonly List<string> alerts = new List<string>();
    public int selectedRecipe = -1;
    public GameObject craftingPanel = new GameObject("craftingPanel");
    public int recipeListRefreshes;

    public PlayerCamera()
    {
        craftingPanel.SetActive(false);
    }

    public void DoAlert(string message)
    {
        alerts.Add(message);
        Debug.Log("Alert: " + message);
    }

    public void OpenCraftScreen()
    {
        craftingPanel.SetActive(true);
        Debug.Log("Crafting screen opened on recipe " + selectedRecipe);
    }

    public void RefreshRecipeList()
    {
        recipeListRefreshes++;
        Debug.Log("Recipe list refreshed on recipe " + selectedRecipe);
    }
}

/// <summary>
/// A gun's kinds of firing, feeding and ammunition, and the game's gun template.
/// </summary>
public class GunScript : MonoBehaviour
{
    public enum FiringMode { Automatic, PumpAction }

    public enum FeedType { Magazine, Cylinder }

    public enum AmmoType { Pistol, Rifle, ShotgunShell }

    /// <summary>
    /// Makes a gun from the game's template, which carries a "Laser" child.
    /// </summary>
    public static GameObject CreateFromTemplate(string name)
    {
        GameObject gun = new GameObject(name);
        gun.AddComponent<GunScript>();
        new GameObject("Laser").transform.parent = gun.transform;
        return gun;
    }
}

/// <summary>
/// Rounds held by a magazine or box.
/// </summary>
public class AmmoScript : MonoBehaviour
{
    public enum AmmoItemType { Mag }

    public AmmoItemType itemType;
    public GunScript.AmmoType ammoType;
    public int maxRounds;
    public int rounds;

    public void UnloadRound()
    {
        if (rounds > 0)
        {
            rounds--;
        }
        Debug.Log($"Unloaded a round: {rounds}/{maxRounds} {ammoType}");
    }
}

/// <summary>
/// The game's recipe list and the types a recipe is built from.
/// </summary>
public class Recipes
{
    public static readonly List<Recipe> recipes = new List<Recipe>();

    public enum RecipeCategory { SHELTER, NOTABLES, WEAPONS, FOOD }

    public class Recipe
    {
        public int INT;
        public RecipeCategory category;
        public RecipeResult result;
        public List<RecipeItem> items;
        public int index;

        public string simpleName => result.id;
    }

    public class RecipeResult
    {
        public string id;
        public int amount;
        public bool isLiquid;
        public float resultCondition;
    }

    public class RecipeItem
    {
        public string specificId;
        public CraftingQuality quality;
        public bool isLiquid;
        public float minimumCondition;
        public bool destroyItem = true;

        public RecipeItem(float minimumCondition)
        {
            this.minimumCondition = minimumCondition;
        }
    }

    public class CraftingQuality
    {
        public string id;
        public float amount;

        public CraftingQuality(string id)
        {
            this.id = id;
        }

        public CraftingQuality(string id, float amount)
        {
            this.id = id;
            this.amount = amount;
        }

        public static implicit operator CraftingQuality(string id)
        {
            return new CraftingQuality(id);
        }
    }
}

public static class RandomExtensions
{
    private static readonly Random random = new Random();

    public static T PickRandom<T>(this IEnumerable<T> source)
    {
        List<T> list = source.ToList();
        return list[random.Next(list.Count)];
    }
}
