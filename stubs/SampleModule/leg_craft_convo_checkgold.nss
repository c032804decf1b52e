// Placeholder script leg_craft_convo_checkgold of the sample module.
