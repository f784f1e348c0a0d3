/*
 * Registers the recipe that builds one Dairy item at the carpentry table from iron ingots and hewn
 * logs, and requires hewing skill level 3. Each craft grants 30 experience and has a 60-minute
 * base time.
 */
using Eco.Shared.Utils;
using Eco.Core.Utils;
using Eco.Shared.Serialization;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Items;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Blocks;
using Eco.World.Blocks;
using Eco.World;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Shared.Math;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Components;
using Eco.Shared.View;
using Eco.Gameplay.Interactions;
using Eco.Shared.Localization;
using Eco.Gameplay.Pipes.Gases;
using Eco.Simulation.Types;
using Eco.Gameplay.Property;
using Eco.Mods.TechTree;

namespace Eco.Mods.IxteLix
{
    [RequiresSkill(typeof(HewingSkill), 3)]
    public class MolkereiRecipe : Recipe
    {
        public MolkereiRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MolkereiItem>(),
            };
            // The base amounts 30 and 200 are scaled by the hewing skill's multiplicative
            // strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronIngotItem>(typeof(HewingSkill), 30, HewingSkill.MultiplicativeStrategy),
                new CraftingElement<HewnLogItem>(typeof(HewingSkill), 200, HewingSkill.MultiplicativeStrategy),
            };
            this.ExperienceOnCraft = 30;
            // Besides the hewing skill, the HewingFocusedSpeedTalent type is passed, so that
            // talent also takes part in the craft time value.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MolkereiRecipe), Item.Get<MolkereiItem>().UILink(), 60, typeof(HewingSkill), typeof(HewingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Dairy"), typeof(MolkereiRecipe));
            
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
         }
    }
}
