/*
 * Runs the mod outside the game from the command line. Adding Plugin to a GameObject runs its
 * Awake, which fills ItemRegistry and the recipe list, and the program then prints them. It
 * creates a player whose charType comes from the first argument, spawns each later argument as an
 * item at condition 1 and runs the item's use action when it is usable. At the end it prints each
 * item's state, then the player's, the alerts and the spoken lines.
 */
using System;
using System.Linq;
using CUCoreLib;
using CUCoreLib.Registries;
using ModNamespace;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Does the host's part: loads the plugin as BepInEx does, then has a player create and use
    /// items. Usage: Example CHARTYPE [ITEMID ...]
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // AddComponent calls Plugin's private Awake through reflection, so everything is
            // registered before the next line reads it.
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();
            Console.WriteLine($"Items: {string.Join(", ", ItemRegistry.Items.Keys)}");
            Console.WriteLine($"Recipes: {string.Join(", ", Recipes.recipes.Select(recipe => $"{recipe.result.id} (INT {recipe.INT})"))}");

            Body body = new GameObject("player").AddComponent<Body>();
            // With no arguments charType is 0; a first argument that is not a whole number makes
            // int.Parse throw.
            body.charType = args.Length > 0 ? int.Parse(args[0]) : 0;
            foreach (string id in args.Skip(1))
            {
                // Ids that are not registered are reported and skipped, because Spawn indexes
                // ItemRegistry.Items directly and would throw on them.
                if (!ItemRegistry.Items.TryGetValue(id, out var info))
                {
                    Console.WriteLine($"{id}: not a registered item");
                    continue;
                }
                Item item = ItemSpawner.Spawn(id, 1f);
                if (info.usable)
                {
                    info.useAction?.Invoke(body, item);
                }
                AmmoScript ammo = item.GetComponent<AmmoScript>();
                Transform transform = item.transform;
                Console.WriteLine($"{id}: condition {item.condition}"
                    + (ammo != null ? $", rounds {ammo.rounds}/{ammo.maxRounds} {ammo.ammoType}" : "")
                    + $", children [{string.Join(", ", Enumerable.Range(0, transform.childCount).Select(i => transform.GetChild(i).gameObject.name))}]");
            }
            Console.WriteLine($"Happiness {body.happiness}, meals {body.eaten.Count}, exp [{string.Join(", ", body.skills.exp.Select(pair => $"skill {pair.Key}: {pair.Value}"))}]");
            Console.WriteLine($"Alerts: {string.Join(" | ", PlayerCamera.main.alerts)}");
            Console.WriteLine($"Lines said: {string.Join(" | ", body.talker.said)}");
        }
    }
}
