/*
 * Adds a recipe at FarmersTableObject, gated by FertilizersSkill level 1, that turns dung into one
 * compost fertilizer. The dung it consumes is the by-product of the egg and chicken recipes that
 * run at the henhouse object, so this recipe closes that loop.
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
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Gameplay.Systems.TextLinks;


    [RequiresSkill(typeof(FertilizersSkill), 1)]
    public class DungVerarbeitungRecipe : Recipe
    {

        public DungVerarbeitungRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<CompostFertilizerItem>() };
            // The base is 40 dung per fertilizer. An egg craft yields 1 dung and a chicken craft
            // yields 2, so one fertilizer takes the by-product of 40 egg crafts or 20 chicken
            // crafts.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<DungItem>(typeof(FertilizersSkill), 40, FertilizersSkill.MultiplicativeStrategy),
            };
            // The base time is 0.30 minutes, which is 18 seconds. It is registered against the
            // fertilizer item's link.
            this.CraftMinutes = CreateCraftTimeValue(typeof(DungVerarbeitungRecipe), Item.Get<CompostFertilizerItem>().UILink(), .30f, typeof(FertilizersSkill));
            this.Initialize(Localizer.DoStr("Manure Processing"), typeof(DungVerarbeitungRecipe));
            CraftingComponent.AddRecipe(typeof(FarmersTableObject), this);
        }

    }
}
