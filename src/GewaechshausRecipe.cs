/*
 * Defines how the Glasshouse item is crafted at CarpentryTableObject, requiring HewingSkill level
 * 5. It consumes large amounts of hewn logs, iron, dirt and glass, all scaled by HewingSkill, and
 * builds its craft time with the base-class helper.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Housing;
    using Eco.Shared.View;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Math;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Mods.TechTree;

    [RequiresSkill(typeof(HewingSkill), 5)]
    public class GewaechshausRecipe : Recipe
    {
        public GewaechshausRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<GewaechshausItem>(1)
            };

            // At base the craft takes 200 hewn logs, 50 iron ingots, 200 dirt and 80 glass, and
            // each count passes through HewingSkill's multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HewnLogItem>(typeof(HewingSkill), 200, HewingSkill.MultiplicativeStrategy),
                new CraftingElement<IronIngotItem>(typeof(HewingSkill), 50, HewingSkill.MultiplicativeStrategy),
                new CraftingElement<DirtItem>(typeof(HewingSkill), 200, HewingSkill.MultiplicativeStrategy),
                new CraftingElement<GlassItem>(typeof(HewingSkill), 80, HewingSkill.MultiplicativeStrategy),

            };
            // Grants 50 experience per craft.
            this.ExperienceOnCraft = 50;
            // CreateCraftTimeValue builds the time from a base of 60 minutes, tied to HewingSkill
            // and HewingFocusedSpeedTalent, where the farming recipes build a SkillModifiedValue
            // and register it by hand.
            this.CraftMinutes = CreateCraftTimeValue(typeof(GewaechshausRecipe), Item.Get<GewaechshausItem>().UILink(), 60, typeof(HewingSkill), typeof(HewingFocusedSpeedTalent));
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
            this.Initialize(Localizer.DoStr("Glasshouse"), typeof(GewaechshausRecipe));
        }
    }
}
