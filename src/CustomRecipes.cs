/*
 * Builds a fixed set of crafting recipes and passes each one to RecipeRegistry from
 * CUCoreLib.Registries. The single static method builds every Recipe with an object initializer: a
 * numeric INT, a RecipeCategory, a RecipeResult naming the produced id (with an optional amount,
 * liquid flag or condition), and an ordered list of RecipeItem requirements. Each recipe is
 * registered right after it is built. A requirement either names one exact item through
 * specificId, or gives a quality that any item carrying that quality can meet. Some recipes
 * consume what others produce, so the shared ids must stay the same in both places: the weapon
 * modification kit feeds the modded guns, and the mid-grade stimulant feeds the high-grade one.
 */
using System.Collections.Generic;
using CUCoreLib.Registries;
using CUCoreLib;
using UnityEngine;
using BepInEx;
using BepInEx.Configuration;
using static Recipes;

namespace ModNamespace
{
    /// <summary>
    /// Has no fields and only a static method, so it carries no state between calls.
    /// </summary>
    class CustomRecipes
    {
        /// <summary>
        /// Builds and registers every recipe in one pass, from top to bottom, and calls
        /// RecipeRegistry.Register right after each object is built. Nothing is checked or
        /// remembered between calls. A second call therefore passes a second, separate set of
        /// Recipe objects with the same result ids, and the registry decides what to do with them.
        /// An exception while building or registering one recipe ends the method: the recipes
        /// before it stay registered and the ones after it are never reached.
        /// </summary>
        public static void LoadRecipes()
        {
            #region CUSTOM RECIPES
            // The names Recipe, RecipeResult, RecipeItem and RecipeCategory work unqualified
            // because the using static Recipes directive brings the nested types of Recipes into
            // scope. Recipes.Recipe on the left is the same type. The 'weaponmodkit' made here is
            // an input to the three modded-gun recipes further down. If this result id changes,
            // their specificId values must change with it.
            Recipes.Recipe WeaponModKitIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.SHELTER,
                result = new RecipeResult()
                {
                    id = "weaponmodkit"
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // Quantities are given by repeating an entry, not by a count. This list
                        // asks for one scrapcube, three scrappanel, two scraptube and two
                        // plasticchunk, plus 50f of biochem liquid. The last two entries carry a
                        // quality and set destroyItem to false, which sets them apart from the
                        // inputs above. Only scrapcube passes 0.9f to the RecipeItem constructor
                        // here; the same pattern appears for scrapcube, titaniumslab and
                        // circuitboard entries elsewhere.
                        specificId = "scrapcube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scrappanel"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scrappanel"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scrappanel"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scraptube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scraptube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 50f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting",1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            // From here on, 'weaponmodkit' is registered; the pistol, rifle and shotgun upgrade
            // recipes below list it as an input.
            RecipeRegistry.Register(WeaponModKitIT);

            // The result is a liquid because isLiquid is set. Its resultCondition of 250f equals
            // the minimumCondition the high-grade recipe asks of 'midgradestimulant', so the two
            // numbers are linked. Opiate (40f) and water (200f) are requested by quality, not by
            // id, so any liquid with that quality can supply them.
            Recipes.Recipe MidGradeStimulantIT = new Recipe()
            {
                INT = 508,
                category = RecipeCategory.NOTABLES,
                result = new RecipeResult()
                {
                    id = "midgradestimulant",
                    isLiquid = true,
                    resultCondition = 250f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The crystal shard is the only input requested by exact id. The single
                        // hammering entry, with destroyItem false, is the only requirement marked
                        // that way in this recipe.
                        specificId = "turbulentcrystalshard"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("opiate", 40f),
                        isLiquid = true,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("water", 200f),
                        isLiquid = true,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(MidGradeStimulantIT);

            // Takes the mid-grade stimulant as an input and gives a liquid with resultCondition
            // 200f, which is lower than the 250f of mid-grade it asks for. It also needs 25f of
            // biochem and 100f of opiate by quality. The last entry is a heatsource, where the
            // mid-grade recipe uses hammering.
            Recipes.Recipe HighGradeStimulantIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.NOTABLES,
                result = new RecipeResult()
                {
                    id = "highgradestimulant",
                    isLiquid = true,
                    resultCondition = 200f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // This minimum of 250f is kept equal to the resultCondition that the
                        // mid-grade recipe above writes. If either value is changed, change the
                        // other with it, or the two recipes no longer line up.
                        specificId = "midgradestimulant",
                        isLiquid = true,
                        minimumCondition = 250f
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 25f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("opiate", 100f),
                        isLiquid = true,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("heatsource", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(HighGradeStimulantIT);

            // The healing device has the longest requirement list in the file, with fourteen
            // entries. They are one titaniumslab, one titaniumrod, two titaniumsheet, two
            // circuitboard, two bundleofwires, one flexiglass, two plasticchunk, 50f of biochem,
            // and cutting and hammering entries. It shares INT 517 with the gravity bag recipe
            // below.
            Recipes.Recipe MiniFleshRebuilderIT = new Recipe()
            {
                INT = 517,
                category = RecipeCategory.NOTABLES,
                result = new RecipeResult()
                {
                    id = "minifleshrebuilder"
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // The titaniumslab and both circuitboard entries pass 0.9f to the
                        // constructor, while the rod, sheets, wires, flexiglass and plastic pass
                        // 0f. When copying or reordering lines, keep each constructor value with
                        // its own entry.
                        specificId = "titaniumslab"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumrod"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "circuitboard"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "circuitboard"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "bundleofwires"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "bundleofwires"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flexiglass"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 50f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(MiniFleshRebuilderIT);

            // Its only tool entry is hammering at 4f, the highest hammering figure in the file;
            // most recipes use 1f and the ammunition uses 2.5f. No cutting entry is listed. It
            // asks for one titaniumslab, three titaniumsheet, three flexiglass, two circuitboard
            // and 100f of biochem, the largest biochem minimum here.
            Recipes.Recipe GravBagIT = new Recipe()
            {
                INT = 517,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "gravbag"
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // As elsewhere, the titaniumslab passes 0.9f and the sheets and flexiglass
                        // pass 0f; each repeated line counts as one more unit of that item.
                        specificId = "titaniumslab"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flexiglass"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flexiglass"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flexiglass"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "circuitboard"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "circuitboard"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 100f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new("hammering", 4f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(GravBagIT);

            // Builds a plain pistol from scrap with resultCondition 0.75f, where the modded
            // version gets 1f. Its 'pistol' id is the same one the 'pistolmodded' recipe below
            // consumes. All three metal parts here pass 0.9f, including both scraptube entries,
            // while the weapon kit recipe passes 0f for its scraptubes.
            Recipes.Recipe PistolIT = new Recipe()
            {
                INT = 514,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "pistol",
                    resultCondition = 0.75f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        specificId = "scrapcube"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "scraptube"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "scraptube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 25f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(PistolIT);

            // Upgrades an existing weapon instead of building one from raw parts: one 'pistol'
            // plus one 'weaponmodkit' gives 'pistolmodded' at resultCondition 1f. The rifle and
            // shotgun recipes after it use the same four entries and differ only in the base
            // weapon id and the result id. A change to the kit or the tool entries therefore
            // usually has to be made in all three.
            Recipes.Recipe PistolModdedIT = new Recipe()
            {
                INT = 14,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "pistolmodded",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The base weapon passes 0f and the kit passes 0.9f to the RecipeItem
                        // constructor, the same split used in the rifle and shotgun versions.
                        specificId = "pistol"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "weaponmodkit"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(PistolModdedIT);

            // Same shape as the pistol upgrade: one 'rifle' and one 'weaponmodkit' give
            // 'riflemodded' at resultCondition 1f. Unlike 'pistol', no recipe in this file
            // produces 'rifle'.
            Recipes.Recipe RifleModIT = new Recipe()
            {
                INT = 14,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "riflemodded",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "rifle"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "weaponmodkit"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(RifleModIT);

            // The third upgrade of the same shape: one 'shotgun' and one 'weaponmodkit' give
            // 'shotgunmodded'. No recipe in this file produces 'shotgun'.
            Recipes.Recipe ShotgunModIT = new Recipe()
            {
                INT = 14,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "shotgunmodded",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "shotgun"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "weaponmodkit"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(ShotgunModIT);

            // Merges two 'smallmagazine' items and 40f of biochem into one 'smallmagazineplus'
            // with resultCondition 0f. The rifle magazine and shotgun shell upgrades below use the
            // same layout. Each of the three consumes two copies of its base item, listed as two
            // separate entries, and has a single hammering entry as its only tool.
            Recipes.Recipe SmallMagazinePlusIT = new Recipe()
            {
                INT = 514,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "smallmagazineplus",
                    resultCondition = 0f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "smallmagazine"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "smallmagazine"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 40f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(SmallMagazinePlusIT);

            // Identical to the small magazine upgrade except for the ids: two 'riflemagazine' and
            // 40f of biochem become one 'riflemagazineplus'.
            Recipes.Recipe RifleMagazinePlusIT = new Recipe()
            {
                INT = 514,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "riflemagazineplus",
                    resultCondition = 0f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "riflemagazine"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "riflemagazine"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 40f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(RifleMagazinePlusIT);

            // The same two-for-one upgrade, applied to 'boxof12gauge'. The '12gauge' recipe
            // further down is a different id, with amount 15 per craft.
            Recipes.Recipe ShotgunShellPlusIT = new Recipe()
            {
                INT = 514,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "boxof12gaugeplus",
                    resultCondition = 0f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "boxof12gauge"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "boxof12gauge"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "biochem",
                        isLiquid = true,
                        minimumCondition = 40f
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(ShotgunShellPlusIT);

            // Apart from the burger, the ammunition recipes are the only ones here that set amount
            // on the result. One scrapcube and four flammablepowder give 25 '9mmround' per craft.
            // All three ammunition recipes use cutting at 1f and hammering at 2.5f.
            Recipes.Recipe NineMMRoundIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "9mmround",
                    amount = 25
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // The four flammablepowder entries are counted one by one, so adding or
                        // removing an entry changes the powder cost by one unit per craft.
                        specificId = "scrapcube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 2.5f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(NineMMRoundIT);

            // Uses the same inputs and tools as the 9mm recipe, one scrapcube and four
            // flammablepowder. It sets amount 20 instead of 25, so the same materials give five
            // fewer rounds.
            Recipes.Recipe FivePointFiveSixRoundIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "556round",
                    amount = 20
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        specificId = "scrapcube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 2.5f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(FivePointFiveSixRoundIT);

            // Adds two plasticchunk to the scrapcube and four flammablepowder of the other
            // ammunition recipes, and gives 15 per craft. That works out to 4/15, about 0.27
            // powder per unit, against 4/25 = 0.16 for the 9mm recipe.
            Recipes.Recipe TwelveGaugeIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "12gauge",
                    amount = 15
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        specificId = "scrapcube"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("hammering", 2.5f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(TwelveGaugeIT);

            // Sets isLiquid to false explicitly on the result, which the other solid results leave
            // unset, and uses resultCondition 0.5f. The inputs are two canvas, one scrapmetal and
            // three string, with only a cutting entry. Scrapmetal is the one entry that passes
            // 0.9f.
            Recipes.Recipe BrokenBagIT = new Recipe()
            {
                INT = 508,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "brokenbag",
                    isLiquid = false,
                    resultCondition = 0.5f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "scrapmetal"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(BrokenBagIT);

            // The cutting entry in this recipe assigns a bare string to quality, not the
            // new("cutting", 1f) form used by the pistol and bag recipes. This relies on the
            // quality member accepting a plain string, and no amount is given here, unlike the 1f
            // of the two-argument form. The balaclava, earmuffs, hoodie and burger recipes use the
            // same shorthand.
            Recipes.Recipe LegPouchIT = new Recipe()
            {
                INT = 513,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "legpouch",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Two rope, one scrappanel, five canvas and three string, each unit its
                        // own entry; the result gets resultCondition 1f.
                        specificId = "rope"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "rope"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scrappanel"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        quality = "cutting",
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(LegPouchIT);

            // A lighter rope-and-string item: two rope, two string and one scrappanel. Cutting is
            // requested with the two-argument new("cutting", 1f) form, and the result has
            // resultCondition 0.5f, like the broken bag.
            Recipes.Recipe BandolierIT = new Recipe()
            {
                INT = 510,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "bandolier",
                    resultCondition = 0.5f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "rope"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "rope"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scrappanel"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new ("cutting", 1f),
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(BandolierIT);

            // Three string and four canvas, with the cutting entry given as a bare string; the
            // result has resultCondition 1f.
            Recipes.Recipe BalaclavaIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "balaclava",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        quality = "cutting",
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(BalaclavaIT);

            // The inputs are two plasticchunk, three string and one rope. The cutting entry passes
            // the integer literal 0 to the RecipeItem constructor, which C# converts to 0f, so it
            // matches the 0f used everywhere else.
            Recipes.Recipe EarmuffsIT = new Recipe()
            {
                INT = 512,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "earmuffs",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "rope"
                    },
                    new RecipeItem(0)
                    {
                        quality = "cutting",
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(EarmuffsIT);

            // This biochem entry is written differently from every other biochem requirement in
            // the file. It passes 30f to the RecipeItem constructor and sets no minimumCondition,
            // while the others pass 0f and put their amount (25f to 100f) in minimumCondition.
            // Keep this in mind when using either form as a template.
            Recipes.Recipe HoodieIT = new Recipe()
            {
                INT = 514,
                category = RecipeCategory.WEAPONS,
                result = new RecipeResult()
                {
                    id = "hoodie",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Needs a belt by exact id, along with one plasticchunk, three string and
                        // six canvas, then the biochem and cutting entries.
                        specificId = "belt"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "string"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(30f)
                    {
                        specificId = "biochem",
                        isLiquid = true
                    },
                    new RecipeItem(0f)
                    {
                        quality = "cutting",
                        destroyItem = false,
                    }
                },
            };
            RecipeRegistry.Register(HoodieIT);

            #endregion
            #region VEGAS CUISINE
            // The only FOOD recipe, and the only one in the VEGAS CUISINE region. Three inputs
            // match the 'foliage' quality instead of an id, so any item with that quality can fill
            // each slot; each of those passes 0.75f to the constructor, and the bread entry passes
            // 0.2f. The 25f of liquid is requested by the 'condiment' quality, not by a named
            // liquid. Amount 1 sets one burger per craft.
            Recipes.Recipe BurgerVegIT = new Recipe()
            {
                INT = 506,
                category = RecipeCategory.FOOD,
                result = new RecipeResult()
                {
                    id = "burgerveg",
                    amount = 1
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The heatsource entry comes first in this list, while every other recipe
                        // puts its destroyItem-false entries at the end.
                        quality = "heatsource",
                        destroyItem = false,
                    },
                    new RecipeItem(0.75f)
                    {
                        quality = "foliage"
                    },
                    new RecipeItem(0.75f)
                    {
                        quality = "foliage"
                    },
                    new RecipeItem(0.75f)
                    {
                        quality = "foliage"
                    },
                    new RecipeItem(0.2f)
                    {
                        specificId = "bread"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new("condiment", 25f),
                        isLiquid = true
                    }
                },
            };
            // The last registration. After this call, every recipe built in this method has been
            // passed to RecipeRegistry.Register.
            RecipeRegistry.Register(BurgerVegIT);
            #endregion
        }
    }
}
