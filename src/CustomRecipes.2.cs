/*
 * Registers a fixed list of custom crafting recipes with CUCoreLib's RecipeRegistry. The single
 * static method LoadRecipes builds each Recipe inline through object initializers and passes it
 * straight to RecipeRegistry.Register, keeping no state between calls. Each Recipe has an INT
 * value, a category, a RecipeResult naming the produced id, and a list of RecipeItem inputs.
 * Inputs either name a particular item through specificId or ask for any item with a quality,
 * optionally with isLiquid, minimumCondition or destroyItem = false. Some recipes consume the
 * output of others, such as weaponmodkit and midgradestimulant, and those producer recipes are
 * registered earlier in the sequence.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;

using CUCoreLib.Registries;

using System.Runtime.CompilerServices;
using CUCoreLib;
using CUCoreLib.CraftingTrees;

namespace ModNamespace
{
    /// <summary>
    /// Holds no fields and no instance members, so nothing has to be constructed; the static
    /// LoadRecipes is the only member and the only way its recipes reach the registry.
    /// </summary>
    class CustomRecipes
    {
        /// <summary>
        /// Runs the Register calls top to bottom, each with a newly built Recipe, and returns
        /// nothing. Nothing here checks whether these recipes were already registered, so calling
        /// it more than once hands the registry a second copy of every recipe, and the outcome then
        /// rests on how RecipeRegistry treats duplicates. No call is wrapped in a try block, so an
        /// exception thrown by any Register call stops every recipe after it from being registered.
        /// </summary>
        public static void LoadRecipes()
        {
            // Produces weaponmodkit, which the pistolmodded and riflemodded recipes further down
            // take as an input, so this registration comes before both of them. The result sets
            // only an id and leaves amount and condition at their defaults, unlike the ammunition
            // recipes that set amount and the equipment recipes that set resultCondition.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.CraftingRecipe,
                result = new RecipeResult
                {
                    id = "weaponmodkit"
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Repeated ingredients are written as separate RecipeItem entries rather
                        // than through a count: three scrappanel, two scraptube and two
                        // plasticchunk entries here. Adding or removing an entry changes how many
                        // of that item the recipe lists. One plasticchunk entry passes the integer
                        // 0 instead of 0f, which the language converts to the same float value.
                        // The biochem entry is a liquid with minimumCondition 50f. The last two
                        // entries name qualities, cutting and hammering at 4f, and set destroyItem
                        // = false, which the consumed ingredients leave at its default.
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
                    new RecipeItem(0)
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
                        quality = new CraftingQuality("cutting", 4f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 4f),
                        destroyItem = false

                    }
                }
            });

            
        
            // Makes the liquid midgradestimulant with resultCondition 250f, a value that the
            // highgradestimulant recipe below checks through its minimumCondition. Liquid results
            // in this file use conditions in the hundreds (250f and 200f), while solid results use
            // values from 0f to 1f.
            RecipeRegistry.Register(new Recipe
            {
                INT = 508, // Makeshift
                category = Recipes.RecipeCategory.Pharmaceutical,
                result = new RecipeResult
                {
                    id = "midgradestimulant",
                    isLiquid = true,
                    resultCondition = 250f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Only this first entry names a specific item. The opiate and water
                        // entries accept any liquid that has that quality, passing 40f and 200f to
                        // CraftingQuality. The hammering 1f entry is flagged destroyItem = false,
                        // as the tool entries are throughout the file.
                        specificId = "turbulentcrystalshard",
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("opiate", 40f),
                        isLiquid = true
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("water", 200f),
                        isLiquid = true
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 1f),
                        destroyItem = false

                    }
                }
            });


            // Consumes the midgradestimulant from the recipe above and yields a liquid
            // highgradestimulant at resultCondition 200f, which is lower than the 250f condition
            // it takes in. It shares the Pharmaceutical category with the recipe that makes its
            // input, and needs a heatsource quality at 1f where the recipe above needs hammering.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.Pharmaceutical,
                result = new RecipeResult
                {
                    id = "highgradestimulant",
                    isLiquid = true,
                    resultCondition = 200f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // minimumCondition 250f equals the resultCondition on the
                        // midgradestimulant recipe above, so a result of that recipe meets the
                        // threshold exactly. The two numbers have to change together: raising this
                        // minimum alone would ask for more than that recipe's result condition,
                        // and lowering the result there alone would leave it under this threshold.
                        // The biochem entry below asks for only 25f.
                        specificId="midgradestimulant",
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
                        isLiquid = true
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("heatsource", 1f),
                        destroyItem = false

                    }
                }
            });

            // Builds gravbag under ProtectiveClothing from titanium, flexiglass, circuitboards and
            // biochem, with hammering 4f as its only tool. Its biochem entry asks for
            // minimumCondition 100f, the highest biochem threshold in the file; the others use
            // 25f, 40f or 50f.
            RecipeRegistry.Register(new Recipe
            {
                INT = 517, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "gravbag"
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // The constructor argument differs across entries. The titaniumslab entry
                        // and both circuitboard entries pass 0.9f (written as .9f on the
                        // circuitboards, the same value), while the three titaniumsheet and three
                        // flexiglass entries pass 0f.
                        specificId = "titaniumslab",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "titaniumsheet",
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
                    new RecipeItem(.9f)
                    {
                        specificId = "circuitboard"
                    },
                    new RecipeItem(.9f)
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
                        quality = new CraftingQuality("hammering", 4f),
                        destroyItem = false

                    }
                }
            });

            // Produces pistol with resultCondition 0.75f, below the 1f given to pistolmodded,
            // whose recipe consumes a pistol. It is registered under ProtectiveClothing, as are
            // the other weapon and ammunition recipes that follow.
            RecipeRegistry.Register(new Recipe
            {
                INT = 514, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "pistol",
                    resultCondition = 0.75f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // The three metal inputs, one scrapcube and two scraptube entries, all
                        // pass 0.9f to the constructor. The liquid biochem passes 0f and sets
                        // minimumCondition 25f. Cutting and hammering are required at 4f and kept
                        // with destroyItem = false.
                        specificId = "scrapcube",
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "scraptube",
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
                        quality = new CraftingQuality("cutting", 4f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 4f),
                        destroyItem = false

                    }
                }
            });

            // INT is 14 here and on riflemodded, while every other recipe in the file uses a value
            // from 506 to 517. The result sets resultCondition 1f.
            RecipeRegistry.Register(new Recipe
            {
                INT = 14, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "pistolmodded",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The pistol input is the output of the recipe above and weaponmodkit is
                        // the output of the first recipe, so this recipe depends on both of them.
                        // The kit entry passes 0.9f while the pistol entry passes 0f. Cutting and
                        // hammering drop to 1f here, from the 4f needed to make the pistol itself.
                        specificId = "pistol",
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "weaponmodkit"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("cutting", 1f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 1f),
                        destroyItem = false

                    }
                }
            });

            // Matches the pistolmodded recipe entry for entry, including INT 14 and
            // resultCondition 1f, except that it takes a rifle and yields riflemodded.
            RecipeRegistry.Register(new Recipe
            {
                INT = 14, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "riflemodded",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // No recipe in this method produces rifle, so this input has to come from
                        // outside these registrations, while the weaponmodkit below comes from the
                        // first recipe registered here.
                        specificId = "rifle",
                    },
                    new RecipeItem(0.9f)
                    {
                        specificId = "weaponmodkit"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("cutting", 1f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 1f),
                        destroyItem = false

                    }
                }
            });

            // Combines two smallmagazine entries into one smallmagazineplus with resultCondition
            // set explicitly to 0f. The riflemagazineplus and boxof12gaugeplus recipes below
            // follow the same pattern with their own inputs.
            RecipeRegistry.Register(new Recipe
            {
                INT = 514, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "smallmagazineplus",
                    resultCondition = 0f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The two smallmagazine entries are separate items in the list. The
                        // biochem entry needs minimumCondition 40f, the same as in the other two
                        // plus recipes, and the only tool needed is hammering at 1f.
                        specificId = "smallmagazine",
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
                        quality = new CraftingQuality("hammering", 1f),
                        destroyItem = false

                    }
                }
            });

            // Same layout as smallmagazineplus, pairing two riflemagazine entries to make
            // riflemagazineplus at resultCondition 0f.
            RecipeRegistry.Register(new Recipe
            {
                INT = 514, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "riflemagazineplus",
                    resultCondition = 0f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Inputs are two riflemagazine entries, liquid biochem at minimumCondition
                        // 40f, and a hammering 1f quality kept with destroyItem = false.
                        specificId = "riflemagazine",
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
                        quality = new CraftingQuality("hammering", 1f),
                        destroyItem = false

                    }
                }
            });

            // Third of the plus recipes, turning two boxof12gauge entries into boxof12gaugeplus
            // with resultCondition 0f. Its ids differ from the 12gauge ammunition recipe further
            // down.
            RecipeRegistry.Register(new Recipe
            {
                INT = 514, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "boxof12gaugeplus",
                    resultCondition = 0f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Same inputs as the two plus recipes above: two copies of the base item,
                        // biochem at minimumCondition 40f and hammering 1f.
                        specificId = "boxof12gauge",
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
                        quality = new CraftingQuality("hammering", 1f),
                        destroyItem = false

                    }
                }
            });

            // Sets amount = 25 on the result instead of a condition. The 556round and 12gauge
            // recipes below set amounts of 20 and 15 from similar inputs, so this recipe gives the
            // largest amount of the three.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "9mmround",
                    amount = 25
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // One scrapcube at 0.9f plus four flammablepowder entries at 0f. Hammering
                        // asks for 2.5f, between the 1f and 4f levels used elsewhere in the file,
                        // and cutting asks for 1f.
                        specificId = "scrapcube",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder",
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
                        quality = new CraftingQuality("cutting", 1f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 2.5f),
                        destroyItem = false
                    }
                }
            });

            // Has the same inputs as 9mmround and differs only in its id and in amount = 20, so
            // the same materials give five fewer.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "556round",
                    amount = 20
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // Inputs match the 9mmround recipe entry for entry: scrapcube at 0.9f,
                        // four flammablepowder, cutting 1f and hammering 2.5f.
                        specificId = "scrapcube",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "flammablepowder",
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
                        quality = new CraftingQuality("cutting", 1f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 2.5f),
                        destroyItem = false
                    }
                }
            });

            // Adds two plasticchunk entries on top of the 9mmround inputs and yields amount = 15,
            // the smallest of the three ammunition amounts.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "12gauge",
                    amount = 15
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0.9f)
                    {
                        // Uses the same scrapcube at 0.9f and four flammablepowder as the other
                        // ammunition recipes, with the two plasticchunk entries placed between
                        // them.
                        specificId = "scrapcube",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "plasticchunk",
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
                        quality = new CraftingQuality("cutting", 1f),
                        destroyItem = false

                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("hammering", 2.5f),
                        destroyItem = false
                    }
                }
            });

            // begin clothes
            RecipeRegistry.Register(new Recipe
            {
                INT = 508, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "brokenbag",
                    isLiquid = false,
                    resultCondition = 0.5f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The brokenbag result sets isLiquid = false explicitly and
                        // resultCondition 0.5f. Inputs are two canvas, one scrapmetal that passes
                        // 0.9f, and three string, with cutting at 1f as the only tool.
                        specificId = "canvas",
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
                        quality = new CraftingQuality("cutting", 1f),
                        destroyItem = false
                    }
                }
            });

            // Yields legpouch at resultCondition 1f. Its tool entry, like those in balaclava,
            // earmuffs and hoodie, assigns the plain string cutting to quality instead of a
            // CraftingQuality with a level, so the quality property has to accept a string, and
            // any level used in that case comes from code outside this method.
            RecipeRegistry.Register(new Recipe
            {
                INT = 513, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "legpouch",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Lists two rope, one scrappanel, five canvas and three string entries.
                        // One canvas entry passes the integer 0 rather than 0f, which is the same
                        // value after conversion.
                        specificId = "rope",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "rope"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "scrappanel",
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0f)
                    {
                        specificId = "canvas"
                    },
                    new RecipeItem(0)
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
                        destroyItem = false
                    }
                }
            });

            // Yields bandolier at resultCondition 0.5f, like brokenbag. Its cutting entry uses the
            // explicit CraftingQuality form at level 1f rather than the plain string used in
            // legpouch above.
            RecipeRegistry.Register(new Recipe
            {
                INT = 510, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "bandolier",
                    resultCondition = 0.5f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Two rope, two string and one scrappanel make up the consumed inputs, the
                        // shortest ingredient list among the clothing recipes.
                        specificId = "rope",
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
                        quality = new CraftingQuality("cutting", 1f),

                        destroyItem = false
                    }
                }
            });

            // Yields balaclava at resultCondition 1f, with INT 512 and the plain string cutting
            // quality as its tool.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "balaclava",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Three string and four canvas entries. One canvas entry passes the
                        // integer 0 instead of 0f, which converts to the same float.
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
                    new RecipeItem(0)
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
                        destroyItem = false
                    }
                }
            });

            // Yields earmuffs at resultCondition 1f, using the plain string cutting quality as its
            // only tool.
            RecipeRegistry.Register(new Recipe
            {
                INT = 512, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "earmuffs",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // Two plasticchunk, three string and one rope entry, each passing 0f to
                        // the constructor.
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
                    new RecipeItem(0f)
                    {
                        quality = "cutting",
                        destroyItem = false
                    }
                }
            });

            // Yields hoodie at resultCondition 1f. It has the longest input list in the file,
            // thirteen entries: belt, plasticchunk, three string, six canvas and biochem, plus a
            // cutting tool given as a plain string.
            RecipeRegistry.Register(new Recipe
            {
                INT = 514, // Makeshift
                category = Recipes.RecipeCategory.ProtectiveClothing,
                result = new RecipeResult
                {
                    id = "hoodie",
                    resultCondition = 1f
                },
                items = new List<RecipeItem>
                {
                    
                    new RecipeItem(0f)
                    {
                        // The biochem entry in this list passes 30f to the constructor and sets no
                        // minimumCondition. Every other biochem entry in the file passes 0f and
                        // puts its threshold in minimumCondition instead.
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
                        destroyItem = false
                    }
                }
            });

            // Yields burgerveg under Cooking, with amount = 1 set on the result rather than a
            // condition.
            RecipeRegistry.Register(new Recipe
            {
                INT = 506, // Makeshift
                category = Recipes.RecipeCategory.Cooking,
                result = new RecipeResult
                {
                    id = "burgerveg",
                    amount = 1
                },
                items = new List<RecipeItem>
                {
                    new RecipeItem(0f)
                    {
                        // The heatsource tool comes first here and is kept with destroyItem =
                        // false; the other recipes list their tools last. Three foliage entries
                        // pass .75f, bread passes .2f, and the liquid condiment asks for
                        // CraftingQuality 25f. Heatsource and foliage use the plain string quality
                        // form, as the clothing recipes do for cutting.
                        quality = "heatsource",
                        destroyItem = false
                    },
                    new RecipeItem(.75f)
                    {
                        quality = "foliage"
                    },
                    new RecipeItem(.75f)
                    {
                        quality = "foliage"
                    },
                    new RecipeItem(.75f)
                    {
                        quality = "foliage"
                    },
                    new RecipeItem(.2f)
                    {
                        specificId = "bread"
                    },
                    new RecipeItem(0f)
                    {
                        quality = new CraftingQuality("condiment", 25f),
                        isLiquid = true
                    }
                }
            });
        }
    }
}
