// Placeholder script leg_craft_convo_giverecipe of the sample module.
