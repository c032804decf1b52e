// Placeholder script leg_craft_convo_takegold of the sample module.
