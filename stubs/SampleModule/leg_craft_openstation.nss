// Placeholder script leg_craft_openstation of the sample module.
