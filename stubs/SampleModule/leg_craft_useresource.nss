// Placeholder script leg_craft_useresource of the sample module.
