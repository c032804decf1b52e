// Placeholder script leg_craft_ondeath of the sample module.
