/*
 * Tests the mod through registries held in static fields of ItemRegistry, Locale, Recipes and
 * PlayerCamera. Each test starts from Reset, directly or through LoadPlugin, so it registers again
 * from empty lists. Helpers create players and spawn items with ItemSpawner. Use calls the
 * registered action as the game would. The assertions then read what the action left in Body,
 * Talker, Skills, PlayerCamera and the recipe list.
 */
using System.Linq;
using CUCoreLib;
using CUCoreLib.Registries;
using ModNamespace;
using UnityEngine;
using Xunit;
using static Recipes;

// The stand-ins keep their registries in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ModTests
    {
        /// <summary>
        /// Empties the stand-ins' registries and the game's recipe list.
        /// </summary>
        private static void Reset()
        {
            // Must run before loading again: RecipeRegistry ignores a recipe whose result id is
            // already listed and numbers each new one by the list's count, so leftovers would
            // block registration and shift every index.
            recipes.Clear();
            ItemRegistry.Items.Clear();
            ItemRegistry.Sprites.Clear();
            Locale.items.Clear();
            // A new camera starts with no alerts, selectedRecipe -1, the panel inactive and no
            // refreshes; Sound.played is not emptied here.
            PlayerCamera.main = new PlayerCamera();
        }

        /// <summary>
        /// Loads the plugin as BepInEx does, on fresh stand-ins.
        /// </summary>
        private static void LoadPlugin()
        {
            Reset();
            // AddComponent invokes Plugin's private Awake by reflection, which loads the items and
            // then the recipes.
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();
        }

        private static Body Player(int charType)
        {
            Body body = new GameObject("player").AddComponent<Body>();
            body.charType = charType;
            return body;
        }

        /// <summary>
        /// Uses the item as the game does, which offers the use only when the item is usable.
        /// </summary>
        private static void Use(Body body, Item item)
        {
            // Fails the test rather than running an action that the game would not offer for this
            // item.
            Assert.True(ItemRegistry.Items[item.id].usable, $"{item.id} is not usable");
            ItemRegistry.Items[item.id].useAction(body, item);
        }

        private static Recipe RecipeFor(string id)
        {
            // Single throws when a result id is missing or listed twice, so each lookup also
            // checks that there is one recipe per result.
            return recipes.Single(recipe => recipe.result.id == id);
        }

        private static string[] ChildNames(Item item)
        {
            // Reads the children through Transform, for example the "Laser" child that
            // CreateFromTemplate gives every gun.
            return Enumerable.Range(0, item.transform.childCount).Select(i => item.transform.GetChild(i).gameObject.name).ToArray();
        }

        [Fact]
        public void LoadingThePluginRegistersTheNineItemsAndTwentyTwoRecipes()
        {
            LoadPlugin();

            // The comparison is ordered, so it also checks the order in which the items were
            // registered.
            Assert.Equal(new[] { "burgerveg", "pistolmodded", "riflemodded", "shotgunmodded", "smallmagazineplus", "riflemagazineplus", "boxof12gaugeplus", "weaponmodkit", "blueprintwhite" }, ItemRegistry.Items.Keys);
            Assert.Equal(22, recipes.Count);
            Assert.Equal("Veggie burger", Locale.GetItem("burgerveg"));
        }

        [Fact]
        public void RecipesStandInTheGameListAndFeedEachOther()
        {
            Reset();
            // RecipeRegistry.Register touches only the recipe list, so the recipes can be loaded
            // and checked without the items.
            CustomRecipes.LoadRecipes();

            Assert.Equal(22, recipes.Count);
            // Indexes 0 to 21 in list order show that each recipe was numbered by the list's count
            // when it was added.
            Assert.Equal(Enumerable.Range(0, 22), recipes.Select(recipe => recipe.index));
            Recipe burger = RecipeFor("burgerveg");
            Assert.Equal((506, RecipeCategory.FOOD, 1), (burger.INT, burger.category, burger.result.amount));
            // A null entry is an input with no quality; quality?.id keeps it in the sequence
            // instead of throwing.
            Assert.Equal(new[] { "heatsource", "foliage", "foliage", "foliage", null, "condiment" }, burger.items.Select(item => item.quality?.id));
            Recipe midGrade = RecipeFor("midgradestimulant");
            RecipeItem midGradeInput = RecipeFor("highgradestimulant").items.Single(item => item.specificId == "midgradestimulant");
            Assert.True(midGrade.result.isLiquid && midGradeInput.isLiquid);
            // The mid-grade result's condition must equal what the high-grade recipe asks of that
            // input, 250 here, or the crafted liquid could not feed the next recipe.
            Assert.Equal(midGrade.result.resultCondition, midGradeInput.minimumCondition);
            Assert.Equal(250f, midGradeInput.minimumCondition);
        }

        [Fact]
        public void WeaponModKitIsAMaterialThatTheModdedGunRecipesConsume()
        {
            LoadPlugin();

            Assert.Equal("material", ItemRegistry.Items["weaponmodkit"].tags);
            Assert.Equal(RecipeCategory.SHELTER, RecipeFor("weaponmodkit").category);
            foreach (string gun in new[] { "pistolmodded", "riflemodded", "shotgunmodded" })
            {
                Recipe recipe = RecipeFor(gun);
                Assert.Equal(14, recipe.INT);
                // destroyItem defaults to true in RecipeItem, so this also holds when a recipe
                // leaves it unset.
                Assert.Contains(recipe.items, item => item.specificId == "weaponmodkit" && item.destroyItem);
            }
        }

        [Fact]
        public void VeggieBurgerFeedsByCharTypeAndIsGoneAfterThreeUses()
        {
            LoadPlugin();
            Body milky = Player(1);
            Body other = Player(2);
            // Both players share one burger, so all three uses drain the same condition.
            Item burger = ItemSpawner.Spawn("burgerveg", 1f);

            Use(milky, burger);
            Use(other, burger);
            Assert.True(burger.condition > 0f);
            Use(other, burger);

            // The third use has to take the condition below zero, not just down to zero.
            Assert.True(burger.condition < 0f);
            Assert.True(ItemRegistry.Items["burgerveg"].destroyAtZeroCondition);
            // charType 1 eats 14 food at 1.2, while charType 2 eats 12.5 at 1.08, both of kind 2.
            Assert.Equal((14f, 1.2f, 2), milky.eaten.Single());
            Assert.Equal((12.5f, 1.08f, 2), other.eaten.First());
            Assert.Equal(1.5f, milky.happiness);
            Assert.Equal(1, milky.talker.eatGoodCount);
            // Sound.played is static and never cleared, so only its last entry is known to come
            // from this test.
            Assert.Equal("eatFlesh", Sound.played.Last());
        }

        [Fact]
        public void RifleAndShotgunLoseTheirLaserWhileThePistolKeepsIt()
        {
            LoadPlugin();

            // Every gun spawns with the template's "Laser" child, so empty lists show that
            // spawning the rifle and shotgun takes it off again.
            Assert.Equal(new[] { "Laser" }, ChildNames(ItemSpawner.Spawn("pistolmodded", 1f)));
            Assert.Empty(ChildNames(ItemSpawner.Spawn("riflemodded", 1f)));
            Assert.Empty(ChildNames(ItemSpawner.Spawn("shotgunmodded", 1f)));
            Assert.Equal(GunScript.AmmoType.Rifle, ItemRegistry.Items["riflemodded"].Gun.AmmoType);
            Assert.Equal(GunScript.FeedType.Cylinder, ItemRegistry.Items["shotgunmodded"].Gun.FeedType);
        }

        [Theory]
        [InlineData("smallmagazineplus", GunScript.AmmoType.Pistol, 34)]
        [InlineData("riflemagazineplus", GunScript.AmmoType.Rifle, 45)]
        [InlineData("boxof12gaugeplus", GunScript.AmmoType.ShotgunShell, 32)]
        public void ExtendedMagazineHoldsRoundsByConditionAndUnloadsOne(string id, GunScript.AmmoType ammoType, int capacity)
        {
            LoadPlugin();
            Item full = ItemSpawner.Spawn(id, 1f);
            // Spawned at the condition its recipe yields, to check what a crafted magazine holds.
            Item crafted = ItemSpawner.Spawn(id, RecipeFor(id).result.resultCondition);
            AmmoScript ammo = full.GetComponent<AmmoScript>();

            Assert.Equal((AmmoScript.AmmoItemType.Mag, ammoType, capacity, capacity), (ammo.itemType, ammo.ammoType, ammo.maxRounds, ammo.rounds));
            // The crafted copy holds 0 rounds while both copies read condition 1, so only the
            // rounds tell a crafted magazine from a full one.
            Assert.Equal(0, crafted.GetComponent<AmmoScript>().rounds);
            Assert.Equal(1f, full.condition);
            Assert.Equal(1f, crafted.condition);

            Use(Player(0), full);

            // One use unloads one round, so the small magazine goes from 34 to 33.
            Assert.Equal(capacity - 1, ammo.rounds);
        }

        [Fact]
        public void WhiteBlueprintTeachesALockedRecipe()
        {
            LoadPlugin();
            // Unlocking gravbag first leaves 18 locked recipes. The recipe the blueprint teaches
            // is then the only other one at INT 0.
            RecipeFor("gravbag").INT = 0;
            Body body = Player(2);
            Item blueprint = ItemSpawner.Spawn("blueprintwhite", 1f);

            Assert.Equal(18, MilkyRecipes.lockedRecipes.Count());
            Use(body, blueprint);

            Recipe learnt = recipes.Single(recipe => recipe.INT == 0 && recipe.result.id != "gravbag");
            // lockedRecipes is read afresh each time, so the one unlock shows at once: 18 becomes
            // 17.
            Assert.Equal(17, MilkyRecipes.lockedRecipes.Count());
            Assert.Equal(40f, body.skills.exp[2]);
            Assert.Equal($"Discovered recipe for {Locale.GetItem(learnt.result.id)}.\nGained <color=\"green\">40 INT exp.", PlayerCamera.main.alerts.Single());
            // The crafting screen opens on the learnt recipe's index without a list refresh.
            Assert.Equal(learnt.index, PlayerCamera.main.selectedRecipe);
            Assert.True(PlayerCamera.main.craftingPanel.activeSelf);
            Assert.Equal(0, PlayerCamera.main.recipeListRefreshes);
            Assert.Contains(body.talker.said.Single(), MilkyRecipes.duneBPLines);
            Assert.Equal(0f, blueprint.condition);

            // A second blueprint, read while the panel is active, counts one refresh and brings
            // skill 2 from 40 to 80 exp.
            Use(body, ItemSpawner.Spawn("blueprintwhite", 1f));

            Assert.Equal(1, PlayerCamera.main.recipeListRefreshes);
            Assert.Equal(80f, body.skills.exp[2]);
        }

        [Fact]
        public void WhiteBlueprintWithNothingLeftToLearnGivesLessExp()
        {
            LoadPlugin();
            // Unlocking every recipe empties lockedRecipes, which is the case where the blueprint
            // has nothing to teach.
            recipes.ForEach(MilkyRecipes.UnlockRecipe);
            Body body = Player(2);
            Item blueprint = ItemSpawner.Spawn("blueprintwhite", 1f);

            Use(body, blueprint);

            // With nothing to learn, the reward drops from 40 to 25 exp and selectedRecipe stays
            // at the camera's initial -1.
            Assert.Equal(25f, body.skills.exp[2]);
            Assert.Equal("No recipes to discover.\nGained <color=\"green\">25 INT exp.", PlayerCamera.main.alerts.Single());
            Assert.Equal(-1, PlayerCamera.main.selectedRecipe);
            Assert.Equal(0f, blueprint.condition);
        }

        /// <summary>
        /// The line a character of charType says after a blueprint, with only lockedId (or
        /// nothing) left to learn.
        /// </summary>
        private static string LineAfterBlueprint(int charType, string lockedId)
        {
            LoadPlugin();
            // Every recipe except lockedId is unlocked. A null lockedId matches no result id, so
            // everything is unlocked.
            recipes.Where(recipe => recipe.result.id != lockedId).ToList().ForEach(MilkyRecipes.UnlockRecipe);
            Body body = Player(charType);
            Use(body, ItemSpawner.Spawn("blueprintwhite", 1f));
            // Single fails if the use said no line or more than one.
            return body.talker.said.Single();
        }

        [Fact]
        public void WhiteBlueprintLineFollowsCharTypeAndWhatWasLearnt()
        {
            // Contains checks the list, because the line said within a list is not fixed. charType
            // 1 always gets a milkyBPLines line, while 2 and 3 get their gravbag, general or done
            // list depending on what was left to learn.
            Assert.Contains(LineAfterBlueprint(1, "gravbag"), MilkyRecipes.milkyBPLines);
            Assert.Contains(LineAfterBlueprint(1, null), MilkyRecipes.milkyBPLines);
            Assert.Contains(LineAfterBlueprint(2, "gravbag"), MilkyRecipes.duneGravLines);
            Assert.Contains(LineAfterBlueprint(2, "hoodie"), MilkyRecipes.duneBPLines);
            Assert.Contains(LineAfterBlueprint(2, null), MilkyRecipes.duneBPLinesDone);
            Assert.Contains(LineAfterBlueprint(3, "gravbag"), MilkyRecipes.expieGravLines);
            Assert.Contains(LineAfterBlueprint(3, "hoodie"), MilkyRecipes.expieBPLines);
            Assert.Contains(LineAfterBlueprint(3, null), MilkyRecipes.expieBPLinesDone);
        }

        [Fact]
        public void EveryItemAndGunHasItsEmbeddedSpritesAndSounds()
        {
            LoadPlugin();

            // LoadEmbeddedSprite returns null when no manifest resource name ends with the
            // requested name, so a non-null value means each resource was found.
            Assert.All(ItemRegistry.Sprites.Values, Assert.NotNull);
            foreach (var gun in ItemRegistry.Items.Values.Select(info => info.Gun).Where(gun => gun != null))
            {
                Assert.All(new[] { gun.NormalSprite, gun.NormalSpriteNoMag, gun.RackedSprite, gun.RackedSpriteNoMag }, Assert.NotNull);
            }
            Assert.NotNull(ItemRegistry.Items["riflemodded"].Gun.FireSound);
            var shotgun = ItemRegistry.Items["shotgunmodded"].Gun;
            Assert.All(new object[] { shotgun.FireSound, shotgun.CustomRack, shotgun.CustomUnrack }, Assert.NotNull);
            // A sprite is named after the full manifest resource name, so EndsWith checks the
            // folder and extension without depending on the assembly's prefix.
            Assert.EndsWith("Images.burgerveg.png", ItemRegistry.Sprites["burgerveg"].name);
        }
    }
}
