// Placeholder script leg_craft_convo_checkknownrecipe of the sample module.
