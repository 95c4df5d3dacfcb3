using System.Collections.Generic;
using System.Linq;
using static Recipes;

namespace ModNamespace
{
    /// <summary>
    /// What the white blueprint teaches, and the lines each character says after reading one.
    /// </summary>
    class MilkyRecipes
    {
        /// <summary>
        /// The recipes in the game's list that only a blueprint teaches: those at INT 500 or more,
        /// which no player reaches. Read afresh on each use, so an unlocked recipe drops out.
        /// </summary>
        public static IEnumerable<Recipe> lockedRecipes => Recipes.recipes.Where(recipe => recipe.INT >= 500);

        /// <summary>
        /// Teaches the recipe as the game's own blueprints do, by setting its INT to 0.
        /// </summary>
        public static void UnlockRecipe(Recipe recipe)
        {
            recipe.INT = 0;
        }

        public static List<string> milkyBPLines = new List<string>
        {
            "Ooh, I can make this now! :3",
            "Neat handwriting... I wonder who wrote it.",
            "Another recipe for the collection!"
        };

        public static List<string> duneGravLines = new List<string>
        {
            "A bag that fights gravity. The desert would have loved this.",
            "Lighter loads, longer walks."
        };

        public static List<string> duneBPLines = new List<string>
        {
            "Clear instructions. I can work with this.",
            "Worth more than water, this one.",
            "Noted. Time to scavenge the parts."
        };

        public static List<string> duneBPLinesDone = new List<string>
        {
            "Nothing new here. I know it all already.",
            "Same old scribbles."
        };

        public static List<string> expieGravLines = new List<string>
        {
            "Gravity manipulation in a bag? Fascinating.",
            "This could change how I carry samples."
        };

        public static List<string> expieBPLines = new List<string>
        {
            "Interesting schematic. Let's test it.",
            "Hypothesis: I can build this.",
            "Recording this for later experiments."
        };

        public static List<string> expieBPLinesDone = new List<string>
        {
            "No new data in this one.",
            "I've already documented everything here."
        };
    }
}
