// Plays the game server's part on the stand-in in stubs/: loads the mod through the server's start-up step,
// then shows its stations and recipes, places and removes its buildings, and shows its items.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Eco.Core.Systems;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.IxteLix;

// This must run first, because only this load fills the station, recipe and item lists that every
// command below reads. Loading the same assembly again returns at once.
ModLoader.Load(typeof(GewaechshausObject).Assembly);

// Picks the command from the shape of the arguments and returns its exit code, 0 on success and 1
// on failure. For example, station Kitchen Cooking=3 binds name to Kitchen and levels to
// [Cooking=3]; any other shape prints the usage.
return args switch
{
    [] => ListStations(),
    ["station", var name, .. var levels] => ShowStation(name, levels),
    ["place", var name] => Place(name),
    ["item", var name] => ShowItem(name),
    _ => Fail("Usage: [station \"<station>\" [Skill=Level ...] | place \"<building>\" | item \"<item>\"]"),
};

static int ListStations()
{
    var total = 0;
    foreach (var station in CraftingComponent.Stations)
    {
        var recipes = CraftingComponent.RecipesAt(station);
        total += recipes.Count;
        Console.WriteLine($"{StationName(station)} ({recipes.Count})");
        foreach (var recipe in recipes)
        {
            Console.WriteLine($"  {recipe.DisplayName}");
        }
    }

    Console.WriteLine($"{total} recipes in all");
    return 0;
}

static int ShowStation(string name, string[] givenLevels)
{
    // StationName instantiates each station type just to read its shown name, and the whole name
    // is compared without regard to case, so "carpentry table" finds the Carpentry Table.
    var station = CraftingComponent.Stations.FirstOrDefault(type => Matches(StationName(type), name));
    if (station == null)
    {
        return Fail($"No station is called \"{name}\".");
    }

    var skillLevels = new Dictionary<Type, int>();
    foreach (var given in givenLevels)
    {
        // Splits on every '=', so "Farming=5" gives two parts, "Farming" gives one and "a=b=c"
        // gives three; only two are accepted below.
        var parts = given.Split('=');
        var skill = typeof(Skill).Assembly.GetTypes()
            .FirstOrDefault(type => type.IsSubclassOf(typeof(Skill)) && Matches(SkillName(type), parts[0]));
        // parts.Length is tested first, so parts[1] is never read when there is no '='.
        // NumberStyles.None accepts digits only, so "-1", "+2", " 5" and any number past
        // int.MaxValue are rejected.
        if (parts.Length != 2 || skill == null || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out var level))
        {
            return Fail($"\"{given}\" is not Skill=Level with a known skill and a whole-number level.");
        }

        // A skill given twice keeps its last level.
        skillLevels[skill] = level;
    }

    // Any skill not given counts as level 0 for this player.
    var player = new Player(skillLevels);
    Console.WriteLine($"{StationName(station)}, at {(givenLevels.Length == 0 ? "no skill levels" : string.Join(" ", givenLevels))}:");
    foreach (var recipe in CraftingComponent.RecipesAt(station))
    {
        var needs = string.Join(", ", recipe.RequiredSkills.Select(required => $"{SkillName(required.SkillType)} {required.Level}"));
        // The needed skills are printed whether or not the player reaches them; only the word
        // "locked" marks the difference.
        Console.WriteLine($"{recipe.DisplayName}: {(recipe.IsUnlockedFor(player) ? "needs" : "locked, needs")} {needs}");
        Console.WriteLine($"  takes       {Elements(recipe.Ingredients, player)}");
        Console.WriteLine($"  gives       {Elements(recipe.Products, player)}");
        // The craft time is worked out for this player's levels and then printed with at most two
        // decimals.
        Console.WriteLine($"  minutes     {Amount(recipe.CraftMinutes.GetCurrentValue(player))}");
        Console.WriteLine($"  experience  {Amount(recipe.ExperienceOnCraft)}");
    }

    return 0;
}

static int Place(string name)
{
    var item = Item.AllItems.OfType<WorldObjectItem>().FirstOrDefault(candidate => Matches(candidate.DisplayName, name));
    if (item == null)
    {
        return Fail($"No building is called \"{name}\".");
    }

    // The building joins the world's list of placed objects, and Destroy at the end removes it
    // again, so the count printed afterwards shows the world as it was before.
    var building = item.Place();
    Console.WriteLine($"Placed {building.DisplayName}");
    // The footprint is looked up by type, and a type with no registered footprint shows 0 blocks.
    Console.WriteLine($"  footprint   {WorldObject.GetOccupancy(building.GetType()).Count} blocks");
    Console.WriteLine($"  components  {string.Join(", ", building.Components.Select(component => component.GetType().Name))}");
    var consumption = building.GetComponent<PowerConsumptionComponent>();
    if (consumption != null)
    {
        Console.WriteLine($"  power       {Amount(consumption.Watts)} W");
    }

    var grid = building.GetComponent<PowerGridComponent>();
    if (grid != null)
    {
        Console.WriteLine($"  grid        {grid.PowerType.DisplayName.ToString().ToLowerInvariant()}, range {grid.Range}");
    }

    var room = building.GetComponent<RoomRequirementsComponent>();
    if (room != null)
    {
        Console.WriteLine($"  room        {(room.RequiresContainment ? "enclosed" : "open")}, volume {Amount(room.MinimumVolume)}, material tier {Amount(room.MinimumMaterialTier)}");
    }

    building.Destroy();
    Console.WriteLine($"Removed {building.DisplayName}; {WorldObject.PlacedObjects.Count} objects left in the world");
    return 0;
}

static int ShowItem(string name)
{
    // Any item instance can match, including game items that were created when a recipe named
    // them.
    var item = Item.AllItems.FirstOrDefault(candidate => Matches(candidate.DisplayName, name));
    if (item == null)
    {
        return Fail($"No item is called \"{name}\".");
    }

    Console.WriteLine(item.DisplayName);
    Console.WriteLine($"  {item.DisplayDescription}");
    Console.WriteLine($"  weight      {item.Weight}");
    Console.WriteLine($"  currency    {(item.IsCurrency ? "yes" : "no")}");
    if (item is FoodItem food)
    {
        var nutrition = food.Nutrition;
        Console.WriteLine($"  calories    {Amount(food.Calories)}");
        Console.WriteLine($"  nutrients   carbs {Amount(nutrition.Carbs)}, fat {Amount(nutrition.Fat)}, protein {Amount(nutrition.Protein)}, vitamins {Amount(nutrition.Vitamins)}");
    }

    foreach (var line in item.TooltipLines())
    {
        Console.WriteLine($"  {line}");
    }

    return 0;
}

// Creates a throwaway instance only to read its shown name. It is not placed, so the list of
// placed objects does not change. The type needs a public parameterless constructor.
static string StationName(Type station) => ((WorldObject)Activator.CreateInstance(station)).DisplayName;

static string SkillName(Type skill) => skill.Name[..^"Skill".Length];

static string Elements(CraftingElement[] elements, Player player) =>
    string.Join(", ", elements.Select(element => $"{Amount(element.Quantity.GetCurrentValue(player))} {element.Item.DisplayName}"));

// Uses the invariant culture with at most two decimals: 2.333 gives "2.33", 12.5 gives "12.5" and
// 30 gives "30".
static string Amount(float value) => value.ToString("0.##", CultureInfo.InvariantCulture);

// Compares whole names, ignoring case and without trimming, so " Kitchen" does not match.
static bool Matches(string shownName, string name) => string.Equals(shownName, name, StringComparison.OrdinalIgnoreCase);

static int Fail(string message)
{
    Console.Error.WriteLine(message);
    return 1;
}
