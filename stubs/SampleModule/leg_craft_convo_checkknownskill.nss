// Placeholder script leg_craft_convo_checkknownskill of the sample module.
