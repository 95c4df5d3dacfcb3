/*
 * Defines nine custom items (a food, three modified guns, three ammo containers, a crafting
 * material and a recipe blueprint) and registers each with ItemRegistry together with an embedded
 * sprite. LoadItems builds one CustomItemInfo per item and passes it to Register, in some cases
 * after attaching a MonoBehaviour through AddSpawnComponent. LaserRemover is attached to the rifle
 * and shotgun and deletes their child object named "Laser". CustomAmmoScript is attached to the
 * three ammo items; it adds an AmmoScript configured from the item's CustomData and turns the
 * item's condition into a round count. The blueprint's use action unlocks a random locked recipe
 * from MilkyRecipes, grants INT experience and picks a spoken line by character type.
 */
using System;
using System.Linq;
using UnityEngine;
using CUCoreLib.Registries;
using CUCoreLib.Data;
using CUCoreLib.Helpers;
using static Recipes;

namespace ModNamespace
{
    /// <summary>
    /// Holds the item-loading routine and the two component classes that the registered items
    /// attach.
    /// </summary>
    class CustomItems
    {
        /// <summary>
        /// Each item follows the same pattern: a string id, a CustomItemInfo initializer, then one
        /// Register call with a sprite loaded with the same 8f argument. All items use the
        /// "unobtainable" category.
        /// </summary>
        public static void LoadItems()
        {
            // veg burger

            string id1 = "burgerveg";

            // A consumable food item; each use eats, raises happiness and removes a third of its
            // condition.
            CustomItemInfo info1 = new CustomItemInfo
            {
                fullName = "Veggie burger",
                description = "A burger made from plants instead of meat. Fills both your tummy and soul!",

                category = "unobtainable",

                slotRotation = 0f,
                usable = true,
                usableOnLimb = false,
                decayMinutes = 120f,
                destroyAtZeroCondition = true,

                weight = 1.5f,
                scaleWeightWithCondition = true,
                useAction = (body, item) =>
                {
                    // Character type 1 gets slightly larger Eat arguments than every other type
                    // (14 and 1.2 versus 12.5 and 1.08); the third argument is 2 in both cases.
                    if (body.charType == 1) //milky
                        body.Eat(14f, 1.2f, 2);
                    else
                        body.Eat(12.5f, 1.08f, 2);
                    body.happiness += 1.5f;
                    // Starting from a condition of 1, three uses give 0.666, then 0.332, then
                    // -0.002. Because destroyAtZeroCondition is set, the third bite removes the
                    // burger.
                    item.condition -= 0.334f;
                    // The sound and the talker reaction play on every use, after the stat changes.
                    Sound.Play("eatFlesh", body.transform.position);
                    body.talker.EatGood();
                },
                tags = "cangetwet",
                value = 12,
                rec = new Recognition(6)
                
            };

            // Registered as built, with no spawn component attached.
            ItemRegistry.Register(id1, info1, AssetLoader.LoadEmbeddedSprite("Images.burgerveg.png", 8f));

            // automatic pistol

            string id2 = "pistolmodded";

            // A full-auto pistol fed by pistol magazines. The normal and no-magazine sprites use
            // the same image, and so do the two racked sprites, so removing the magazine does not
            // change the pistol's look.
            CustomItemInfo info2 = new CustomItemInfo
            {
                fullName = "Automatic pistol",
                description = "A handgun modified to fire rounds in a full-auto configuration. Uses small magazines loaded with 9mm rounds. Might jam when wet or low condition. Hold in your main hand to use and see controls.",

                category = "unobtainable",

                slotRotation = -90f,

                usable = true,
                usableWithLMB = true,
                usableOnLimb = false,
                HeldSpriteOffset = new Vector2(0f, -0.25f),
                autoAttack = true,
                destroyAtZeroCondition = true,

                weight = 0.85f,

                tags = "cangetwet,gun",

                Gun = new GunProperties
                {
                    // combat stuff
                    AnimalDamage = 90f,
                    StructureDamage = 90f,
                    KnockBack = 0.85f,
                    Loudness = 2.5f,

                    // condition / jamming stuff
                    DesiredGasTime = 0.08f,
                    ConditionLossPerShot = 0.25f,
                    VerticalSpread = 0.1f,

                    // core mechanics
                    FiringMode = GunScript.FiringMode.Automatic,
                    FeedType = GunScript.FeedType.Magazine,
                    AmmoType = GunScript.AmmoType.Pistol,

                    MuzzleOffset = new Vector2(1.25f, 0.25f),
                    BarrelOffset = new Vector2(1.25f, 0.25f),

                    // normal sprites
                    NormalSprite = AssetLoader.LoadEmbeddedSprite("Images.pistolmod.png", 8f),
                    NormalSpriteNoMag = AssetLoader.LoadEmbeddedSprite("Images.pistolmod.png", 8f),
                    RackedSprite = AssetLoader.LoadEmbeddedSprite("Images.pistolrackedmod.png", 8f),
                    RackedSpriteNoMag = AssetLoader.LoadEmbeddedSprite("Images.pistolrackedmod.png", 8f)
                },
                
                value = 35,
                rec = new Recognition(10)

            };

            
            // Unlike the rifle and shotgun, the pistol is registered without LaserRemover, so any
            // child named "Laser" stays on it.
            ItemRegistry.Register(id2, info2, AssetLoader.LoadEmbeddedSprite("Images.pistolmod.png", 8f));


            // modded assault rifle

            string id3 = "riflemodded";

            // A full-auto rifle fed by rifle magazines. Loudness is 0 and a custom fire sound is
            // supplied instead.
            CustomItemInfo info3 = new CustomItemInfo
            {
                fullName = "Modded rifle",
                description = "A rifle modified to fire near-silent with higher fire rate. Uses rifle magazines loaded with 5.56 rounds. Might jam when wet or low condition. Hold in your main hand to use and see controls.",

                category = "unobtainable",

                slotRotation = -90f,

                usable = true,
                usableWithLMB = true,
                usableOnLimb = false,
                HeldSpriteOffset = new Vector2(0f, -0.75f),
                autoAttack = true,
                destroyAtZeroCondition = true,

                weight = 1.85f,

                tags = "cangetwet,gun",

                Gun = new GunProperties
                {
                    // combat stuff
                    AnimalDamage = 135f,
                    StructureDamage = 150f,
                    KnockBack = 1.75f,
                    Loudness = 0f,
                    FireSound = AssetLoader.LoadEmbeddedAudio("Assets.riflemodded-shot.wav"),

                    // condition / jamming stuff
                    DesiredGasTime = 0.125f,
                    ConditionLossPerShot = 0.0025f,

                    // core mechanics
                    FiringMode = GunScript.FiringMode.Automatic,
                    FeedType = GunScript.FeedType.Magazine,
                    AmmoType = GunScript.AmmoType.Rifle,

                    MuzzleOffset = new Vector2(2.75f, 0.5f),
                    BarrelOffset = new Vector2(2.75f, 0.5f),

                    // normal sprites
                    NormalSprite = AssetLoader.LoadEmbeddedSprite("Images.riflemodded.png", 8f),
                    NormalSpriteNoMag = AssetLoader.LoadEmbeddedSprite("Images.riflemodded-unload.png", 8f),
                    RackedSprite = AssetLoader.LoadEmbeddedSprite("Images.riflemodded.png", 8f),
                    RackedSpriteNoMag = AssetLoader.LoadEmbeddedSprite("Images.riflemodded-unload.png", 8f)
                },

                value = 50,
                rec = new Recognition(10)

            };


            // AddSpawnComponent is called on info3 and its result is what gets registered, so the
            // rifle carries LaserRemover.
            ItemRegistry.Register(id3, info3.AddSpawnComponent<LaserRemover>(), AssetLoader.LoadEmbeddedSprite("Images.riflemodded.png", 8f));


            // modded shotgun

            string id4 = "shotgunmodded";

            // A pump-action shotgun whose shells are loaded straight into the gun (Cylinder feed,
            // capacity 6). Each fire produces 8 shots.
            CustomItemInfo info4 = new CustomItemInfo
            {
                fullName = "Breacher shotgun",
                description = "A shotgun modified to tear through structures with ease. Uses 12 gauge shells loaded directly into the gun. Might jam when wet or low condition. Hold in your main hand to use and see controls.",

                category = "unobtainable",

                slotRotation = -90f,

                usable = true,
                usableWithLMB = true,
                usableOnLimb = false,
                HeldSpriteOffset = new Vector2(0f, -1f),
                autoAttack = true,
                destroyAtZeroCondition = true,

                weight = 2.0f,

                tags = "cangetwet,gun",

                Gun = new GunProperties
                {
                    // combat stuff
                    AnimalDamage = 32.5f,
                    StructureDamage = 200f,
                    KnockBack = 15f,
                    Loudness = 4f,

                    // condition / jamming stuff
                    ConditionLossPerShot = 0.5f,
                    DesiredGasTime = 0f,
                    VerticalSpread = 0.18f,

                    // core mechanics
                    FiringMode = GunScript.FiringMode.PumpAction,
                    FeedType = GunScript.FeedType.Cylinder,
                    AmmoType = GunScript.AmmoType.ShotgunShell,

                    MagCapacity = 6,
                    ShotsPerFire = 8,

                    FireSound = AssetLoader.LoadEmbeddedAudio("Assets.shotgunmodshot.wav"),
                    CustomRack = AssetLoader.LoadEmbeddedAudio("Assets.shotgunrack.wav"),
                    CustomUnrack = AssetLoader.LoadEmbeddedAudio("Assets.shotgununrack.wav"),

                    MuzzleOffset = new Vector2(0f, 0f),
                    BarrelOffset = new Vector2(0f, 0f),

                    // normal sprites
                    NormalSprite = AssetLoader.LoadEmbeddedSprite("Images.shotgunmod.png", 8f),
                    NormalSpriteNoMag = AssetLoader.LoadEmbeddedSprite("Images.shotgunmod.png", 8f),
                    RackedSprite = AssetLoader.LoadEmbeddedSprite("Images.shotgunmod-racked.png", 8f),
                    RackedSpriteNoMag = AssetLoader.LoadEmbeddedSprite("Images.shotgunmod-racked.png", 8f)
                },

                value = 45,
                rec = new Recognition(10)

            };


            // The shotgun also gets LaserRemover attached before registration.
            ItemRegistry.Register(id4, info4.AddSpawnComponent<LaserRemover>(), AssetLoader.LoadEmbeddedSprite("Images.shotgunmod.png", 8f));

            // extended pistol mag

            string id5 = "smallmagazineplus";

            // An extended pistol magazine. Its round capacity and accepted ammo come from
            // CustomData, which CustomAmmoScript reads when the item wakes.
            CustomItemInfo info5 = new CustomItemInfo
            {
                fullName = "Extended pistol magazine",
                description = "A universal handgun magazine that accepts 9mm rounds. This one seems to be two magazines melted together.",

                category = "unobtainable",

                slotRotation = -90f,
                usable = true,
                usableOnLimb = false,
                destroyAtZeroCondition = true,

                weight = 0.5f,
                useAction = (body, item) =>
                {
                    // The AmmoScript fetched here is the one CustomAmmoScript adds in Awake, so
                    // this action relies on that component being attached at registration.
                    item.GetComponent<AmmoScript>().UnloadRound();
                },
                CustomData = { ["ammoType"] = GunScript.AmmoType.Pistol, ["ammoSize"] = 34 },
                value = 44,
                tags = "belttool",
                rec = new Recognition(9)
            };

            // CustomAmmoScript is attached so the spawned item gains a configured AmmoScript.
            ItemRegistry.Register(id5, info5.AddSpawnComponent<CustomAmmoScript>(), AssetLoader.LoadEmbeddedSprite("Images.smallmag-plus.png", 8f));

            // extended rifle mag

            string id6 = "riflemagazineplus";

            // An extended rifle magazine built the same way as the pistol one, holding up to 45
            // rifle rounds.
            CustomItemInfo info6 = new CustomItemInfo
            {
                fullName = "Extended rifle magazine",
                description = "A universal rifle magazine that accepts 5.56 rounds. This one seems to be two magazines melted together.",

                category = "unobtainable",

                slotRotation = -90f,
                usable = true,
                usableOnLimb = false,
                destroyAtZeroCondition = true,

                weight = 0.8f,
                useAction = (body, item) =>
                {
                    // Uses the AmmoScript added by CustomAmmoScript, as with the pistol magazine.
                    item.GetComponent<AmmoScript>().UnloadRound();
                },
                CustomData = { ["ammoType"] = GunScript.AmmoType.Rifle, ["ammoSize"] = 45 },
                value = 48,
                tags = "belttool",
                rec = new Recognition(9)
            };

            // Also attaches CustomAmmoScript; without it the use action would find no AmmoScript.
            ItemRegistry.Register(id6, info6.AddSpawnComponent<CustomAmmoScript>(), AssetLoader.LoadEmbeddedSprite("Images.riflemag-plus.png", 8f));

            // 12-gauge shotgun box

            string id7 = "boxof12gaugeplus";

            // A large box of shotgun shells. It is set up as a magazine-type ammo item with room
            // for 32 shells.
            CustomItemInfo info7 = new CustomItemInfo
            {
                fullName = "Large box of 12-Gauge",
                description = "A large box that can store thirty-two 12-Gauge rounds. Use to unload a shell to insert into a firearm.",

                category = "unobtainable",

                slotRotation = -90f,
                usable = true,
                usableOnLimb = false,
                destroyAtZeroCondition = true,

                weight = 0.6f,
                useAction = (body, item) =>
                {
                    // Each use unloads one shell through the AmmoScript that CustomAmmoScript
                    // adds.
                    item.GetComponent<AmmoScript>().UnloadRound();
                },
                CustomData = { ["ammoType"] = GunScript.AmmoType.ShotgunShell, ["ammoSize"] = 32 },
                value = 44,
                tags = "belttool",
                rec = new Recognition(9)
            };

            // Same registration pattern as the two magazines.
            ItemRegistry.Register(id7, info7.AddSpawnComponent<CustomAmmoScript>(), AssetLoader.LoadEmbeddedSprite("Images.boxof12gauge-plus.png", 8f));

            // weapon mod kit

            string id8 = "weaponmodkit";

            // A crafting material with no use action; it is only marked with the "material" tag.
            CustomItemInfo info8 = new CustomItemInfo
            {
                fullName = "Weapon mod kit",
                description = "A case full of bulky scraps that easily interlock with existing mechanisms. Used in crafting advanced firearms.",

                category = "unobtainable",

                weight = 0.25f,

                rec = new Recognition(10),
                destroyAtZeroCondition = true,
                tags = "material",
                value = 15
                
            };

            // Registered without any spawn component.
            ItemRegistry.Register(id8, info8, AssetLoader.LoadEmbeddedSprite("Images.weaponkit.png", 8f));

            // milky blueprint

            string id9 = "blueprintwhite";

            // A single-use blueprint; its action runs a recipe unlock first and then picks a
            // spoken reaction.
            CustomItemInfo info9 = new CustomItemInfo
            {
                fullName = "White blueprint",
                description = "A worn blueprint with clearly handwritten instructions. It has the same technology the other blueprints use... Use to learn the recipe and gain INT experience.",

                category = "unobtainable",

                weight = 0.2f,
                value = 12,

                usable = true,
                destroyAtZeroCondition = true,
                useAction = (body, item) =>
                {
                    // Setting condition to 0 first, together with destroyAtZeroCondition, uses up
                    // the blueprint whether or not a recipe is found.
                    item.condition = 0f;
                    Sound.Play("combine", item.transform.position);
                    // learnt and newLearn carry the outcome of the unlock into the speech
                    // selection below.
                    bool learnt = false;
                    // This placeholder Recipe is only read when learnt is true, and by then it has
                    // been replaced by a real pick.
                    Recipe newLearn = new Recipe();
                    // Count() is the LINQ extension, so lockedRecipes only needs to be enumerable.
                    if (MilkyRecipes.lockedRecipes.Count() > 0)
                    {
                        newLearn = MilkyRecipes.lockedRecipes.PickRandom();
                        learnt = true;
                        // Unlocking the picked recipe should take it out of the locked set, so
                        // later blueprints draw from the remaining recipes.
                        MilkyRecipes.UnlockRecipe(newLearn);
                        // Skill index 2 receives the experience that the message below reports as
                        // INT.
                        body.skills.AddExp(2, 40f);
                        string msg = "Discovered recipe for r1.\nGained <color=\"green\">40 INT exp.";
                        // The "r1" placeholder in the message is replaced with the localized name
                        // of the unlocked recipe.
                        msg = msg.Replace("r1", Locale.GetItem(newLearn.simpleName));
                        PlayerCamera.main.DoAlert(msg);
                        // Selecting the new recipe's index before opening or refreshing the
                        // crafting panel makes it the highlighted entry.
                        PlayerCamera.main.selectedRecipe = newLearn.index;

                        // If the panel is closed it is opened, and if it is already open only its
                        // list is rebuilt, so a new recipe appears either way.
                        if (PlayerCamera.main.craftingPanel.activeSelf == false)
                            PlayerCamera.main.OpenCraftScreen();
                        else
                        {
                            PlayerCamera.main.RefreshRecipeList();
                        }
                    }
                    else
                    {
                        // When no locked recipes remain, a smaller reward of 25 exp is given and
                        // no recipe state changes.
                        body.skills.AddExp(2, 25f);
                        PlayerCamera.main.DoAlert("No recipes to discover.\nGained <color=\"green\">25 INT exp.");
                    }

                    // milky speech

                    string msgToSay = "fallback, REPORT IF YOU SEE THIS!!! :3c";

                    // C# binds each else to the nearest if. Character type 1 always gets
                    // milkyBPLines. Type 2 gets duneGravLines for a gravbag unlock, duneBPLines
                    // for any other unlock, or duneBPLinesDone when nothing was learnt. Every
                    // other type follows the same three-way split using the expie lists. Every
                    // path assigns msgToSay, so the initial string is always replaced.
                    if (body.charType == 1)
                        msgToSay = MilkyRecipes.milkyBPLines.PickRandom();
                    else
                        if (body.charType == 2)
                        if (learnt == true)
                            if (newLearn.result.id == "gravbag")
                                msgToSay = MilkyRecipes.duneGravLines.PickRandom();
                            else
                                msgToSay = MilkyRecipes.duneBPLines.PickRandom();
                        else
                            msgToSay = MilkyRecipes.duneBPLinesDone.PickRandom();
                    else
                        if (learnt == true)
                        if (newLearn.result.id == "gravbag")
                            msgToSay = MilkyRecipes.expieGravLines.PickRandom();
                        else
                            msgToSay = MilkyRecipes.expieBPLines.PickRandom();
                    else
                        msgToSay = MilkyRecipes.expieBPLinesDone.PickRandom();

                    // The line is spoken after a 2.5-second delay.
                    body.talker.TalkDelayed(2.5f, msgToSay);
                }

            };

            ItemRegistry.Register(id9, info9, AssetLoader.LoadEmbeddedSprite("Images.milkyrecipe.png", 8f));
        }

        /// <summary>
        /// Attached to the rifle and shotgun so their spawned objects lose any laser child.
        /// </summary>
        internal sealed class LaserRemover : MonoBehaviour
        {
            /// <summary>
            /// Only direct children are checked, and every one named exactly "Laser" is destroyed.
            /// Unity carries out Destroy at the end of the frame, so childCount and the child
            /// indices stay the same while the loop runs.
            /// </summary>
            public void Start()
            {
                for (int i = 0; i < gameObject.transform.childCount; i++)
                {
                    GameObject child = gameObject.transform.GetChild(i).gameObject;
                    if (child.name == "Laser")
                    {
                        UnityEngine.Object.Destroy(child);
                    }
                }
            }
        }

        /// <summary>
        /// Gives an ammo item a working AmmoScript whose type and capacity come from the item's
        /// CustomData.
        /// </summary>
        public sealed class CustomAmmoScript : MonoBehaviour
        {
            /// <summary>
            /// The item's own Item component; it is read in Awake to look up CustomData and
            /// condition.
            /// </summary>
            private Item item;
            /// <summary>
            /// The AmmoScript this component creates, which the items' use actions later fetch with
            /// GetComponent.
            /// </summary>
            private AmmoScript ammoScript;

            /// <summary>
            /// Awake runs once when the object is created, so the AmmoScript is in place before the
            /// item can be used.
            /// </summary>
            private void Awake()
            {
                
                item = GetComponent<Item>();

                // Without an Item component nothing is added or configured.
                if (item != null)
                {
                    ammoScript = item.gameObject.AddComponent<AmmoScript>();

                    // All three ammo items are set up as the Mag item type, the shell box
                    // included.
                    ammoScript.itemType = AmmoScript.AmmoItemType.Mag;
                    // Pistol and 100 are the fallbacks passed in case the ammoType or ammoSize key
                    // is missing from CustomData.
                    ammoScript.ammoType = ItemRegistry.GetCustomData<GunScript.AmmoType>(item, "ammoType", GunScript.AmmoType.Pistol);
                    ammoScript.maxRounds = ItemRegistry.GetCustomData<int>(item, "ammoSize", 100);
                    // Condition is read as a fill fraction. For example, the pistol magazine at
                    // condition 0.5 gets RoundToInt(0.5 × 34) = 17 rounds, and at condition 1 it
                    // gets all 34. This must run before the next line overwrites condition.
                    ammoScript.rounds = Mathf.RoundToInt(item.condition / 1.0f * ammoScript.maxRounds);

                    // After the conversion, condition is reset to full so the item's condition no
                    // longer stands for how many rounds it holds.
                    item.condition = 1f;
                }
            }

        }
    }
}
