/*
 * Adds a butchery table recipe, gated by ButcherySkill level 2, that turns one chicken into one
 * soup chicken. It matches RohesHaehnchenRecipe in every setting except its product and name: the
 * same single chicken input, 5 experience, a 2.5-minute base time and the same station.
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

namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Players;
    using Eco.Mods.TechTree;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Components;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;




    /// <summary> Zutat Rezept/// </summary>
    [RequiresSkill(typeof(ButcherySkill), 2)]
    public class SuppenhuhnRecipe : Recipe
    {
        public SuppenhuhnRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<SuppenhuhnItem>() };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HuhnItem>(typeof(ButcherySkill), 1, ButcherySkill.MultiplicativeStrategy)
            };
            // Here Initialize runs before experience and craft time are set, an order this recipe
            // shares with the raw chicken recipe; the other recipes call Initialize after those
            // settings.
            this.Initialize(Localizer.DoStr("Soup Chicken"), typeof(SuppenhuhnRecipe));
            this.ExperienceOnCraft = 5;
            this.CraftMinutes = CreateCraftTimeValue(typeof(SuppenhuhnRecipe), this.UILink(), 2.5f, typeof(ButcherySkill), typeof(ButcheryFocusedSpeedTalent));
            CraftingComponent.AddRecipe(typeof(ButcheryTableObject), this);
        }
    }
}
