// Stands in for the game server: recipes, what goes in and comes out, and the stations they are registered at.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;

    public abstract class Recipe
    {
        public CraftingElement[] Products { get; set; }

        public CraftingElement[] Ingredients { get; set; }

        public IDynamicValue CraftMinutes { get; set; }

        public float ExperienceOnCraft { get; set; }

        public LocString DisplayName { get; private set; }

        public IEnumerable<RequiresSkillAttribute> RequiredSkills => this.GetType().GetCustomAttributes<RequiresSkillAttribute>();

        /// <summary>Sets the name the recipe is shown by.</summary>
        public void Initialize(LocString displayName, Type recipeType)
        {
            this.DisplayName = displayName;
        }

        public LocString UILink() => this.DisplayName;

        /// <summary>Whether the player's levels reach every skill level the recipe requires.</summary>
        public bool IsUnlockedFor(Player player) => this.RequiredSkills.All(required => player.SkillLevel(required.SkillType) >= required.Level);

        /// <summary>A craft time scaled by the skill, kept as a benefit of the recipe; talents change nothing.</summary>
        protected static SkillModifiedValue CreateCraftTimeValue(Type beneficiary, LocString link, float minutes, Type skillType, params Type[] talents)
        {
            var value = new SkillModifiedValue(minutes, Skill.MultiplicativeStrategy, skillType, Localizer.DoStr("craft time"), typeof(Speed));
            SkillModifiedValueManager.AddBenefitForObject(beneficiary, link, value);
            SkillModifiedValueManager.AddSkillBenefit(beneficiary, link, value);
            return value;
        }
    }

    public abstract class CraftingElement
    {
        protected CraftingElement(Type itemType, IDynamicValue quantity)
        {
            this.Item = Item.Get(itemType);
            this.Quantity = quantity;
        }

        public Item Item { get; }

        public IDynamicValue Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        /// <summary>One, fixed.</summary>
        public CraftingElement() : this(1f)
        {
        }

        /// <summary>A fixed amount.</summary>
        public CraftingElement(float quantity) : base(typeof(T), new ConstantValue(quantity))
        {
        }

        /// <summary>An amount scaled by the skill.</summary>
        public CraftingElement(Type skillType, float quantity, ModificationStrategy strategy)
            : base(typeof(T), new SkillModifiedValue(quantity, strategy, skillType, Localizer.DoStr("amount"), null))
        {
        }
    }

    /// <summary>A station's crafting; the recipes are kept under each station type, in the order they come.</summary>
    public class CraftingComponent : WorldObjectComponent
    {
        private static readonly OrderedDictionary<Type, List<Recipe>> recipesByStation = new OrderedDictionary<Type, List<Recipe>>();

        public static IEnumerable<Type> Stations => recipesByStation.Keys;

        public static void AddRecipe(Type station, Recipe recipe)
        {
            if (!recipesByStation.TryGetValue(station, out var recipes))
            {
                recipesByStation.Add(station, recipes = new List<Recipe>());
            }

            recipes.Add(recipe);
        }

        public static IReadOnlyList<Recipe> RecipesAt(Type station) =>
            recipesByStation.TryGetValue(station, out var recipes) ? recipes : new List<Recipe>();
    }
}
