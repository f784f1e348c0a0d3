/*
 * Checks the mod's content by loading its assembly through the start-up step and then reading the
 * static registries that load fills: recipes by station, footprints, placed objects and items.
 * Each test builds a Player from explicit skill levels with Levels, finds a recipe by station and
 * shown name with At, and compares quantities as rounded text from Amounts, so expected values
 * read like "12.5 Cow Feed". The registries are static and shared, so a second load of the same
 * assembly returns at once and test parallelization is switched off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Eco.Core.Systems;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Mods.IxteLix;
using Eco.Mods.TechTree;
using Xunit;

// The stand-in keeps the server's registries in static state, as one server would.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Eco.Mods.IxteLix.Tests
{
    /// <summary>The jobs in ../shared/JOBS.md, through the mod as the server's start-up step joins it.</summary>
    public class ModTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs each time. Only the first call
        /// loads, and later calls return early, so the shared registries hold one copy of every
        /// recipe.
        /// </summary>
        public ModTests()
        {
            ModLoader.Load(typeof(GewaechshausObject).Assembly);
        }

        [Fact]
        public void LoadingRegistersEveryRecipeAtItsStationAndTheFootprints()
        {
            // Gives the recipe count for each station, 35 in all. The comparison also fails if
            // recipes are registered at any other station.
            var expected = new Dictionary<Type, int>
            {
                [typeof(CarpentryTableObject)] = 4, [typeof(GewaechshausObject)] = 11, [typeof(HuehnerstallObject)] = 2,
                [typeof(KuhstallObject)] = 2, [typeof(MolkereiObject)] = 2, [typeof(AnvilObject)] = 1,
                [typeof(FarmersTableObject)] = 1, [typeof(ButcheryTableObject)] = 2, [typeof(CastIronStoveObject)] = 3,
                [typeof(KitchenObject)] = 6, [typeof(BakeryOvenObject)] = 1,
            };
            Assert.Equal(expected, CraftingComponent.Stations.ToDictionary(station => station, station => CraftingComponent.RecipesAt(station).Count));
            // Footprint sizes in blocks, in the order of the building types listed.
            Assert.Equal(
                new[] { 18, 12, 48, 8 },
                new[] { typeof(GewaechshausObject), typeof(HuehnerstallObject), typeof(KuhstallObject), typeof(MolkereiObject) }
                    .Select(building => WorldObject.GetOccupancy(building).Count));
        }

        [Fact]
        public void TheCarpentryTableMakesTheFourBuildings()
        {
            var hewing5 = Levels((typeof(HewingSkill), 5));
            var recipes = CraftingComponent.RecipesAt(typeof(CarpentryTableObject));
            // Both sides are sorted by class name, so the order of the recipes at the table does
            // not matter. Single also requires each recipe to give exactly one product.
            Assert.Equal(
                new[] { typeof(GewaechshausItem), typeof(HuehnerstallItem), typeof(KuhstallItem), typeof(MolkereiItem) }.OrderBy(type => type.Name),
                recipes.Select(recipe => recipe.Products.Single().Item.GetType()).OrderBy(type => type.Name));
            // Hewing 5 must reach the required level of each of the four recipes; the Dairy's
            // level is checked below as 3.
            Assert.All(recipes, recipe => Assert.True(recipe.IsUnlockedFor(hewing5)));

            var glasshouse = At(typeof(CarpentryTableObject), "Glasshouse");
            Assert.Equal(new[] { "100 Hewn Log", "25 Iron Ingot", "100 Dirt", "40 Glass" }, Amounts(glasshouse.Ingredients, hewing5));
            // The last argument is a precision of three decimal places, so float rounding in the
            // craft time does not fail the check.
            Assert.Equal(30, glasshouse.CraftMinutes.GetCurrentValue(hewing5), 3);
            Assert.Equal(50, glasshouse.ExperienceOnCraft);
            Assert.Equal(3, At(typeof(CarpentryTableObject), "Dairy").RequiredSkills.Single().Level);
        }

        [Fact]
        public void PlacingTheDairyAttachesItsComponentsAndRemovingItTakesItAway()
        {
            // Item.Get returns the instance created at load. Placing it adds a dairy to the shared
            // list of placed objects, and Destroy at the end takes it out again, so later tests
            // see the world unchanged.
            var dairy = Item.Get<MolkereiItem>().Place();

            Assert.Contains(dairy, WorldObject.PlacedObjects);
            Assert.Equal(8, WorldObject.GetOccupancy(dairy.GetType()).Count);
            Assert.NotNull(dairy.GetComponent<CraftingComponent>());
            Assert.Equal(75, dairy.GetComponent<PowerConsumptionComponent>().Watts);
            var grid = dairy.GetComponent<PowerGridComponent>();
            Assert.IsType<MechanicalPower>(grid.PowerType);
            Assert.Equal(10, grid.Range);
            var room = dairy.GetComponent<RoomRequirementsComponent>();
            Assert.True(room.RequiresContainment);
            Assert.Equal(25, room.MinimumVolume);
            Assert.Equal(1.8f, room.MinimumMaterialTier);

            dairy.Destroy();
            Assert.DoesNotContain(dairy, WorldObject.PlacedObjects);
        }

        [Fact]
        public void TheGlasshouseGrowsTenCropsFromCompositeFillerAndMakesFillerFromCompost()
        {
            var farming1 = Levels((typeof(FarmingSkill), 1));
            var recipes = CraftingComponent.RecipesAt(typeof(GewaechshausObject));
            // Single requires every recipe here to give exactly one product. Of the 11 recipes,
            // taking away the one whose product is Composite Filler leaves the 10 crops.
            var crops = recipes.Where(recipe => recipe.Products.Single().Item is not CompositeFillerItem).ToList();

            Assert.Equal(10, crops.Count);
            // The filler must be the last ingredient of every crop recipe.
            Assert.All(crops, crop => Assert.Equal("18 Composite Filler", Amounts(crop.Ingredients, farming1).Last()));
            Assert.Equal("27 Wheat Seed", Amounts(At(typeof(GewaechshausObject), "Wheat").Ingredients, farming1).First());
            var filler = At(typeof(GewaechshausObject), "Compost to Composite");
            Assert.Equal(new[] { "2 Compost Fertilizer" }, Amounts(filler.Ingredients, farming1));
            Assert.Equal(new[] { "20 Composite Filler" }, Amounts(filler.Products, farming1));
        }

        [Fact]
        public void TheHenhouseGivesEggsAndChickensWithManure()
        {
            var farming1 = Levels((typeof(FarmingSkill), 1));
            var egg = At(typeof(HuehnerstallObject), "Egg");
            Assert.Equal(new[] { "36 Wheat", "36 Corn" }, Amounts(egg.Ingredients, farming1));
            Assert.Equal(new[] { "1 Egg", "1 Manure" }, Amounts(egg.Products, farming1));
            Assert.Equal(new[] { "1 Chicken", "2 Manure" }, Amounts(At(typeof(HuehnerstallObject), "Chicken").Products, farming1));
        }

        [Fact]
        public void TheCowshedMakesFeedAndMilk()
        {
            var farming5 = Levels((typeof(FarmingSkill), 5));
            var feed = At(typeof(KuhstallObject), "Cow Feed");
            Assert.Equal(new[] { "25 Plant Fibers" }, Amounts(feed.Ingredients, farming5));
            Assert.Equal(new[] { "5 Cow Feed" }, Amounts(feed.Products, farming5));
            var milk = At(typeof(KuhstallObject), "Milk");
            // 12.5 is the 25 Cow Feed needed at level 0 (checked below), halved at Farming 5.
            Assert.Equal(new[] { "12.5 Cow Feed", "1 Milkbottle" }, Amounts(milk.Ingredients, farming5));
            Assert.Equal(new[] { "1 Milk", "4 Manure" }, Amounts(milk.Products, farming5));
        }

        [Fact]
        public void TheDairyMakesCheeseAndGivesTheBottlesBack()
        {
            var farming5 = Levels((typeof(FarmingSkill), 5));
            var gouda = At(typeof(MolkereiObject), "Gouda");
            Assert.Equal(new[] { "5 Milk" }, Amounts(gouda.Ingredients, farming5));
            Assert.Equal(new[] { "1 Gouda", "5 Milkbottle" }, Amounts(gouda.Products, farming5));
            Assert.Equal(2.5f, gouda.CraftMinutes.GetCurrentValue(farming5), 3);
            Assert.Equal(new[] { "1 Mozzarella", "5 Milkbottle" }, Amounts(At(typeof(MolkereiObject), "Mozzarella").Products, farming5));
        }

        [Fact]
        public void TheAnvilMakesMilkBottlesFromIron()
        {
            var smelting3 = Levels((typeof(SmeltingSkill), 3));
            var bottle = At(typeof(AnvilObject), "Milkbottle");
            Assert.Equal(new[] { "7 Iron Ingot" }, Amounts(bottle.Ingredients, smelting3));
            Assert.Equal(new[] { "1 Milkbottle" }, Amounts(bottle.Products, smelting3));
        }

        [Fact]
        public void TheFarmersTableTurnsManureIntoCompost()
        {
            var fertilizers1 = Levels((typeof(FertilizersSkill), 1));
            var manure = At(typeof(FarmersTableObject), "Manure Processing");
            Assert.Equal(new[] { "36 Manure" }, Amounts(manure.Ingredients, fertilizers1));
            Assert.Equal(new[] { "1 Compost Fertilizer" }, Amounts(manure.Products, fertilizers1));
        }

        [Fact]
        public void TheButcheryTableCutsChickens()
        {
            var butchery2 = Levels((typeof(ButcherySkill), 2));
            foreach (var (name, product) in new[] { ("Raw Chicken", "1 Raw Chicken"), ("Soup Chicken", "1 Soupchicken") })
            {
                var recipe = At(typeof(ButcheryTableObject), name);
                Assert.Equal(new[] { "0.8 Chicken" }, Amounts(recipe.Ingredients, butchery2));
                Assert.Equal(new[] { product }, Amounts(recipe.Products, butchery2));
                Assert.Equal(2, recipe.CraftMinutes.GetCurrentValue(butchery2), 3);
            }
        }

        [Fact]
        public void TheElevenDishesAreCookedAtTheirStations()
        {
            // The stove's dishes must come in exactly this order, while the kitchen's are compared
            // sorted, so their order does not matter.
            Assert.Equal(new[] { "Roasted Chicken", "Chicken Soup", "Scrambled Eggs" }, Dishes(typeof(CastIronStoveObject)));
            Assert.Equal(
                new[] { "Noodle Bolognese", "Cheeseburger", "Omelette", "Scrambled Eggs Bacon", "Sushi", "Tomato Mozzarella" }.Order(),
                Dishes(typeof(KitchenObject)).Order());
            Assert.Equal(new[] { "Pizza" }, Dishes(typeof(BakeryOvenObject)));
            var cooking1 = Levels((typeof(CookingSkill), 1));
            Assert.Equal(new[] { "9 Egg" }, Amounts(At(typeof(CastIronStoveObject), "Scrambled Eggs").Ingredients, cooking1));
        }

        [Fact]
        public void FoodHasItsCaloriesAndNutrients()
        {
            var gouda = Item.Get<GoudaItem>();
            Assert.Equal(400, gouda.Calories);
            Assert.Equal(new float[] { 0, 10, 9, 2 }, new[] { gouda.Nutrition.Carbs, gouda.Nutrition.Fat, gouda.Nutrition.Protein, gouda.Nutrition.Vitamins });
            var mozzarella = Item.Get<MozzarellaItem>().Nutrition;
            Assert.Equal(new float[] { 0, 9, 10, 8 }, new[] { mozzarella.Carbs, mozzarella.Fat, mozzarella.Protein, mozzarella.Vitamins });
        }

        [Fact]
        public void ItemsShowTheirFactsAndTooltips()
        {
            var manure = Item.Get<DungItem>();
            // The shown name is checked, so the class DungItem has to show as Manure.
            Assert.Equal(("Manure", 1000, true), (manure.DisplayName.ToString(), manure.Weight, manure.IsCurrency));
            var dairy = Item.Get<MolkereiItem>();
            Assert.False(dairy.IsCurrency);
            Assert.Equal(new[] { "Consumes: 75w" }, dairy.TooltipLines().Select(line => line.ToString()));
        }

        [Fact]
        public void ARecipeIsLockedBelowItsSkillLevelAndOpenAtIt()
        {
            var dairy = At(typeof(CarpentryTableObject), "Dairy");
            // With no levels given, every skill is 0. Farming 5 does not make up for Hewing 2, and
            // Hewing 3 unlocks the recipe because a level counts when it is equal or higher.
            Assert.False(dairy.IsUnlockedFor(Levels()));
            Assert.False(dairy.IsUnlockedFor(Levels((typeof(HewingSkill), 2), (typeof(FarmingSkill), 5))));
            Assert.True(dairy.IsUnlockedFor(Levels((typeof(HewingSkill), 3))));
        }

        [Fact]
        public void SkillScalesOnlyTheAmountsThatNameIt()
        {
            var milk = At(typeof(KuhstallObject), "Milk");
            // At Farming 5 the 25 Cow Feed is scaled by 1 - 0.1 x 5 = 0.5 to 12.5. Hewing 5 leaves
            // it at 25 because the amount names Farming, and the Milkbottle stays 1 in all three
            // cases.
            Assert.Equal(new[] { "25 Cow Feed", "1 Milkbottle" }, Amounts(milk.Ingredients, Levels()));
            Assert.Equal(new[] { "12.5 Cow Feed", "1 Milkbottle" }, Amounts(milk.Ingredients, Levels((typeof(FarmingSkill), 5))));
            Assert.Equal(new[] { "25 Cow Feed", "1 Milkbottle" }, Amounts(milk.Ingredients, Levels((typeof(HewingSkill), 5))));
        }

        [Fact]
        public void AConstantCraftTimeNeverChanges()
        {
            var filler = At(typeof(GewaechshausObject), "Compost to Composite");
            // Exact float equality works here because a constant value returns the stored number
            // unchanged, whatever the levels.
            Assert.Equal(0.1f, filler.CraftMinutes.GetCurrentValue(Levels()));
            Assert.Equal(0.1f, filler.CraftMinutes.GetCurrentValue(Levels((typeof(FarmingSkill), 5))));
        }

        /// <summary>
        /// Skills left out are level 0, and listing the same skill twice makes ToDictionary throw.
        /// </summary>
        private static Player Levels(params (Type Skill, int Level)[] levels) => new Player(levels.ToDictionary(given => given.Skill, given => given.Level));

        /// <summary>
        /// Single throws unless exactly one recipe at the station has this shown name, so names
        /// must be unique within a station.
        /// </summary>
        private static Recipe At(Type station, string name) => CraftingComponent.RecipesAt(station).Single(recipe => recipe.DisplayName == name);

        /// <summary>
        /// The float widens to double and is rounded to two places, then printed with the invariant
        /// culture. For example, 0.8f is 0.800000011920929 as a double and prints "0.8", while 100
        /// prints "100".
        /// </summary>
        private static string[] Amounts(CraftingElement[] elements, Player player) =>
            elements.Select(element => Math.Round(element.Quantity.GetCurrentValue(player), 2).ToString(CultureInfo.InvariantCulture) + " " + element.Item.DisplayName).ToArray();

        /// <summary>
        /// Single requires every recipe at the station to give exactly one product.
        /// </summary>
        private static IEnumerable<string> Dishes(Type station) =>
            CraftingComponent.RecipesAt(station).Select(recipe => recipe.Products.Single().Item.DisplayName.ToString());
    }
}
