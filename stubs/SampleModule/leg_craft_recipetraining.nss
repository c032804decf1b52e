// Placeholder script leg_craft_recipetraining of the sample module.
