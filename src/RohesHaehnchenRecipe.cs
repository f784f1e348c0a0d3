/*
 * Adds a butchery table recipe, gated by ButcherySkill level 2, that turns one chicken from the
 * henhouse into one raw chicken. SuppenhuhnRecipe takes the same single chicken as its input, so
 * the two recipes draw on the same chicken supply.
 */
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Messaging.Chat.Channels;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Core.Utils;
using Eco.Core.Systems;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.World.Blocks;
using Eco.World.Config;
using Eco.World;
using Eco.Shared.Networking;
using Eco.Mods.TechTree;

namespace Eco.Mods.IxteLix
{
    /// <summary> Zutat Rezept/// </summary>
    [RequiresSkill(typeof(ButcherySkill), 2)]
    public class RohesHaehnchenRecipe : Recipe
    {
        public RohesHaehnchenRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<RohesHaehnchenItem>() };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HuhnItem>(typeof(ButcherySkill), 1, ButcherySkill.MultiplicativeStrategy)
            };

            // General Settings
            this.Initialize(Localizer.DoStr("Raw Chicken"), typeof(RohesHaehnchenRecipe));
            this.ExperienceOnCraft = 5;
            // The base time is 2.5 minutes, keyed to the recipe's own UILink rather than to the
            // product item's. ButcheryFocusedSpeedTalent is tied in alongside ButcherySkill.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RohesHaehnchenRecipe), this.UILink(), 2.5f, typeof(ButcherySkill), typeof(ButcheryFocusedSpeedTalent));
            CraftingComponent.AddRecipe(typeof(ButcheryTableObject), this);
        }
    }
}
