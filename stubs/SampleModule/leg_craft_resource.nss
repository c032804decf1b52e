// Placeholder script leg_craft_resource of the sample module.
